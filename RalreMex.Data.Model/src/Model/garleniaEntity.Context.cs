/*
 * Maps the entity classes onto their database tables for Entity Framework 6. Most statements link
 * a parent type to a child type by naming the two navigation properties and the child's foreign
 * key, and by marking the link as optional or required and saying whether deletes cascade. The
 * rest set column facets: non-Unicode text, fixed length and decimal precision and scale. EF calls
 * OnModelCreating when it first builds the model for this context type, and all calls share the
 * one modelBuilder. The result has to agree with the existing tables, so each property named in a
 * lambda must match the database column and the entity class exactly, including its case.
 */
namespace RalreMex.Data.Model.Model
{
    using Newtonsoft.Json;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class garleniaEntity : DbContext
    {
        /// <summary>
        /// Relationships here override EF's conventions, so renaming a navigation or key property
        /// on either side changes the schema and needs a migration or a matching database change.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Agreements are optional parents: every line below can exist with AGREEMENTID null,
            // and EF's default for optional relationships sets no cascade, so agreements with
            // children cannot be deleted until those are detached.
            modelBuilder.Entity<AGREEMENTS>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.AGREEMENTS)
                .HasForeignKey(e => e.AGREEMENTID);

            // The key property on PaymentPlan is AgreementID, cased differently from AGREEMENTID
            // on the other children. C# member names are case-sensitive, so the lambda must use
            // the exact spelling that the entity class declares.
            modelBuilder.Entity<AGREEMENTS>()
                .HasMany(e => e.PaymentPlan)
                .WithOptional(e => e.AGREEMENTS)
                .HasForeignKey(e => e.AgreementID);

