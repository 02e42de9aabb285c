/*
 * Reads and writes purchase and sales agreements, their price lines and the unagreed price lists
 * through the shared context field. The agreement update synchronises child price lines with the
 * incoming list: it inserts, updates and deletes rows, then saves everything in one SaveChanges.
 * The ledger relinking method sends each report line to the bank, safe or cheque table by the
 * first digit of its TRCODE and points it at an agreement. The list-insert methods delete a card's
 * matching rows and add the new set, so the same selection keys fully replace that set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Anlaşma update Eder.
        /// </summary>
        /// <param name="fatura">Agreements Bilgisi</param>
        /// <returns>Agreements Bilgisi</returns>
        public AGREEMENTS updateAGREEMENTS(AGREEMENTS fatura)
        {
            // The agreement must already exist. FirstOrDefault returns null for an unknown ID, and
            // the assignments below would then throw.
            AGREEMENTS control = (from x in contex.AGREEMENTS
                                  where x.ID == fatura.ID
                                  select x).FirstOrDefault();

            control.AGREEMENTTYPE = fatura.AGREEMENTTYPE;
            control.AMOUNT = fatura.AMOUNT;
            control.CARDID = fatura.CARDID;
            control.CURRENCYTID = fatura.CURRENCYTID;
            control.CREDIT = fatura.CREDIT;
            control.CURRENCYRATE = fatura.CURRENCYRATE;
            control.DATE = fatura.DATE;
            control.EX2 = fatura.EX2;
            control.EXPLANATION = fatura.EXPLANATION;
            control.MAINSTOK = fatura.MAINSTOK;
            control.SFID = fatura.SFID;
            control.PRICEGROUP = fatura.PRICEGROUP;
            control.STOCKAMOUNT = fatura.STOCKAMOUNT;
            control.updatedUserID = fatura.updatedUserID;
            control.updateDate = fatura.updateDate;
            control.procurementDate = fatura.procurementDate;
            control.EXPRATIONTYPE = fatura.EXPRATIONTYPE;
            control.deliveryType = fatura.deliveryType;
            control.APPROVEDDATE = fatura.APPROVEDDATE;
            control.approvedUserID = fatura.approvedUserID;
            control.STATUS = fatura.STATUS;
            control.STOCKLIMIT = fatura.STOCKLIMIT;
            control.CardGroupID = fatura.CardGroupID;
            control.ORDERNUMBER = fatura.ORDERNUMBER;
            control.APROVEDAMOUNT = fatura.APROVEDAMOUNT;
            control.APROVEDSTOCK = fatura.APROVEDSTOCK;
            control.DELIVERYWAREHOUSE = fatura.DELIVERYWAREHOUSE;
            control.EXPRATIONDATE = fatura.EXPRATIONDATE;
            control.EXPRATIONDAY = fatura.EXPRATIONDAY;
            control.SalesPerson = fatura.SalesPerson;

            // Upsert pass over the incoming lines. A line whose ID matches a stored row updates
            // that row in place. Any other ID gets a fresh entity whose ID is 0, so the check
            // below queues it for insert.
            foreach (var item in fatura.PRICEAGREEMENT)
            {
                // Existing rows come back tracked by the context, so the plain property
                // assignments below are persisted by the final SaveChanges without an explicit
                // update call.
                PRICEAGREEMENT line = contex.PRICEAGREEMENT.FirstOrDefault(x => x.ID == item.ID);

                if (line == null)
                {
                    line = new PRICEAGREEMENT();
                }

                line.AGREEMENTID = item.AGREEMENTID;
                line.CARDID = item.CARDID;
                line.ACTIVE = item.ACTIVE;
                line.BRANCHID = item.BRANCHID;
                line.CURRENCYID = item.CURRENCYID;
                line.PRICE = item.PRICE;
                line.PRODUCTID = item.PRODUCTID;
                line.Quantity = item.Quantity;
                line.TAXID = item.TAXID;
                line.TAXPER = item.TAXPER;
                line.APROVEDAMOUNT = item.APROVEDAMOUNT;
                line.APROVEDSTOCK = item.APROVEDSTOCK;
                line.MAINSTOCKID = item.MAINSTOCKID;
                line.DELIVERYCOST = item.DELIVERYCOST;
                line.EX = item.EX;

                // A new entity keeps the default ID of 0 until it is saved. For example, an
                // incoming line with ID 0, or with ID 999 that has no stored match, both end up
                // here and are inserted.
                if (line.ID == 0)
                {
                    contex.PRICEAGREEMENT.Add(line);
                }
            }

            // Removals are collected first so the agreement's navigation collection is not changed
            // while it is being enumerated.
            List<PRICEAGREEMENT> removedLines = new List<PRICEAGREEMENT>();

            // A stored line survives only if some incoming line carries the same ID. If the
            // incoming list is empty, every stored line of the agreement is deleted.
            foreach (var item in control.PRICEAGREEMENT)
            {
                var incoming = fatura.PRICEAGREEMENT.FirstOrDefault(x => x.ID == item.ID);
                if (incoming == null)
                    removedLines.Add(item);
            }

            // Header changes, inserts, updates and deletes are all committed together here.
            contex.PRICEAGREEMENT.RemoveRange(removedLines);

            contex.SaveChanges();
            return control;
        }
        /// <summary>
        /// Banka , cek ve senet update eder
        /// </summary>
        /// <param name="lines">Cari Hareket Satırları</param>
        /// <param name="agreementID">Anlaşma ID</param>
        /// <returns>True geri Dönderir</returns>
        public bool updateAGREEMENTSforBankSafeCekLines(List<Cari_Hareket_Rapor_Class> lines, int? agreementID)
        {
            // A missing agreement ID is stored as 0, so the lines are detached to agreement 0
            // rather than left with a null link.
            if (!agreementID.HasValue)
            {
                agreementID = 0;
            }

            foreach (Cari_Hareket_Rapor_Class item in lines)
            {
                // The first character of TRCODE selects the source table. A code starting with 5
                // is a bank line, 6 a safe line, and 7 a cheque or note line. For example, TRCODE
                // 51 takes the bank branch. Codes starting with any other digit are skipped
                // silently.
                if (item.TRCODE.ToString().StartsWith("5"))
                {
                    // Each report line's ID must exist in the chosen table, otherwise the
                    // dereference that follows throws.
                    var resmiF = contex.BANKLINES.Include(y => y.BANKFICHIES).FirstOrDefault(x => x.ID == item.ID);
                    // The bank line is not edited in place. A copy with every listed field and the
                    // new agreement ID is added, and the original is removed, so the row gets a
                    // new ID when saved.
                    contex.BANKLINES.Add(new BANKLINES()
                    {
                        DATE = resmiF.DATE,
                        TIME = resmiF.TIME,
                        IO = resmiF.IO,
                        TRCODE = resmiF.TRCODE,
                        FICHEID = resmiF.FICHEID,
                        EX1 = resmiF.EX1,
                        AMOUNT = resmiF.AMOUNT,
                        CURRENCYPRICE = resmiF.CURRENCYPRICE,
                        CURRENCYRATE = resmiF.CURRENCYRATE,
                        CURRENCYID = resmiF.CURRENCYID,
                        AGREEMENTID = agreementID,//burası değişiyor
                        LINEINFO = resmiF.LINEINFO,
                        FICHENO = resmiF.FICHENO,
                        BANKACCOUNTID = resmiF.BANKACCOUNTID,
                        BANKID = resmiF.BANKID,
                        MODELID = resmiF.MODELID,
                        VIRMANID = resmiF.VIRMANID,
                        VIRMANNAME = resmiF.VIRMANNAME,
                        VIRMANNO = resmiF.VIRMANNO,
                        CardGroupID = resmiF.CardGroupID,
                        BRANCHID = resmiF.BRANCHID,
                        PosPaymentID = resmiF.PosPaymentID
                    }); ;
                    // The POS payment is read from the removed entity, whose values are still in
                    // memory, so the linked payment follows the line to the new agreement.
                    contex.BANKLINES.Remove(resmiF);
                    // eğer pos ödemesi ise kredi karttan yapılan ödeme ise
                    if (resmiF.PosPaymentID.HasValue)
                    {
                        // The POS payment must exist when PosPaymentID is set. Its change, like
                        // the bank copy, is only written by the SaveChanges after the loop.
                        POSPAYMENTS pos = contex.POSPAYMENTS.FirstOrDefault(x => x.ID == resmiF.PosPaymentID);
                        pos.AGREEMENTID = agreementID; // burası değişiyor
                    }
                }
                else if (item.TRCODE.ToString().StartsWith("6"))
                {
                    // Safe lines are updated in place and saved right away, before their fiche is
                    // passed to updateSAFEFICHIES.
                    SAFELINES safe = contex.SAFELINES.FirstOrDefault(x => x.ID == item.ID);
                    safe.AGREEMENTID = agreementID;// burası değişiyor
                    contex.SaveChanges();
                    updateSAFEFICHIES(safe.SAFEFICHIES);
                }
                else if (item.TRCODE.ToString().StartsWith("7"))
                {
                    // Cheque and note lines follow the same order: change the link, save, then
                    // pass the parent fiche to updateCEKFISCHIES.
                    CEKFICHELINES cekSenetLines = contex.CEKFICHELINES.FirstOrDefault(x => x.ID == item.ID);
                    cekSenetLines.AGREEMENTID = agreementID;// burası değişiyor
                    contex.SaveChanges();
                    updateCEKFISCHIES(cekSenetLines.CEKFISCHIES);
                }
            }
            // Commits the pending bank copies, removals and POS payment changes. The method always
            // returns true; failures surface only as exceptions.
            contex.SaveChanges();

            return true;
        }
        /// <summary>
        /// Agreements Geri Dönder.
        /// </summary>
        /// <param name="agreementType">Agleşme Tipi 0 = Satın Al Anlaşması ,1 = Satış Teklifi</param>
        /// <param name="branchid">Şube ID sine Göre Arama</param>
        /// <param name="agreementStatus">Anlaşma Durumu, -1 tüm durumlar</param>
        /// <param name="cardID">Cari ID sine Göre Arama</param>
        /// <returns>Agreements List</returns>
        public List<AGREEMENTS> GetAGREEMENTS(int agreementType, int? branchid, int? agreementStatus, int? cardID)
        {
            // -1 is turned into null so the status filter below switches off, giving every status.
            if (agreementStatus == -1)
            {
                agreementStatus = null;
            }

            // Each optional filter compares 0 with 0 when its parameter is null, which makes it
            // always true. For example, branchid 3 becomes x.BRANCHID == 3, while a null branchid
            // matches all branches. The related card, location, currency, user, warehouse, price
            // line and branch data is loaded eagerly.
            var res = (from x in contex.AGREEMENTS
                       .Include(x => x.CARDS)
                       .Include(x => x.CARDS.IL_TABLE)
                       .Include(x => x.CARDS.ILCE_TABLE)
                       .Include(x => x.CURRENCIES)
                       .Include(x => x.USERS1)
                       .Include(x => x.WAREHOUSES)
                       .Include(x => x.PRICEAGREEMENT)
                       .Include(x => x.BRANCH)
                       where x.AGREEMENTTYPE == agreementType
                       && (branchid.HasValue ? x.BRANCHID : 0) == (branchid ?? 0)
                       && (cardID.HasValue ? x.CARDID : 0) == (cardID ?? 0)
                       && (agreementStatus.HasValue ? x.STATUS : 0) == (agreementStatus ?? 0)
                       select x).ToList();

            return res;
        }
        /// <summary>
        /// Cari Karta ait Belli Durumdaki Anlaşmayı geri dönder
        /// </summary>
        /// <param name="cardID">Cari ID</param>
        /// <param name="status">Satış Anlaşması yada Standart Anlaşma 1 SatışAnlaşması , 2 Standart Anlaşma , 0 Satış Teklifi</param>
        /// <param name="agreementStatus">Anlaşma Parametreleri Ona Göre değişiyor -1 istene tüm anlaşmaları verir , 0 pasif olan anlaşmaları verir , 1 Aktif Olan Anlaşmaları Veriri</param>
        /// <returns></returns>
        public List<AGREEMENTS> GetCARDAGREEMENTS(int cardID, int status, int agreementStatus)
        {
            // Mode 1 returns only agreements with no SFID. The status must match exactly, and here
            // -1 is not a wildcard.
            if (status == 1)
            {
                return (from x in contex.AGREEMENTS.Include(y => y.PRICEAGREEMENT)
                        where x.SFID == null
                        && x.CARDID == cardID
                        && x.STATUS == agreementStatus
                        select x).ToList();
            }
            else if (status == 0)
            {
                // Mode 0 ignores SFID and also matches the status exactly.
                return (from x in contex.AGREEMENTS.Include(y => y.PRICEAGREEMENT)
                        where x.CARDID == cardID
                        && x.STATUS == agreementStatus
                        select x).ToList();
            }
            else if (status == 2)
            {
                // Only in mode 2 does -1 mean any status: both sides become 1, so the comparison
                // is always true. For example, agreementStatus 1 yields x.STATUS == 1.
                var agreement = (from x in contex.AGREEMENTS.Include(y => y.PRICEAGREEMENT)
                                 where x.CARDID == cardID
                                 && ((agreementStatus == -1 ? 1 : x.STATUS) == (agreementStatus == -1 ? 1 : agreementStatus))
                                 select x).ToList();

                if (agreement != null)
                {
                    // A placeholder agreement with ID 0 and the text "Standart Fiyatlar" is
                    // appended after the real agreements. Callers can tell it apart from stored
                    // rows by that ID.
                    AGREEMENTS standart = new AGREEMENTS();
                    standart.EXPLANATION = "Standart Fiyatlar";
                    standart.ID = 0;
                    agreement.Add(standart);
                }
                else
                {
                    agreement = new List<AGREEMENTS>();

                    AGREEMENTS standart = new AGREEMENTS();
                    standart.EXPLANATION = "Standart Fiyatlar";
                    standart.ID = 0;
                    agreement.Add(standart);

                }
                return agreement;
            }
            else
            {
                // Any mode other than 0, 1 or 2 returns null rather than an empty list.
                return null;
            }
        }
        /// <summary>
        /// Anlaşma Fiyatlarını çekiyor
        /// </summary>
        /// <returns>Anlaşma Fiyatlarını çekiyor </returns>
        public List<PRICEAGREEMENT> GetPRICEAGREEMENT()
        {
            // Sorting by the card name is done in the database through the card relation. The card
            // entities themselves are not included.
            List<PRICEAGREEMENT> res = contex.PRICEAGREEMENT.OrderBy(x => x.CARDS.NAME).ToList();
            return res;
        }
        /// <summary>
        /// Anlaşmaya Insert Eder.
        /// </summary>
        /// <param name="fatura">Tek bir Anlaşma Tutar</param>
        /// <returns>Anlaşma Tutar</returns>
        public PRICEAGREEMENT InsertPRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            // DbSet.Add returns the same entity instance, and that instance is what the method
            // hands back after the save.
            var result = contex.PRICEAGREEMENT.Add(fatura);
            contex.SaveChanges();
            return result;
        }
        /// <summary>
        /// Anlaşmayı Siler.
        /// </summary>
        /// <param name="fatura">Anlaşma</param>
        /// <returns>Rutren Mesajı Dönerç</returns>
        public bool deletePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            // The row is reloaded by ID so the removal targets the context's tracked instance. The
            // argument only needs a valid ID, and the row must exist.
            var stored = contex.PRICEAGREEMENT.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRICEAGREEMENT.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Anlaşmayı Update Eder.
        /// </summary>
        /// <param name="fatura">Anlaşma</param>
        /// <returns>Anlaşma Geri Dönderir.</returns>
        public PRICEAGREEMENT updatePRICEAGREEMENT(PRICEAGREEMENT fatura)
        {
            // Only active flag, agreement, card, price, product and currency are copied, so tax,
            // quantity and approval fields keep their stored values.
            var stored = contex.PRICEAGREEMENT.FirstOrDefault(x => x.ID == fatura.ID);
            stored.ACTIVE = fatura.ACTIVE;
            stored.AGREEMENTID = fatura.AGREEMENTID;
            stored.CARDID = fatura.CARDID;
            stored.PRICE = fatura.PRICE;
            stored.PRODUCTID = fatura.PRODUCTID;
            stored.CURRENCYID = fatura.CURRENCYID;
            contex.SaveChanges();
            // The passed object is returned, not the stored row.
            return fatura;
        }
        /// <summary>
        /// Cari Karta göre Anlaşma Fiyatları Çekiyor.
        /// </summary>
        /// <param name="cardid">Cariye Ait ID Numaramız</param>
        /// <returns>Fiyat Anlaşmalarını Geri Dönüyor.</returns>
        public List<PRICEAGREEMENT> GetCardPRICEAGREEMENT(int cardid, int baglanti)
        {
            // Both the card and the agreement must match. Lines of the same card under other
            // agreements are excluded.
            var res = contex.PRICEAGREEMENT.Where(x => x.CARDID == cardid && x.AGREEMENTID == baglanti).ToList();
            return res;
        }
        /// <summary>
        /// Insert Fiyat Anlaşmalarını
        /// </summary>
        /// <param name="fatura">Fiyat  anlaşmalarını</param>
        /// <param name="cardid">cariye ait ID numarası</param>
        /// <returns>1 dönerse anlaşma gerçekleşmiştiş</returns>
        public int InsertPRICEAGREEMENT(List<PRICEAGREEMENT> fatura, int cardid, int baglantiID)
        {
            // Replace semantics: every line of this card and agreement is deleted and the new list
            // is added in the same save. The incoming objects are added as-is, and their own
            // CARDID and AGREEMENTID are not checked against the parameters.
            contex.PRICEAGREEMENT.RemoveRange(contex.PRICEAGREEMENT.Where(x => x.CARDID == cardid && x.AGREEMENTID == baglantiID));
            contex.PRICEAGREEMENT.AddRange(fatura);
            contex.SaveChanges();
            // The return value is always 1 once the save succeeds.
            return 1;
        }
        /// <summary>
        /// Tüm Anlaşmasız Fiyatları Geri Dönüyor
        /// </summary>
        /// <returns>Anlaşmasız Fiyatlar</returns>
        public List<PRICENOAGREEMENT> GetPRICENOAGREEMENT()
        {
            List<PRICENOAGREEMENT> res = contex.PRICENOAGREEMENT.ToList();
            return res;
        }
        /// <summary>
        /// Anlaşmasız Fiyat Insert eder
        /// </summary>
        /// <param name="fatura">Anlaşmasız Fiyat</param>
        /// <returns>Anlaşmasız Fiyat</returns>
        public PRICENOAGREEMENT InsertPRICEAGREEMENT(PRICENOAGREEMENT fatura)
        {
            // Same pattern as the agreement price insert: the added instance is returned after
            // saving.
            var result = contex.PRICENOAGREEMENT.Add(fatura);
            contex.SaveChanges();
            return result;
        }
        /// <summary>
        /// Anlaşmasız Fiyatı Siler
        /// </summary>
        /// <param name="fatura">Anlaşmasız Fiyatı</param>
        /// <returns>True geri Dönderir</returns>
        public bool deletePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            // The row is reloaded by ID before removal, so it must exist.
            var stored = contex.PRICENOAGREEMENT.FirstOrDefault(x => x.ID == fatura.ID);
            contex.PRICENOAGREEMENT.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Anlaşmasız Fiyatı Update Eder
        /// </summary>
        /// <param name="fatura">Anlaşmasız Fiyatı</param>
        /// <returns>Anlaşmasız Fiyatı Geri Dönderir</returns>
        public PRICENOAGREEMENT updatePRICENOAGREEMENT(PRICENOAGREEMENT fatura)
        {
            // Only currency, price group, EX1, card, price, product, SFID and tax are copied; the
            // passed object is returned, not the stored row.
            var stored = contex.PRICENOAGREEMENT.FirstOrDefault(x => x.ID == fatura.ID);
            stored.CURRENCYID = fatura.CURRENCYID;
            stored.PRICEGROUP = fatura.PRICEGROUP;
            stored.EX1 = fatura.EX1;
            stored.CARDID = fatura.CARDID;
            stored.PRICE = fatura.PRICE;
            stored.PRODUCTID = fatura.PRODUCTID;
            stored.SFID = fatura.SFID;
            stored.TAXID = fatura.TAXID;
            contex.SaveChanges();
            return fatura;
        }
        /// <summary>
        /// Fiyat Grubunu Insert EDer
        /// </summary>
        /// <param name="fatura">Fisyat Grubu</param>
        /// <param name="cardid">Cari ID</param>
        /// <param name="SFID">Sat Fat Alan ID</param>
        /// <param name="PriceGroup">Hangi Fiyat GRubu</param>
        /// <returns>1 Dönerse Anlaşma Yapılmıştır</returns>
        public int InsertPRICENOAGREEMENT(List<PRICENOAGREEMENT> fatura, int cardid, int SFID, int PriceGroup)
        {
            // Deletes the card's set for one SFID and price-group pair, then adds the new list.
            // Other SFID or price-group combinations of the same card stay untouched.
            contex.PRICENOAGREEMENT.RemoveRange(contex.PRICENOAGREEMENT.Where(x => x.CARDID == cardid && x.SFID == SFID && x.PRICEGROUP == PriceGroup));

            List<PRICENOAGREEMENT> data = new List<PRICENOAGREEMENT>();

            // Each incoming price is copied into a new entity, so IDs on the incoming objects are
            // ignored and every row is inserted fresh. MainStockID is not copied in this variant.
            foreach (var PRICENOAGREEMENT in fatura)
            {
                data.Add(new PRICENOAGREEMENT()
                {
                    BRANCHID = PRICENOAGREEMENT.BRANCHID,
                    CARDID = PRICENOAGREEMENT.CARDID,
                    CURRENCYID = PRICENOAGREEMENT.CURRENCYID,
                    EX1 = PRICENOAGREEMENT.EX1,
                    PRICE = PRICENOAGREEMENT.PRICE,
                    PRICEGROUP = PRICENOAGREEMENT.PRICEGROUP,
                    PRODUCTID = PRICENOAGREEMENT.PRODUCTID,
                    RefGUID = PRICENOAGREEMENT.RefGUID,
                    SFID = PRICENOAGREEMENT.SFID,
                    TAXID = PRICENOAGREEMENT.TAXID,
                    TAXPER = PRICENOAGREEMENT.TAXPER,
                    TxGUID = PRICENOAGREEMENT.TxGUID
                });
            }

            // Deletion and insertion share one SaveChanges.
            contex.PRICENOAGREEMENT.AddRange(data);

            contex.SaveChanges();
            int res = 1;
            return res;
        }
        /// <summary>
        /// Fiyat Grubunu Insert EDer
        /// </summary>
        /// <param name="fatura">Fisyat Grubu</param>
        /// <returns>Ana Depoya Göre 1 Dönerse Anlaşma Yapılmıştır</returns>
        public int InsertPRICENOAGREEMENT_MAINSTOCK(List<PRICENOAGREEMENT> fatura, int cardid)
        {
            // Here the replaced set is every row of the card with a MainStockID, whatever its SFID
            // or price group.
            contex.PRICENOAGREEMENT.RemoveRange(contex.PRICENOAGREEMENT.Where(x => x.CARDID == cardid && x.MainStockID != null));

            List<PRICENOAGREEMENT> data = new List<PRICENOAGREEMENT>();

            foreach (var PRICENOAGREEMENT in fatura)
            {
                // Unlike the variant above, this copy carries MainStockID, so the new rows fall
                // inside the set this method deletes next time.
                data.Add(new PRICENOAGREEMENT()
                {
                    BRANCHID = PRICENOAGREEMENT.BRANCHID,
                    CARDID = PRICENOAGREEMENT.CARDID,
                    CURRENCYID = PRICENOAGREEMENT.CURRENCYID,
                    EX1 = PRICENOAGREEMENT.EX1,
                    PRICE = PRICENOAGREEMENT.PRICE,
                    PRICEGROUP = PRICENOAGREEMENT.PRICEGROUP,
                    MainStockID = PRICENOAGREEMENT.MainStockID,
                    RefGUID = PRICENOAGREEMENT.RefGUID,
                    SFID = PRICENOAGREEMENT.SFID,
                    TAXID = PRICENOAGREEMENT.TAXID,
                    TAXPER = PRICENOAGREEMENT.TAXPER,
                    TxGUID = PRICENOAGREEMENT.TxGUID,
                    PRODUCTID = PRICENOAGREEMENT.PRODUCTID
                });
            }

            contex.PRICENOAGREEMENT.AddRange(data);

            contex.SaveChanges();
            int res = 1;
            return res;
        }

        /// <summary>
        /// Cari Karta göre Anlaşmasız Fiyat Çekiyor
        /// </summary>
        /// <param name="cardid">Cari ID</param>
        /// <param name="SFID">Satış ve alışa ilişkin parametreler 1 = satış , 2  = alış , 3 = plasiyer , 4 = teklif , 5 = siparış </param>
        /// <param name="PriceGroup">0 pos Satış ve İade , 1 Ecza Depo Alış Teklif Sipariş ve İade, 2 İlaç Firmaları Alış Teklif Sipariş ve İade , 3 Plasiyer Satışları</param>
        /// <returns>İlgili Anlaşmasız Fiyat</returns>
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT(int cardid, int SFID, int PriceGroup)
        {
            // All three keys must match exactly. With SFID 1 and PriceGroup 0, for example, only
            // that card's rows with exactly those two values are returned.
            return contex.PRICENOAGREEMENT.Where(x => x.CARDID == cardid && x.SFID == SFID && x.PRICEGROUP == PriceGroup).ToList();
        }
    }
}