            // When an agreement is deleted through EF, payment rows already loaded into the same
            // context have AGREEMENTID set to null. Only payment rows that are not loaded block
            // the delete at the database.
            modelBuilder.Entity<AGREEMENTS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.AGREEMENTS)
                .HasForeignKey(e => e.AGREEMENTID);

            // PRICEAGREEMENT is also an optional child of CARDS, CURRENCIES, PRICEPRODUCTS
            // (through PRODUCTID) and TAXES below. A price agreement row may leave any of these
            // keys null.
            modelBuilder.Entity<AGREEMENTS>()
                .HasMany(e => e.PRICEAGREEMENT)
                .WithOptional(e => e.AGREEMENTS)
                .HasForeignKey(e => e.AGREEMENTID);

            // SAFELINES keys mix naming styles (AGREEMENTID, BankAccountID, BankLineID,
            // PayPlanLineID, SAFEID, FICHEID). Each lambda below names its property exactly as the
            // SAFELINES class declares it.
            modelBuilder.Entity<AGREEMENTS>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.AGREEMENTS)
                .HasForeignKey(e => e.AGREEMENTID);



            // Role claims need a role; with WithRequired and no WillCascadeOnDelete(false), EF's
            // convention cascades, so deleting a role deletes its claims.
            modelBuilder.Entity<AspNetRoles>()
                .HasMany(e => e.AspNetRoleClaims)
                .WithRequired(e => e.AspNetRoles)
                .HasForeignKey(e => e.RoleId);

            // The many-to-many link table AspNetUserRoles has only the two key columns named here;
            // renaming them breaks the join against the existing table.
            modelBuilder.Entity<AspNetRoles>()
                .HasMany(e => e.AspNetUsers)
                .WithMany(e => e.AspNetRoles)
                .Map(m => m.ToTable("AspNetUserRoles").MapLeftKey("RoleId").MapRightKey("UserId"));

            // User claims, logins and tokens are required dependents with convention cascade, so
            // deleting a user removes all three sets.
            modelBuilder.Entity<AspNetUsers>()
                .HasMany(e => e.AspNetUserClaims)
                .WithRequired(e => e.AspNetUsers)
                .HasForeignKey(e => e.UserId);

            // With cascade left on, marking a user deleted also marks that user's loaded logins,
            // claims and tokens deleted in the context before SaveChanges runs.
            modelBuilder.Entity<AspNetUsers>()
                .HasMany(e => e.AspNetUserLogins)
                .WithRequired(e => e.AspNetUsers)
                .HasForeignKey(e => e.UserId);

            modelBuilder.Entity<AspNetUsers>()
                .HasMany(e => e.AspNetUserTokens)
                .WithRequired(e => e.AspNetUsers)
                .HasForeignKey(e => e.UserId);

            // Orders are optional children of B2BUSERS, Bazaars, Cargos, CARDS, CURRENCIES, USERS
            // and WAREHOUSES. An order can be saved with none of these keys set.
            modelBuilder.Entity<B2BUSERS>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.B2BUSERS)
                .HasForeignKey(e => e.B2BUSERID);

            // The foreign key is named B2BUSER, not B2BUSERID as on orders; both point at the same
            // B2BUSERS key.
            modelBuilder.Entity<B2BUSERS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.B2BUSERS)
                .HasForeignKey(e => e.B2BUSER);

            // Commission rows require a B2B user, but cascade is turned off, so a B2B user with
            // commissions cannot be deleted until those rows are removed first.
            modelBuilder.Entity<B2BUSERS>()
                .HasMany(e => e.UserCommission)
                .WithRequired(e => e.B2BUSERS)
                .HasForeignKey(e => e.B2BUserID)
                .WillCascadeOnDelete(false);

            // BANKLINES is an optional child of BANKACCOUNTS, BANKFICHIES, BANKS, CARDS,
            // CURRENCIES, PaymentPlanLines, POSPAYMENTS, SAFELINES, SAFES and TRCODEMODELS. Each
            // of those parents is blocked from deletion while bank lines still hold its key.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BANKACCOUNTID);

            // CEKFICHELINES uses BankAccountID here, while AGREEMENTID and CURRENCYID are upper
            // case on the same class. Each spelling is bound to a distinct property.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BankAccountID);

            // PaymentPlanLines is optional under BANKACCOUNTS, BANKS, CARDS, CEKSENETLIST,
            // CURRENCIES and SAFES. It is required under PaymentPlan, TRCODEMODELS and TRCODES, so
            // those three keys must be set before a plan line can be saved.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BankAccountID);

            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BANKACCOUNTID);

            // POSTAKSIT rows link to BANKACCOUNTS through BANKACCOUNTID here, and also to BANKS
            // and POSACCOUNTS further down, all optionally.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.POSTAKSIT)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BANKACCOUNTID);

            // BANKACCOUNTS has two separate relationships to POSTAKSIT, through BANKACCOUNTID and
            // BANKPOOLID, so the second needs its own navigation pair BANKACCOUNTS1 and
            // POSTAKSIT1.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.POSTAKSIT1)
                .WithOptional(e => e.BANKACCOUNTS1)
                .HasForeignKey(e => e.BANKPOOLID);

            // Safe lines can name a bank account through BankAccountID, and bank lines can name a
            // safe through SafeID. The two tables reach each other's parents as well as each
            // other.
            modelBuilder.Entity<BANKACCOUNTS>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.BANKACCOUNTS)
                .HasForeignKey(e => e.BankAccountID);

            // SERI is stored as non-Unicode text; the same holds for every SERI column configured
            // below.
            modelBuilder.Entity<BANKFICHIES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // FICHEID is the line-to-header key on BANKLINES, CARDFICHELINES, CEKFICHELINES,
            // FICHELINES and SAFELINES, and each points at its own header table. On VOUCHERLINES,
            // however, FICHEID points at ORDERLINES instead.
            modelBuilder.Entity<BANKFICHIES>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.BANKFICHIES)
                .HasForeignKey(e => e.FICHEID);

            // A cheque line can hold both BankLineID and SafeLineID. Both are optional, so it may
            // reference a bank line, a safe line, both or neither.
            modelBuilder.Entity<BANKLINES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.BANKLINES)
                .HasForeignKey(e => e.BankLineID);

            // The collection is SAFELINES1 and its inverse BANKLINES1, while SAFELINES maps to
            // BANKLINES through SafeLineID; these are two distinct relationships between the
            // tables.
            modelBuilder.Entity<BANKLINES>()
                .HasMany(e => e.SAFELINES1)
                .WithOptional(e => e.BANKLINES1)
                .HasForeignKey(e => e.BankLineID);

            // BANKID on BANKACCOUNTS is optional, so an account row can exist without any bank
            // row. The same BANKID name is used on bank lines, cheque lists, POS payments and
            // POSTAKSIT.
            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.BANKACCOUNTS)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BANKID);

            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BANKID);

            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.CEKSENETLIST)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BANKID);

            // On PaymentPlanLines the bank key is BankID, unlike BANKID on the other BANKS
            // children.
            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BankID);

            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BANKID);

            modelBuilder.Entity<BANKS>()
                .HasMany(e => e.POSTAKSIT)
                .WithOptional(e => e.BANKS)
                .HasForeignKey(e => e.BANKID);

            // No HasForeignKey is given, so EF infers the key column from convention; cascade is
            // off, so extras must be removed before the barcode stock row.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.BARCODESTOCK_Extras)
                .WithRequired(e => e.BARCODESTOCK)
                .WillCascadeOnDelete(false);

            // No key is named for this link, so EF looks for a dependent property by convention:
            // the navigation name plus the principal key name, the principal type name plus the
            // key name, or the key name alone. If none matches, EF uses a column that it names
            // itself.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.BARCODESTOCK_PROP)
                .WithRequired(e => e.BARCODESTOCK)
                .WillCascadeOnDelete(false);

            // BARKODID is the barcode key on FICHELINES, INVOICELINES, ORDERLINES and
            // VOUCHERLINES, and all four links are optional. Document lines can therefore be saved
            // with no barcode row.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.BARKODID);

            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.BARKODID);

            // MAINSTOCK_PICTURE can point at a barcode row through BarcodID and at a stock spec
            // through MainStockSpecID further down. Both links are optional and neither cascades.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.MAINSTOCK_PICTURE)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.BarcodID);

            // This relationship is optional yet explicitly cascades: deleting a barcode stock row
            // deletes its MUAYENE rows, and through the MUAYENE to TESTED cascade below, their
            // TESTED rows too.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.MUAYENE)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.TUPID)
                .WillCascadeOnDelete();

            // Order lines, unlike MUAYENE rows, are not deleted with their barcode row. Any order
            // line still carrying the barcode's key blocks the delete.
            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.BARKODID);

            modelBuilder.Entity<BARCODESTOCK>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.BARCODESTOCK)
                .HasForeignKey(e => e.BARKODID);

            // STOPBITS is a fixed-length column, so stored values are padded to the column width.
            modelBuilder.Entity<BASCULE>()
                .Property(e => e.STOPBITS)
                .IsFixedLength();

            // With IsUnicode(false), EF also sends query parameters for SERI as non-Unicode text.
            // Characters outside the column's code page cannot be stored in it.
            modelBuilder.Entity<BASCULELINES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // FICHELINES can point back at a scale line through BASCULELINEID, which is optional.
            modelBuilder.Entity<BASCULELINES>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.BASCULELINES)
                .HasForeignKey(e => e.BASCULELINEID);

            // BASCULELINESDELETED is configured in parallel with BASCULELINES: its card, stock,
            // order-line, user, model and warehouse links are separate statements here. Changing a
            // BASCULELINES mapping does not change these.
            modelBuilder.Entity<BASCULELINESDELETED>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // Bazaars are parents of invoices, orders and vouchers through BazaarID. Each bazaar
            // is itself an optional child of CARDS and WAREHOUSES.
            modelBuilder.Entity<Bazaars>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.Bazaars)
                .HasForeignKey(e => e.BazaarID);

            modelBuilder.Entity<Bazaars>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.Bazaars)
                .HasForeignKey(e => e.BazaarID);

            modelBuilder.Entity<Bazaars>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.Bazaars)
                .HasForeignKey(e => e.BazaarID);

            // SUBEID is the branch key on both BARCODESTOCK and CARDS.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.BRANCH)
                .HasForeignKey(e => e.SUBEID);

            // BARCODESTOCK_PROP requires both a branch and a barcode stock row, and neither link
            // cascades. Prop rows must be removed before either parent can be deleted, and the key
            // column is found by convention.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.BARCODESTOCK_PROP)
                .WithRequired(e => e.BRANCH)
                .WillCascadeOnDelete(false);

            // CARDFICHELINES carries two branch keys (BRANCHID and BRACNHID) and two card keys
            // (CARDID and VIRMANID). Each key is mapped to its own numbered navigation.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.BRANCH)
                .HasForeignKey(e => e.BRANCHID);

            // BRACNHID is a second, separate foreign key from CARDFICHELINES to BRANCH beside
            // BRANCHID; the spelling is the column name and must stay as is.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.CARDFICHELINES1)
                .WithOptional(e => e.BRANCH1)
                .HasForeignKey(e => e.BRACNHID);

            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.BRANCH)
                .HasForeignKey(e => e.SUBEID);

            // Job rotations require a branch and do not cascade, so a branch with job rotations
            // cannot be deleted until they are gone.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.JobRotation)
                .WithRequired(e => e.BRANCH)
                .HasForeignKey(e => e.BracnhID)
                .WillCascadeOnDelete(false);

            // MAINSTOCK_PROP requires a branch here and a MAINSTOCK row further down. Both keys
            // are found by convention, and both parents are blocked while prop rows exist.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.MAINSTOCK_PROP)
                .WithRequired(e => e.BRANCH)
                .WillCascadeOnDelete(false);

            // The key is spelled BrancID on ProductionConfig. ProductionConfig also requires a
            // warehouse through WareHouseID further down, again with no cascade.
            modelBuilder.Entity<BRANCH>()
                .HasMany(e => e.ProductionConfig)
                .WithRequired(e => e.BRANCH)
                .HasForeignKey(e => e.BrancID)
                .WillCascadeOnDelete(false);

            // CARDFICHES gets the same non-Unicode SERI facet as the other header tables.
            modelBuilder.Entity<CARDFICHES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            modelBuilder.Entity<CARDFICHES>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.CARDFICHES)
                .HasForeignKey(e => e.FICHEID);

            // B2BUSERS can reach a card directly through CARIID and through its card group via
            // CARIGRUPID. CARDGROUP itself points at CARDS through CARDID, and nothing here
            // requires the two cards to be the same.
            modelBuilder.Entity<CARDGROUP>()
                .HasMany(e => e.B2BUSERS)
                .WithOptional(e => e.CARDGROUP)
                .HasForeignKey(e => e.CARIGRUPID);

            // CARDS is the hub of most relationships; nearly all are optional with no cascade, so
            // deleting a card with any linked document fails until those rows are detached or
            // removed.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.B2BUSERS)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARIID);

            // BANKLINES links to CARDS only through VIRMANID. CARDFICHELINES and DebitLines use
            // the same name (VirmanID) as a second card key next to CARDID.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.VIRMANID);

            // OWNER on BARCODESTOCK holds a CARDS key.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.OWNER);

            // OWNER and PASTOWNER are two foreign keys from BARCODESTOCK to CARDS, which is why
            // the second uses the CARDS1 and BARCODESTOCK1 navigations.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BARCODESTOCK1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.PASTOWNER);

            // BASCULELINES has two card keys: CARDID here, and DELIVERYCARDID in the next
            // statement with the CARDS1 and BASCULELINES1 navigations.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BASCULELINES1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.DELIVERYCARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.BASCULELINESDELETED1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.DELIVERYCARDID);

            // On Bazaars the key is spelled cardID in lower camel case, and the lambda must match
            // it.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.Bazaars)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.cardID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // CARDS1 on CARDFICHELINES is the card reached through VIRMANID, while CARDS is the
            // one reached through CARDID.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CARDFICHELINES1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.VIRMANID);

            // CARDGROUP is a child of CARDS here and a parent of B2BUSERS above, so a card can own
            // groups that B2B users then belong to.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CARDGROUP)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // Addresses require a card but cascade is off, so a card's addresses must be deleted
            // first.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CARDSADDRESS)
                .WithRequired(e => e.CARDS)
                .HasForeignKey(e => e.CAARDID)
                .WillCascadeOnDelete(false);

            // Cheque lines reference a card through CARDID and the cheque list they belong to
            // through CEKID. The cheque list also holds its own CARDID.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.CEKSENETLIST)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // DEBITS links to CARDS through CARDID.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.DEBITS)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // DebitLines pairs every link: CardID and VirmanID for cards, CurrencyInID and
            // CurrencyOutID for currencies, MainstockInID and MainstockOutID for stock, and UserID
            // and UpdateUser for users. In each pair, the second key uses the navigation with
            // suffix 1.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.DebitLines)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CardID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.DebitLines1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.VirmanID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // Header tables (FICHES, INVOICE, ORDER, VOUCHER) hold the card as RECEIVERID, while
            // their line tables hold it as CARDID. The two are separate keys and do not have to
            // match.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.RECEIVERID);

            // CARDS and IMPORTERPRODUCER reference each other: IMPORTERPRODUCER.CardID points at a
            // card here, and CARDS.ImporterProducerID points back further down. If a new card and
            // a new importer-producer are saved together, each pointing at the other, EF6 cannot
            // order the inserts.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.IMPORTERPRODUCER1)
                .WithOptional(e => e.CARDS1)
                .HasForeignKey(e => e.CardID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.RECEIVERID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // MUAYENE rows are optional children of CARDS through KURUMID, with no cascade. They
            // are deleted with their barcode row, but never with a card.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.MUAYENE)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.KURUMID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.RECEIVERID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // PaymentPlan holds the card as CardID, and its lines also carry their own CardID
            // further down.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.PaymentPlan)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CardID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CardID);

            // This is one-to-one: Pictures takes the card's primary key as its own key, so a
            // picture row cannot exist without the card.
            modelBuilder.Entity<CARDS>()
                .HasOptional(e => e.Pictures)
                .WithRequired(e => e.CARDS);

            // POSPAYMENTS links to CARDS through CARDID; the same row also carries B2BUSER for its
            // B2B user.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.PRICEAGREEMENT)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // PRICENOAGREEMENT mirrors PRICEAGREEMENT: each has its own CARDID, CURRENCYID,
            // PRODUCTID and TAXID links, configured separately.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.PRICENOAGREEMENT)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // A salesperson row needs both a card and a user; with both cascades off, neither side
            // can be deleted while it is referenced.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.SALESPERSON)
                .WithRequired(e => e.CARDS)
                .HasForeignKey(e => e.CARDID)
                .WillCascadeOnDelete(false);

            // VOUCHER holds its card as RECEIVERID, and its lines hold theirs as CARDID.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.RECEIVERID);

            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARDID);

            // USERS links to CARDS through CARIID, the same property name that B2BUSERS uses.
            modelBuilder.Entity<CARDS>()
                .HasMany(e => e.USERS)
                .WithOptional(e => e.CARDS)
                .HasForeignKey(e => e.CARIID);

            // AGREEMENTS.ExternalAdress holds a CARDSADDRESS key, and the lambda must keep that
            // exact spelling. The mapping does not tie this address to the agreement's own CARDID.
            modelBuilder.Entity<CARDSADDRESS>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.CARDSADDRESS)
                .HasForeignKey(e => e.ExternalAdress);

            // Cargos is an optional parent of orders through CargoID.
            modelBuilder.Entity<Cargos>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.Cargos)
                .HasForeignKey(e => e.CargoID);

            // The cheque header CEKFISCHIES stores SERI as non-Unicode, matching the other header
            // tables.
            modelBuilder.Entity<CEKFISCHIES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            modelBuilder.Entity<CEKFISCHIES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.CEKFISCHIES)
                .HasForeignKey(e => e.FICHEID);

            // CEKSAFEID ties a cheque line to a cheque safe, and CEKSAFES itself hangs off
            // CURRENCIES and WAREHOUSES.
            modelBuilder.Entity<CEKSAFES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.CEKSAFES)
                .HasForeignKey(e => e.CEKSAFEID);

            // CEKID ties a cheque line to a cheque list entry.
            modelBuilder.Entity<CEKSENETLIST>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.CEKSENETLIST)
                .HasForeignKey(e => e.CEKID);

            // On PaymentPlanLines the cheque list key is CekID, cased differently from CEKID on
            // CEKFICHELINES.
            modelBuilder.Entity<CEKSENETLIST>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.CEKSENETLIST)
                .HasForeignKey(e => e.CekID);

            // ULKE on CARDS holds a COUNTRY key.
            modelBuilder.Entity<COUNTRY>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.COUNTRY)
                .HasForeignKey(e => e.ULKE);

            // The key is spelled CURRENCYTID on AGREEMENTS, unlike CURRENCYID elsewhere.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYTID);

            // Currencies are an optional parent of most money-bearing tables. A currency cannot be
            // deleted while any account, fiche, line, order, price, safe or voucher row still
            // holds its key.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.BANKACCOUNTS)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.BANKFICHIES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            // On CARDFICHELINES the currency key is CurrencyID, while most other tables use
            // CURRENCYID.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CurrencyID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CARDGROUP)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CEKFISCHIES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CEKSAFES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.CEKSENETLIST)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            // SYSTEMCONFIG references currencies twice, through CompanyCurrencyID and
            // CompanyCurrency2ID, hence the paired navigations.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.SYSTEMCONFIG)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CompanyCurrencyID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.SYSTEMCONFIG1)
                .WithOptional(e => e.CURRENCIES1)
                .HasForeignKey(e => e.CompanyCurrency2ID);

            // DebitLines has an in and out currency, mapped as two relationships; the same split
            // exists for MAINSTOCK below.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.DebitLines)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CurrencyInID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.DebitLines1)
                .WithOptional(e => e.CURRENCIES1)
                .HasForeignKey(e => e.CurrencyOutID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CurrencyID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.PRICEAGREEMENT)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            // PRICEMODEL holds its currency in a property named CURRENCY. Because EF treats it as
            // a foreign key, its type must match the CURRENCIES key.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.PRICEMODEL)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCY);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.PRICENOAGREEMENT)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.SAFEFICHIES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.SAFES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.CURRENCYID);

            // MAINSTOCK's currency key is PriceUnit.
            modelBuilder.Entity<CURRENCIES>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.CURRENCIES)
                .HasForeignKey(e => e.PriceUnit);

            // GAZTYPE.DANGERCODE holds a DANGERCODES key.
            modelBuilder.Entity<DANGERCODES>()
                .HasMany(e => e.GAZTYPE)
                .WithOptional(e => e.DANGERCODES)
                .HasForeignKey(e => e.DANGERCODE);

            // DEBTTYPE is the debit-type key on invoice, order and voucher lines, while MAINSTOCK
            // uses DEFAULTDEBITTYPE further down.
            modelBuilder.Entity<DEBITTYPES>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.DEBITTYPES)
                .HasForeignKey(e => e.DEBTTYPE);

            modelBuilder.Entity<DEBITTYPES>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.DEBITTYPES)
                .HasForeignKey(e => e.DEBTTYPE);

            modelBuilder.Entity<DEBITTYPES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.DEBITTYPES)
                .HasForeignKey(e => e.DEBTTYPE);

            modelBuilder.Entity<DEBITTYPES>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.DEBITTYPES)
                .HasForeignKey(e => e.DEFAULTDEBITTYPE);

            // FICHES stores SERI as non-Unicode text, and its lines attach through FICHEID.
            modelBuilder.Entity<FICHES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            modelBuilder.Entity<FICHES>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.FICHES)
                .HasForeignKey(e => e.FICHEID);

            // Deleting a gas type cascades to its GAZMAINSTOCK rows. The foreign key property is
            // named GAZTYPE, so the navigation had to be named GAZTYPE1.
            modelBuilder.Entity<GAZTYPE>()
                .HasMany(e => e.GAZMAINSTOCK)
                .WithOptional(e => e.GAZTYPE1)
                .HasForeignKey(e => e.GAZTYPE)
                .WillCascadeOnDelete();

            // IL on CARDS, CARDSADDRESS and ILCE_TABLE all point at IL_TABLE. Only the
            // CARDSADDRESS link is required.
            modelBuilder.Entity<IL_TABLE>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.IL_TABLE)
                .HasForeignKey(e => e.IL);

            // Addresses require a province and district with no cascade, while cards reference
            // them optionally.
            modelBuilder.Entity<IL_TABLE>()
                .HasMany(e => e.CARDSADDRESS)
                .WithRequired(e => e.IL_TABLE)
                .HasForeignKey(e => e.IL)
                .WillCascadeOnDelete(false);

            // ILCE_TABLE rows point at IL_TABLE through IL, but nothing in this mapping checks
            // that a card's ILCE row belongs to the card's IL row.
            modelBuilder.Entity<IL_TABLE>()
                .HasMany(e => e.ILCE_TABLE)
                .WithOptional(e => e.IL_TABLE)
                .HasForeignKey(e => e.IL);

            // WAREHOUSES uses ILID and ILCEID as its two keys here, instead of IL and ILCE.
            modelBuilder.Entity<IL_TABLE>()
                .HasMany(e => e.WAREHOUSES)
                .WithOptional(e => e.IL_TABLE)
                .HasForeignKey(e => e.ILID);

            // ILCE on CARDS holds an ILCE_TABLE key.
            modelBuilder.Entity<ILCE_TABLE>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.ILCE_TABLE)
                .HasForeignKey(e => e.ILCE);

            modelBuilder.Entity<ILCE_TABLE>()
                .HasMany(e => e.CARDSADDRESS)
                .WithRequired(e => e.ILCE_TABLE)
                .HasForeignKey(e => e.ILCE)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<ILCE_TABLE>()
                .HasMany(e => e.WAREHOUSES)
                .WithOptional(e => e.ILCE_TABLE)
                .HasForeignKey(e => e.ILCEID);

            // BARCODESTOCK points at IMPORTERPRODUCER twice: PRODUCER uses the plain navigation
            // here, and IMPORTER uses the one with suffix 1 in the next statement.
            modelBuilder.Entity<IMPORTERPRODUCER>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.IMPORTERPRODUCER)
                .HasForeignKey(e => e.PRODUCER);

            modelBuilder.Entity<IMPORTERPRODUCER>()
                .HasMany(e => e.BARCODESTOCK1)
                .WithOptional(e => e.IMPORTERPRODUCER1)
                .HasForeignKey(e => e.IMPORTER);

            // This is the reverse of the IMPORTERPRODUCER.CardID link mapped earlier.
            modelBuilder.Entity<IMPORTERPRODUCER>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.IMPORTERPRODUCER)
                .HasForeignKey(e => e.ImporterProducerID);

            // INVOICE stores SERI as non-Unicode text.
            modelBuilder.Entity<INVOICE>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // VOUCHER.INVOICEID points at an invoice, and INVOICE.DISPATCHID points at a voucher.
            // If a new invoice and a new voucher are saved in one SaveChanges with each pointing
            // at the other, EF6 cannot order the inserts.
            modelBuilder.Entity<INVOICE>()
                .HasMany(e => e.VOUCHER1)
                .WithOptional(e => e.INVOICE1)
                .HasForeignKey(e => e.INVOICEID);

            // FICHES.JOBID optionally names a job rotation. A job rotation in turn requires both a
            // branch and a warehouse.
            modelBuilder.Entity<JobRotation>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.JobRotation)
                .HasForeignKey(e => e.JOBID);

            // Desi is stored with scale 0, so any fractional part is rounded off when saved; 2.6
            // is stored as 3.
            modelBuilder.Entity<MAINSTOCK>()
                .Property(e => e.Desi)
                .HasPrecision(18, 0);

            // The key on AGREEMENTS is spelled MAINSTOK, without a C.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOK);

            // The foreign key property on BARCODESTOCK is itself named MAINSTOCK, so the
            // navigation to the stock row is MAINSTOCK1.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.MAINSTOCK);

            // BARCODESTOCK's GAZTYPE column points at MAINSTOCK, not at the GAZTYPE table.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BARCODESTOCK1)
                .WithOptional(e => e.MAINSTOCK2)
                .HasForeignKey(e => e.GAZTYPE);

            // BASCULELINES has two stock keys: MAINSTOCKID here, and TORBAID in the next statement
            // with MAINSTOCK1.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOCKID);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BASCULELINES1)
                .WithOptional(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.TORBAID);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOCKID);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.BASCULELINESDELETED1)
                .WithOptional(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.TORBAID);

            // DebitLines links stock through MainstockInID here and MainstockOutID next, matching
            // its in and out currency pair.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.DebitLines)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MainstockInID);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.DebitLines1)
                .WithOptional(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.MainstockOutID);

            // MAINSTOKID is the stock key on FICHELINES, GAZTYPE, INVOICELINES, ORDERLINES and
            // VOUCHERLINES.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOKID);

            // GAZMAINSTOCK hangs off MAINSTOCK without a cascade, but off GAZTYPE with one.
            // Deleting a gas type removes its GAZMAINSTOCK rows, while deleting a stock item is
            // blocked by them.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.GAZMAINSTOCK)
                .WithOptional(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.MAINSTOCK);

            // GAZTYPE is an optional child of MAINSTOCK, DANGERCODES, PRICEPRODUCTS,
            // PRODUCTION_AREA and UNITS, and is itself the parent of GAZMAINSTOCK.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.GAZTYPE)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOKID);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOKID);

            // MAINSTOCK_Extras requires a stock row, its key is found by convention, and the rows
            // must be deleted before their stock row.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.MAINSTOCK_Extras)
                .WithRequired(e => e.MAINSTOCK)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.MAINSTOCK_PROP)
                .WithRequired(e => e.MAINSTOCK)
                .WillCascadeOnDelete(false);

            // Stock relations name a root and a sub stock, both required with no cascade, so a
            // stock item in any relation cannot be deleted until the relation rows are gone.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.MAINSTOCK_RELATIONS)
                .WithRequired(e => e.MAINSTOCK)
                .HasForeignKey(e => e.ROOTSTOCK)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.MAINSTOCK_RELATIONS1)
                .WithRequired(e => e.MAINSTOCK1)
                .HasForeignKey(e => e.SUBSTOCK)
                .WillCascadeOnDelete(false);

            // Order lines use MAINSTOKID for stock and also carry WAREHOUSE and
            // WAREHOUSEDESTINATION keys further down.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOKID);

            // SCALES.MAINSTOCKIN holds a MAINSTOCK key, and scale details attach to a scale
            // through SCALEID.
            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.SCALES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOCKIN);

            modelBuilder.Entity<MAINSTOCK>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.MAINSTOCK)
                .HasForeignKey(e => e.MAINSTOKID);

            // KIND on MAINSTOCK and KIND on PRICEMODEL both hold a MAINSTOCK_KIND key.
            modelBuilder.Entity<MAINSTOCK_KIND>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.MAINSTOCK_KIND)
                .HasForeignKey(e => e.KIND);

            // The foreign key on MAINSTOCK_SIZE is named MAINSTOCK_KIND, so its navigation is
            // MAINSTOCK_KIND1.
            modelBuilder.Entity<MAINSTOCK_KIND>()
                .HasMany(e => e.MAINSTOCK_SIZE)
                .WithOptional(e => e.MAINSTOCK_KIND1)
                .HasForeignKey(e => e.MAINSTOCK_KIND);

            // MAINSTOCK_SPEC belongs to a kind through KINDID. SPEC on both MAINSTOCK and
            // BARCODESTOCK then points at a spec row.
            modelBuilder.Entity<MAINSTOCK_KIND>()
                .HasMany(e => e.MAINSTOCK_SPEC)
                .WithOptional(e => e.MAINSTOCK_KIND)
                .HasForeignKey(e => e.KINDID);

            modelBuilder.Entity<MAINSTOCK_KIND>()
                .HasMany(e => e.PRICEMODEL)
                .WithOptional(e => e.MAINSTOCK_KIND)
                .HasForeignKey(e => e.KIND);

            // SIZEID on BARCODESTOCK holds a MAINSTOCK_SIZE key.
            modelBuilder.Entity<MAINSTOCK_SIZE>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.MAINSTOCK_SIZE)
                .HasForeignKey(e => e.SIZEID);

            modelBuilder.Entity<MAINSTOCK_SPEC>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.MAINSTOCK_SPEC)
                .HasForeignKey(e => e.SPEC);

            modelBuilder.Entity<MAINSTOCK_SPEC>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.MAINSTOCK_SPEC)
                .HasForeignKey(e => e.SPEC);

            modelBuilder.Entity<MAINSTOCK_SPEC>()
                .HasMany(e => e.MAINSTOCK_PICTURE)
                .WithOptional(e => e.MAINSTOCK_SPEC)
                .HasForeignKey(e => e.MainStockSpecID);

            // No foreign key is named, so the key column comes from convention; deleting a MUAYENE
            // row cascades to its TESTED rows.
            modelBuilder.Entity<MUAYENE>()
                .HasMany(e => e.TESTED)
                .WithOptional(e => e.MUAYENE)
                .WillCascadeOnDelete();

            // ORDER stores SERI as non-Unicode text.
            modelBuilder.Entity<ORDER>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // ORDERLINEID lets a scale line, and a deleted scale line, point back at the order
            // line it was weighed for.
            modelBuilder.Entity<ORDERLINES>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.ORDERLINES)
                .HasForeignKey(e => e.ORDERLINEID);

            modelBuilder.Entity<ORDERLINES>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.ORDERLINES)
                .HasForeignKey(e => e.ORDERLINEID);

            // Voucher lines link to an order line through the FICHEID column.
            modelBuilder.Entity<ORDERLINES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.ORDERLINES)
                .HasForeignKey(e => e.FICHEID);

            // Plan lines require a plan but do not cascade, so lines must be deleted before their
            // plan.
            modelBuilder.Entity<PaymentPlan>()
                .HasMany(e => e.PaymentPlanLines)
                .WithRequired(e => e.PaymentPlan)
                .WillCascadeOnDelete(false);

            // PayPlanLineID is the plan-line key on BANKLINES, CARDFICHELINES, CEKFICHELINES and
            // SAFELINES, always as an optional link.
            modelBuilder.Entity<PaymentPlanLines>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.PaymentPlanLines)
                .HasForeignKey(e => e.PayPlanLineID);

            modelBuilder.Entity<PaymentPlanLines>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.PaymentPlanLines)
                .HasForeignKey(e => e.PayPlanLineID);

            modelBuilder.Entity<PaymentPlanLines>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.PaymentPlanLines)
                .HasForeignKey(e => e.PayPlanLineID);

            modelBuilder.Entity<PaymentPlanLines>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.PaymentPlanLines)
                .HasForeignKey(e => e.PayPlanLineID);

            // POSACCOUNTS is an optional parent of POS payments and POSTAKSIT rows through
            // POSACCOUNTID.
            modelBuilder.Entity<POSACCOUNTS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.POSACCOUNTS)
                .HasForeignKey(e => e.POSACCOUNTID);

            modelBuilder.Entity<POSACCOUNTS>()
                .HasMany(e => e.POSTAKSIT)
                .WithOptional(e => e.POSACCOUNTS)
                .HasForeignKey(e => e.POSACCOUNTID);

            // BANKLINES.PosPaymentID optionally points at the POS payment that produced the bank
            // line.
            modelBuilder.Entity<POSPAYMENTS>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.POSPAYMENTS)
                .HasForeignKey(e => e.PosPaymentID);

            // POSTAKSITKIND is the foreign key on POSPAYMENTS pointing at a POSTAKSIT row.
            modelBuilder.Entity<POSTAKSIT>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.POSTAKSIT)
                .HasForeignKey(e => e.POSTAKSITKIND);

            // UserCommission requires a POSTAKSIT row, with the key found by convention, and a B2B
            // user through B2BUserID. Neither link cascades.
            modelBuilder.Entity<POSTAKSIT>()
                .HasMany(e => e.UserCommission)
                .WithRequired(e => e.POSTAKSIT)
                .WillCascadeOnDelete(false);

            // DISCOUNTGROUP on CARDS holds a PRICEDISCOUNT key.
            modelBuilder.Entity<PRICEDISCOUNT>()
                .HasMany(e => e.CARDS)
                .WithOptional(e => e.PRICEDISCOUNT)
                .HasForeignKey(e => e.DISCOUNTGROUP);

            // The GAZTYPE property named PRICEMODEL is a foreign key to PRICEPRODUCTS. It is
            // unrelated to the PRICEMODEL entity.
            modelBuilder.Entity<PRICEPRODUCTS>()
                .HasMany(e => e.GAZTYPE)
                .WithOptional(e => e.PRICEPRODUCTS)
                .HasForeignKey(e => e.PRICEMODEL);

            // PRICEGROUP on MAINSTOCK holds a PRICEPRODUCTS key.
            modelBuilder.Entity<PRICEPRODUCTS>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.PRICEPRODUCTS)
                .HasForeignKey(e => e.PRICEGROUP);

            modelBuilder.Entity<PRICEPRODUCTS>()
                .HasMany(e => e.PRICEAGREEMENT)
                .WithOptional(e => e.PRICEPRODUCTS)
                .HasForeignKey(e => e.PRODUCTID);

            // PRODUCTNAME on PRICEMODEL is mapped as a foreign key to PRICEPRODUCTS, so EF
            // requires its type to match that table's key.
            modelBuilder.Entity<PRICEPRODUCTS>()
                .HasMany(e => e.PRICEMODEL)
                .WithOptional(e => e.PRICEPRODUCTS)
                .HasForeignKey(e => e.PRODUCTNAME);

            modelBuilder.Entity<PRICEPRODUCTS>()
                .HasMany(e => e.PRICENOAGREEMENT)
                .WithOptional(e => e.PRICEPRODUCTS)
                .HasForeignKey(e => e.PRODUCTID);

            // URETIMSTDNO on BARCODESTOCK holds a PRODUCESTDS key.
            modelBuilder.Entity<PRODUCESTDS>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.PRODUCESTDS)
                .HasForeignKey(e => e.URETIMSTDNO);

            // PRODUCTION_AREA is an optional parent of FICHES and USERS through PAREAID, and of
            // GAZTYPE through PareaID. It also belongs to a warehouse.
            modelBuilder.Entity<PRODUCTION_AREA>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.PRODUCTION_AREA)
                .HasForeignKey(e => e.PAREAID);

            modelBuilder.Entity<PRODUCTION_AREA>()
                .HasMany(e => e.GAZTYPE)
                .WithOptional(e => e.PRODUCTION_AREA)
                .HasForeignKey(e => e.PareaID);

            modelBuilder.Entity<PRODUCTION_AREA>()
                .HasMany(e => e.USERS)
                .WithOptional(e => e.PRODUCTION_AREA)
                .HasForeignKey(e => e.PAREAID);

            // SAFEFICHIES stores SERI as non-Unicode text.
            modelBuilder.Entity<SAFEFICHIES>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            modelBuilder.Entity<SAFEFICHIES>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.SAFEFICHIES)
                .HasForeignKey(e => e.FICHEID);

            // SAFELINES and BANKLINES point at each other, through BANKLINES.SafeLineID and
            // SAFELINES.BankLineID. A new pair saved together with both keys set forms a cycle
            // that EF6 cannot order.
            modelBuilder.Entity<SAFELINES>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.SAFELINES)
                .HasForeignKey(e => e.SafeLineID);

            modelBuilder.Entity<SAFELINES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.SAFELINES)
                .HasForeignKey(e => e.SafeLineID);

            // SafeID on BANKLINES, CEKFICHELINES and PaymentPlanLines holds a SAFES key, while
            // SAFEFICHIES and SAFELINES use SAFEID.
            modelBuilder.Entity<SAFES>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.SAFES)
                .HasForeignKey(e => e.SafeID);

            modelBuilder.Entity<SAFES>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.SAFES)
                .HasForeignKey(e => e.SafeID);

            modelBuilder.Entity<SAFES>()
                .HasMany(e => e.PaymentPlanLines)
                .WithOptional(e => e.SAFES)
                .HasForeignKey(e => e.SafeID);

            modelBuilder.Entity<SAFES>()
                .HasMany(e => e.SAFEFICHIES)
                .WithOptional(e => e.SAFES)
                .HasForeignKey(e => e.SAFEID);

            modelBuilder.Entity<SAFES>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.SAFES)
                .HasForeignKey(e => e.SAFEID);

            // SCALEDETAILS rows are optional children of SCALES and do not cascade.
            modelBuilder.Entity<SCALES>()
                .HasMany(e => e.SCALEDETAILS)
                .WithOptional(e => e.SCALES)
                .HasForeignKey(e => e.SCALEID);

            // BRANCH.CONFIG and WAREHOUSES.DEFAULTCONFIG both hold a SYSTEMCONFIG key.
            // SYSTEMCONFIG in turn names two currencies.
            modelBuilder.Entity<SYSTEMCONFIG>()
                .HasMany(e => e.BRANCH)
                .WithOptional(e => e.SYSTEMCONFIG)
                .HasForeignKey(e => e.CONFIG);

            modelBuilder.Entity<SYSTEMCONFIG>()
                .HasMany(e => e.WAREHOUSES)
                .WithOptional(e => e.SYSTEMCONFIG)
                .HasForeignKey(e => e.DEFAULTCONFIG);

            // TAXID is the tax key on invoice, order and voucher lines, and on price agreements,
            // price models and price products.
            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXINID);

            // MAINSTOCK carries two tax keys: TAXINID through TAXES, and TAXOUTID through TAXES1.
            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.MAINSTOCK1)
                .WithOptional(e => e.TAXES1)
                .HasForeignKey(e => e.TAXOUTID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.PRICEAGREEMENT)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.PRICEMODEL)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.PRICENOAGREEMENT)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.PRICEPRODUCTS)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            modelBuilder.Entity<TAXES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.TAXES)
                .HasForeignKey(e => e.TAXID);

            // TAXEXEMPTIONCODE on TAXES holds a TAXExemptions key.
            modelBuilder.Entity<TAXExemptions>()
                .HasMany(e => e.TAXES)
                .WithOptional(e => e.TAXExemptions)
                .HasForeignKey(e => e.TAXEXEMPTIONCODE);

            // TRCODEMODELS children use MODELID on bank, scale, card-fiche, cheque and safe lines,
            // but ModelID on invoices, vouchers and their lines. Each lambda follows its own
            // class.
            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.BANKLINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.CARDFICHELINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.CEKFICHELINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.ModelID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.ModelID);

            // Plan lines require both a TRCODEMODELS row and a TRCODES row; with cascades off,
            // neither can be deleted while lines use it.
            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.PaymentPlanLines)
                .WithRequired(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.TRCODEMODELID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.SAFELINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.MODELID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.ModelID);

            modelBuilder.Entity<TRCODEMODELS>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.TRCODEMODELS)
                .HasForeignKey(e => e.ModelID);

            // PaymentPlan requires a TRCODES row through a key found by convention. Plan lines
            // need a TRCODES row as well, in the next statement.
            modelBuilder.Entity<TRCODES>()
                .HasMany(e => e.PaymentPlan)
                .WithRequired(e => e.TRCODES)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<TRCODES>()
                .HasMany(e => e.PaymentPlanLines)
                .WithRequired(e => e.TRCODES)
                .WillCascadeOnDelete(false);

            // VOUCHERTYPE on VOUCHERLINES holds a TRCODES key, which is optional here, unlike on
            // plans and plan lines.
            modelBuilder.Entity<TRCODES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.TRCODES)
                .HasForeignKey(e => e.VOUCHERTYPE);

            // UNIT is the unit key on fiche, gas-type, invoice, stock, order, price-model and
            // voucher rows, and every one of these links is optional.
            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.GAZTYPE)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.MAINSTOCK)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.PRICEMODEL)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            modelBuilder.Entity<UNITS>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.UNITS)
                .HasForeignKey(e => e.UNIT);

            // AGREEMENTS references USERS four times: SalesPerson with USERS, approvedUserID with
            // USERS1, createdUserID with USERS2 and updatedUserID with USERS3.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.SalesPerson);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.AGREEMENTS1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.approvedUserID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.AGREEMENTS2)
                .WithOptional(e => e.USERS2)
                .HasForeignKey(e => e.createdUserID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.AGREEMENTS3)
                .WithOptional(e => e.USERS3)
                .HasForeignKey(e => e.updatedUserID);

            // On BANKFICHIES, the unsuffixed USERS navigation follows UPDATEDUSER and USERS1
            // follows USERID. This is the reverse of FICHES, CEKFISCHIES and SAFEFICHIES, so check
            // which key a navigation uses before relying on it.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.BANKFICHIES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.UPDATEDUSER);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.BANKFICHIES1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.CARDFICHES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            // On CEKFISCHIES, USERID maps to USERS and UPDATEDUSER maps to USERS1.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.CEKFISCHIES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.CEKFISCHIES1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.UPDATEDUSER);

            // CEKSENETLIST records its creating user in CREATEUSER.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.CEKSENETLIST)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.CREATEUSER);

            // DebitLines uses UserID with USERS and UpdateUser with USERS1.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.DebitLines)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.UserID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.DebitLines1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.UpdateUser);

            // Exchange-rate rows require a user and do not cascade, so the user cannot be deleted
            // while any of them exist.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.ExRate)
                .WithRequired(e => e.USERS)
                .HasForeignKey(e => e.UserID)
                .WillCascadeOnDelete(false);

            // FICHES uses USERID with USERS and UPDATEDUSER with USERS1.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.FICHES1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.UPDATEDUSER);

            // Log rows require a user and do not cascade, so a user who has log entries cannot be
            // deleted.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.GENERALLOG)
                .WithRequired(e => e.USERS)
                .HasForeignKey(e => e.USERID)
                .WillCascadeOnDelete(false);

            // INVOICE maps USERID to USERS, approvedUserID to USERS1 and SalesPersonID to USERS2,
            // and ORDER follows the same order.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.INVOICE1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.approvedUserID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.INVOICE2)
                .WithOptional(e => e.USERS2)
                .HasForeignKey(e => e.SalesPersonID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.ORDER1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.approvedUserID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.ORDER2)
                .WithOptional(e => e.USERS2)
                .HasForeignKey(e => e.SalesPersonID);

            // PaymentPlan uses CreateUser with USERS and UpdateUser with USERS1.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.PaymentPlan)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.CreateUser);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.PaymentPlan1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.UpdateUser);

            // Permission rows require a user and do not cascade, so a user's permissions must be
            // deleted before the user.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.Permissions)
                .WithRequired(e => e.USERS)
                .HasForeignKey(e => e.UserID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.POSPAYMENTS)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            // SAFEFICHIES follows the FICHES pattern: USERID maps to USERS and UPDATEDUSER maps to
            // USERS1.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.SAFEFICHIES)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.SAFEFICHIES1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.UPDATEDUSER);

            // SALESPERSONUSER is the user side of the salesperson rows, whose card side was mapped
            // under CARDS.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.SALESPERSON)
                .WithRequired(e => e.USERS)
                .HasForeignKey(e => e.SALESPERSONUSER)
                .WillCascadeOnDelete(false);

            // On VOUCHER, USERS1 follows SalesPersonID and USERS2 follows approvedUserID. This is
            // the reverse of INVOICE and ORDER, where USERS1 is the approver.
            modelBuilder.Entity<USERS>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.USERS)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.VOUCHER1)
                .WithOptional(e => e.USERS1)
                .HasForeignKey(e => e.SalesPersonID);

            modelBuilder.Entity<USERS>()
                .HasMany(e => e.VOUCHER2)
                .WithOptional(e => e.USERS2)
                .HasForeignKey(e => e.approvedUserID);

            // VOUCHER stores SERI as non-Unicode text.
            modelBuilder.Entity<VOUCHER>()
                .Property(e => e.SERI)
                .IsUnicode(false);

            // DISPATCHID on INVOICE refers to a voucher, while the INVOICEID relationship above
            // goes the other way; the two are independent.
            modelBuilder.Entity<VOUCHER>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.VOUCHER)
                .HasForeignKey(e => e.DISPATCHID);

            // SOURCEID on INVOICELINES optionally points at the voucher line an invoice line came
            // from.
            modelBuilder.Entity<VOUCHERLINES>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.VOUCHERLINES)
                .HasForeignKey(e => e.SOURCEID);

            // TAXLINE rows attach to a voucher line through LineID.
            modelBuilder.Entity<VOUCHERLINES>()
                .HasMany(e => e.TAXLINE)
                .WithOptional(e => e.VOUCHERLINES)
                .HasForeignKey(e => e.LineID);

            // DELIVERYWAREHOUSE on AGREEMENTS holds a WAREHOUSES key.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.AGREEMENTS)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.DELIVERYWAREHOUSE);

            // WAREHOUSEID is the warehouse key on most tables. BARCODESTOCK, INVOICE, ORDER,
            // VOUCHER and their lines use WAREHOUSE instead.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BANKACCOUNTS)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BANKFICHIES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            // BARCODESTOCK.WAREHOUSE holds the warehouse key.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BARCODESTOCK)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BASCULE)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            // BASCULELINES has a source warehouse through WAREHOUSEID here and a destination
            // warehouse through WAREHOUSEDESID in the next statement.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BASCULELINES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            // This is the only relationship here configured from the dependent side. WithMany()
            // with no argument gives WAREHOUSES no collection for the link, so scale lines by
            // destination are reached only by querying BASCULELINES on WAREHOUSEDESID.
            modelBuilder.Entity<BASCULELINES>()
                .HasOptional(e => e.WAREHOUSES1)
                .WithMany()
                .HasForeignKey(e => e.WAREHOUSEDESID);

            // BASCULELINESDELETED maps only a WAREHOUSEID link here, with no destination
            // warehouse.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.BASCULELINESDELETED)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.Bazaars)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.CARDFICHES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.CEKFISCHIES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.CEKSAFES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.CEKSENETLIST)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            // Source and destination warehouses are separate keys, mapped with the 1-suffixed
            // navigations for destination.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.FICHELINES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSESOURCE);

            // WAREHOUSEDESTINATION uses the WAREHOUSES1 navigation on FICHELINES, FICHES,
            // ORDERLINES and VOUCHERLINES.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.FICHELINES1)
                .WithOptional(e => e.WAREHOUSES1)
                .HasForeignKey(e => e.WAREHOUSEDESTINATION);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.FICHES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSESOURCE);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.FICHES1)
                .WithOptional(e => e.WAREHOUSES1)
                .HasForeignKey(e => e.WAREHOUSEDESTINATION);

            // INVOICE and INVOICELINES hold the warehouse as WAREHOUSE and have no destination key
            // mapped.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.INVOICE)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.INVOICELINES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            // JobRotation requires a warehouse through WareHouseID as well as a branch, and
            // neither link cascades.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.JobRotation)
                .WithRequired(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WareHouseID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.ORDER)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.ORDERLINES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            // Order lines carry a destination warehouse, while ORDER headers map only WAREHOUSE.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.ORDERLINES1)
                .WithOptional(e => e.WAREHOUSES1)
                .HasForeignKey(e => e.WAREHOUSEDESTINATION);

            // WareHouseID on PRODUCTION_AREA is optional, so a production area can exist without a
            // warehouse.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.PRODUCTION_AREA)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WareHouseID);

            // ProductionConfig needs both its warehouse and its branch to exist, and it blocks
            // deleting either one.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.ProductionConfig)
                .WithRequired(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WareHouseID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.SAFEFICHIES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.SAFES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSEID);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.VOUCHER)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.VOUCHERLINES)
                .WithOptional(e => e.WAREHOUSES)
                .HasForeignKey(e => e.WAREHOUSE);

            // VOUCHERLINES follows the same source and destination split as FICHELINES.
            modelBuilder.Entity<WAREHOUSES>()
                .HasMany(e => e.VOUCHERLINES1)
                .WithOptional(e => e.WAREHOUSES1)
                .HasForeignKey(e => e.WAREHOUSEDESTINATION);

            // ALACAK is declared with precision 22 and BORC with 20; both have scale 2, so stored
            // values keep two decimals, and 12.345 becomes 12.35. The same pattern repeats for the
            // other two balance entities.
            modelBuilder.Entity<DEBIT_CURRENCY>()
                .Property(e => e.ALACAK)
                .HasPrecision(22, 2);

            // Precision 20 with scale 2 leaves 18 digits before the decimal point, while ALACAK's
            // 22 leaves 20. A value too large for the column fails at the database when it is
            // saved.
            modelBuilder.Entity<DEBIT_CURRENCY>()
                .Property(e => e.BORC)
                .HasPrecision(20, 2);

            // AMOUNT uses the same 20,2 facet as BORC.
            modelBuilder.Entity<DEBIT_CURRENCY>()
                .Property(e => e.AMOUNT)
                .HasPrecision(20, 2);

            // DEBIT_STOCK repeats DEBIT_CURRENCY's facets exactly, and only decimal facets are set
            // for these entities here.
            modelBuilder.Entity<DEBIT_STOCK>()
                .Property(e => e.ALACAK)
                .HasPrecision(22, 2);

            modelBuilder.Entity<DEBIT_STOCK>()
                .Property(e => e.BORC)
                .HasPrecision(20, 2);

            modelBuilder.Entity<DEBIT_STOCK>()
                .Property(e => e.AMOUNT)
                .HasPrecision(20, 2);

            // DEBIT_TL uses the same three facets, so ALACAK holds two more integer digits than
            // BORC and AMOUNT in all three entities.
            modelBuilder.Entity<DEBIT_TL>()
                .Property(e => e.ALACAK)
                .HasPrecision(22, 2);

            modelBuilder.Entity<DEBIT_TL>()
                .Property(e => e.BORC)
                .HasPrecision(20, 2);

            modelBuilder.Entity<DEBIT_TL>()
                .Property(e => e.AMOUNT)
                .HasPrecision(20, 2);
        }
    }
}
