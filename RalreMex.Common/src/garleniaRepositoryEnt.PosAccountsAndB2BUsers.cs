/*
 * Repository operations on the shared EF context held in contex, covering POS installment rows,
 * POS accounts, B2B users with their linked AspNetUsers rows, exchange rates and bank fiches. The
 * batch update methods treat ID 0 as a new row to add and any other ID as a stored row whose
 * fields are overwritten from the caller's copy. Every writing method changes tracked entities
 * first and then calls SaveChanges once at the end, so nothing reaches the database part-way
 * through. B2B user insert and update keep one AspNetUsers row per user, linked through B2BGUID,
 * which must equal that row's string Id. The bank fiche lookup loads the header and its lines in
 * two queries on the same context so the lines attach to the header.
 */
namespace RalreMex.Common
{
    using RalreMex.Data.Model.Model;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;

    internal partial class garleniaRepositoryEnt : IDisposable
    {

        #region POSTAKSIT
        /// <summary>
        /// Walks the list once: an item with ID 0 is added as a new row, and any other ID loads the
        /// stored row and copies the caller's fields onto it. Nothing is written until the single
        /// SaveChanges after the loop, so the whole list is stored in one call. The method always
        /// returns true.
        /// </summary>
        public bool updatePOSTAKSIT(List<POSTAKSIT> fatura)
        {
            POSTAKSIT TAKSITS;
            foreach (var item in fatura)
            {
                if (item.ID != 0)
                {
                    // The tracked row is changed in place, so SaveChanges picks up the assignments
                    // below as an update.
                    TAKSITS = contex.POSTAKSIT.FirstOrDefault(x => x.ID == item.ID);

                    TAKSITS.BANKACCOUNTID = item.BANKACCOUNTID;
                    TAKSITS.AKTIF = item.AKTIF;
                    TAKSITS.BANKID = item.BANKID;
                    TAKSITS.BANK_KOD = item.BANK_KOD;
                    TAKSITS.BANKPOOLID = item.BANKPOOLID;
                    TAKSITS.KOMISYON = item.KOMISYON;
                    TAKSITS.POSACCOUNTID = item.POSACCOUNTID;
                    TAKSITS.TAKSIT = item.TAKSIT;
                    TAKSITS.TAKSITNAME = item.TAKSITNAME;
                    TAKSITS.VADEGUN = item.VADEGUN;
                    TAKSITS.BANK_NAME = item.BANK_NAME;
                    TAKSITS.Ex = item.Ex;
                    TAKSITS.LineOrder = item.LineOrder;
                    TAKSITS.IsTarim = item.IsTarim;
                    TAKSITS.BelvaroPayStatus = item.BelvaroPayStatus;

                    // Icon comes from an exact, case-sensitive match on BANK_NAME, so "AKBANK"
                    // gives "AK". A name that matches none of these leaves the stored Icon
                    // unchanged, and this branch never copies the caller's Icon.
                    if (item.BANK_NAME == "GARANTI")
                    {
                        TAKSITS.Icon = "GRNT";
                    }
                    else if (item.BANK_NAME == "YAPI KREDİ BANKASI")
                    {
                        TAKSITS.Icon = "YKB";
                    }
                    else if (item.BANK_NAME == "AKBANK")
                    {
                        TAKSITS.Icon = "AK";
                    }
                    else if (item.BANK_NAME == "ZIRAAT BANKASI")
                    {
                        TAKSITS.Icon = "ZIR";
                    }
                    else if (item.BANK_NAME == "IŞ BANKASI")
                    {
                        TAKSITS.Icon = "IS";
                    }
                    else if (item.BANK_NAME == "HALK BANKASI")
                    {
                        TAKSITS.Icon = "HLK";
                    }
                    else if (item.BANK_NAME == "MOKA")
                    {
                        TAKSITS.Icon = "MOKA";
                    }
                    else if (item.BANK_NAME == "VAKIFBANK")
                    {
                        TAKSITS.Icon = "VKFB";
                    }

                }
                else
                {
                    // Same name-to-icon mapping as above, set on the new item itself before it is
                    // added. An unmatched name keeps whatever Icon the caller supplied.
                    if (item.BANK_NAME == "GARANTI")
                    {
                        item.Icon = "GRNT";
                    }
                    else if (item.BANK_NAME == "YAPI KREDİ BANKASI")
                    {
                        item.Icon = "YKB";
                    }
                    else if (item.BANK_NAME == "AKBANK")
                    {
                        item.Icon = "AK";
                    }
                    else if (item.BANK_NAME == "ZIRAAT BANKASI")
                    {
                        item.Icon = "ZIR";
                    }
                    else if (item.BANK_NAME == "IŞ BANKASI")
                    {
                        item.Icon = "IS";
                    }
                    else if (item.BANK_NAME == "HALK BANKASI")
                    {
                        item.Icon = "HLK";
                    }
                    else if (item.BANK_NAME == "MOKA")
                    {
                        item.Icon = "MOKA";
                    }
                    else if (item.BANK_NAME == "VAKIFBANK")
                    {
                        item.Icon = "VKFB";
                    }

                    // Add only marks the item for insert, and the row is written when SaveChanges
                    // runs after the loop.
                    contex.POSTAKSIT.Add(item);

                }

            }
            contex.SaveChanges();
            return true;
        }
        public List<POSACCOUNTS> GetPOSACCOUNTS()
        {
            return contex.POSACCOUNTS.ToList();
        }
        public List<B2BUSERS> GetB2BUSERSByCardID(int CardID)
        {
            // Matches the parameter against the CARIID column. An ID with no users gives an empty
            // list.
            return contex.B2BUSERS.Where(x => x.CARIID == CardID).ToList();
        }

        public List<B2BUSERS> GetB2BUSERS(int status)
        {
            return contex.B2BUSERS.Where(x => x.STATUS == status).ToList();
        }

        /// <summary>
        /// Removes the B2B user and, if one exists, the identity row whose Id equals the user's
        /// B2BGUID in string form. Both removals are committed by one SaveChanges, and the method
        /// always returns true.
        /// </summary>
        public bool deleteB2BUSERS(B2BUSERS fatura)
        {
            var stored = contex.B2BUSERS.FirstOrDefault(x => x.ID == fatura.ID);
            var B2BASPNETUsers = contex.AspNetUsers.FirstOrDefault(x => x.Id == fatura.B2BGUID + "");

            if (B2BASPNETUsers != null)
                contex.AspNetUsers.Remove(B2BASPNETUsers);
            contex.B2BUSERS.Remove(stored);
            contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// Copies the editable fields onto the stored user and replaces its commissions. It then
        /// creates or refreshes the linked AspNetUsers row and sets that row's lockout from STATUS,
        /// and one SaveChanges commits all of it.
        /// </summary>
        public B2BUSERS updateB2BUSERS(B2BUSERS fatura)
        {
            var stored = contex.B2BUSERS.FirstOrDefault(x => x.ID == fatura.ID);

            stored.USERNAME = fatura.USERNAME;
            stored.PASSWORD = fatura.PASSWORD;
            stored.YETKI = fatura.YETKI;
            stored.EMAIL = fatura.EMAIL;
            stored.TEL = fatura.TEL;
            stored.CARIKOD = fatura.CARIKOD;
            stored.CARIADI = fatura.CARIADI;
            stored.SORUMLUMERKEZ = fatura.SORUMLUMERKEZ;
            stored.CARIGRUPID = fatura.CARIGRUPID;
            stored.GUNLUK_TON = fatura.GUNLUK_TON;
            stored.HAFTALIK_TON = fatura.HAFTALIK_TON;
            stored.AYLIK_TON = fatura.AYLIK_TON;
            stored.KREDI = fatura.KREDI;
            stored.EFATURA = fatura.EFATURA;
            stored.OTOFATURA = fatura.OTOFATURA;
            stored.USERTYPE = fatura.USERTYPE;
            stored.EX1 = fatura.EX1;
            stored.STATUS = fatura.STATUS;
            stored.CARIID = fatura.CARIID;
            stored.B2BACCESS = fatura.B2BACCESS;
            stored.MOBILACCESS = fatura.MOBILACCESS;
            // Existing commission rows are deleted first, so the caller's list fully replaces
            // them. If the caller sends none, the user ends up with no commissions.
            if (stored.UserCommission != null)
                contex.UserCommission.RemoveRange(stored.UserCommission);
            if (fatura.UserCommission != null && fatura.UserCommission.Count != 0)
            {
                var UserCommission = new List<UserCommission>();
                foreach (var item in fatura.UserCommission)
                {

                    // New entities are built with only these three fields instead of reusing the
                    // caller's objects, so each one is inserted as a new row.
                    UserCommission.Add(new UserCommission()
                    {
                        B2BUserID = item.B2BUserID,
                        Commission = item.Commission,
                        PosTaksitID = item.PosTaksitID,
                    });
                }
                stored.UserCommission = UserCommission;
            }
            // The identity row is found by the caller's B2BGUID turned into a string. When none
            // matches, a new row is created and the stored user is relinked to it.
            var B2BASPNETUsers = contex.AspNetUsers.FirstOrDefault(x => x.Id == fatura.B2BGUID + "");


            if (B2BASPNETUsers == null)
            {
                B2BASPNETUsers = new AspNetUsers();
                B2BASPNETUsers.Id = (Guid.NewGuid().ToString() ?? "");
                B2BASPNETUsers.AccessFailedCount = 0;
                B2BASPNETUsers.ConcurrencyStamp = (Guid.NewGuid().ToString() ?? "");
                // A null or empty EMAIL falls back to a fixed placeholder here and on the next
                // line, so a new identity row never has a null Email or NormalizedEmail.
                B2BASPNETUsers.Email = (fatura.EMAIL ?? "") != "" ? fatura.EMAIL : "aaa@aaa.com";
                B2BASPNETUsers.NormalizedEmail = (fatura.EMAIL ?? "") != "" ? fatura.EMAIL.ToUpper() : "AAA@AAA.COM";
                B2BASPNETUsers.PhoneNumber = fatura.TEL;
                B2BASPNETUsers.EmailConfirmed = false;
                B2BASPNETUsers.LockoutEnabled = true;
                B2BASPNETUsers.NormalizedUserName = fatura.USERNAME;
                B2BASPNETUsers.PasswordHash = fatura.PASSWORD;
                B2BASPNETUsers.PhoneNumberConfirmed = false;
                B2BASPNETUsers.SecurityStamp = "--";
                B2BASPNETUsers.TwoFactorEnabled = false;
                B2BASPNETUsers.UserName = fatura.USERNAME.ToLower();
                Guid tempGUID = new Guid();
                // The Id was just built from a new Guid, so the parse succeeds and B2BGUID becomes
                // equal to the identity row's Id, the value later lookups compare against.
                Guid.TryParse(B2BASPNETUsers.Id, out tempGUID);

                stored.B2BGUID = tempGUID;
                contex.AspNetUsers.Add(B2BASPNETUsers);
            }
            else
            {
                // An existing identity row only has its login, contact and password fields
                // refreshed. Unlike the create branch, a null EMAIL is stored as null here.
                B2BASPNETUsers.NormalizedUserName = fatura.USERNAME;
                B2BASPNETUsers.PasswordHash = fatura.PASSWORD;
                B2BASPNETUsers.UserName = fatura.USERNAME.ToLower();
                B2BASPNETUsers.PhoneNumber = fatura.TEL;
                B2BASPNETUsers.Email = fatura.EMAIL;
                B2BASPNETUsers.NormalizedEmail = fatura.EMAIL?.ToUpper();
            }

            // STATUS 0 locks the identity user by setting LockoutEnd 2000 days, about five and a
            // half years, past the current local time. Any other status clears the lockout.
            if (fatura.STATUS == 0)
            {
                B2BASPNETUsers.LockoutEnd = new DateTimeOffset(DateTime.Now.AddDays(2000));
            }
            else
            {
                B2BASPNETUsers.LockoutEnd = null;
            }
            contex.SaveChanges();
            // Returns the caller's object as it was passed, not the tracked row.
            return fatura;
        }
        /// <summary>
        /// Inserts the B2B user together with a new identity row. DbSet.Add returns the same entity
        /// it was given, so the GUID set on it below is still saved by the SaveChanges that
        /// follows.
        /// </summary>
        public B2BUSERS InsertB2BUSERS(B2BUSERS fatura)
        {
            var added = contex.B2BUSERS.Add(fatura);
            var B2BASPNETUsers = new AspNetUsers();
            B2BASPNETUsers.Id = (Guid.NewGuid().ToString() ?? "");
            B2BASPNETUsers.AccessFailedCount = 0;
            B2BASPNETUsers.ConcurrencyStamp = (Guid.NewGuid().ToString() ?? "");
            B2BASPNETUsers.Email = (fatura.EMAIL ?? "") != "" ? fatura.EMAIL : "aaa@aaa.com";
            B2BASPNETUsers.NormalizedEmail = (fatura.EMAIL ?? "") != "" ? fatura.EMAIL.ToUpper() : "AAA@AAA.COM";
            B2BASPNETUsers.PhoneNumber = fatura.TEL;
            B2BASPNETUsers.EmailConfirmed = false;
            B2BASPNETUsers.LockoutEnabled = true;
            B2BASPNETUsers.NormalizedUserName = fatura.USERNAME;
            B2BASPNETUsers.PasswordHash = fatura.PASSWORD;
            B2BASPNETUsers.PhoneNumberConfirmed = false;
            B2BASPNETUsers.SecurityStamp = "--";
            B2BASPNETUsers.TwoFactorEnabled = false;
            B2BASPNETUsers.UserName = fatura.USERNAME.ToLower();
            Guid tempGUID = new Guid();

            Guid.TryParse(B2BASPNETUsers.Id, out tempGUID);

            added.B2BGUID = tempGUID;
            contex.AspNetUsers.Add(B2BASPNETUsers);
            contex.SaveChanges();
            return added;
        }
        #endregion
        #region fastposAcocunt
        public POSACCOUNTS InsertPOSACCOUNTS(POSACCOUNTS fatura)
        {
            // Add returns the entity that was passed in, and SaveChanges fills in any
            // store-generated key on it before it is returned.
            var added = contex.POSACCOUNTS.Add(fatura);
            contex.SaveChanges();
            return added;
        }

        public POSACCOUNTS updatePOSACCOUNTS(POSACCOUNTS fatura)
        {
            // Only the six bank connection fields are copied, and all other columns keep their
            // stored values. The tracked row is returned.
            var stored = contex.POSACCOUNTS.FirstOrDefault(x => x.ID == fatura.ID);
            stored.BANKNAME = fatura.BANKNAME;
            stored.BCLIENTID = fatura.BCLIENTID;
            stored.BEX = fatura.BEX;
            stored.BPASSWORD = fatura.BPASSWORD;
            stored.BPOSURL = fatura.BPOSURL;
            stored.BUSERNAME = fatura.BUSERNAME;

            contex.SaveChanges();
            return stored;
        }
        public bool deletePOSACCOUNTS(POSACCOUNTS fatura)
        {
            // Looks up the stored row by the caller's ID and removes it. The method always returns
            // true.
            var stored = contex.POSACCOUNTS.FirstOrDefault(x => x.ID == fatura.ID);
            contex.POSACCOUNTS.Remove(stored);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Batch form of the update above: ID 0 adds the item as a new account, and any other ID
        /// copies the same six fields onto the stored row. One SaveChanges commits the whole list.
        /// </summary>
        public bool updatePOSACCOUNTS(List<POSACCOUNTS> fatura)
        {
            POSACCOUNTS stored;
            foreach (var item in fatura)
            {
                if (item.ID != 0)
                {
                    stored = contex.POSACCOUNTS.FirstOrDefault(x => x.ID == item.ID);
                    stored.BANKNAME = item.BANKNAME;
                    stored.BCLIENTID = item.BCLIENTID;
                    stored.BEX = item.BEX;
                    stored.BPASSWORD = item.BPASSWORD;
                    stored.BPOSURL = item.BPOSURL;
                    stored.BUSERNAME = item.BUSERNAME;

                }
                else
                {

                    contex.POSACCOUNTS.Add(item);
                }
            }
            contex.SaveChanges();
            return true;
        }
        #endregion

        #region ExRate
        public ExRate GetExRate()
        {
            // The latest rate is taken to be the row with the highest ID. An empty table gives
            // null.
            return contex.ExRate.OrderByDescending(u => u.ID).FirstOrDefault();
        }
        public List<ExRate> GetExRates()
        {
            return contex.ExRate.ToList();
        }
        public ExRate InsertExRate(ExRate fatura)
        {
            var added = contex.ExRate.Add(fatura);
            contex.SaveChanges();
            return added;
        }
        #endregion

        #region Bankfiches
        public List<BANKFICHIES> GetBANKFICHIES()
        {
            return contex.BANKFICHIES.ToList();
        }
        public List<BANKFICHIES> GetBANKFICHIES(List<int> IDs)
        {
            // Contains is sent to the database as an IN filter, so an empty ID list returns an
            // empty list.
            return contex.BANKFICHIES.Where(y => IDs.Contains(y.ID)).ToList();
        }
        public BANKFICHIES GetBANKFICHIES(int ID)
        {
            // The lines are loaded in a second step: included here with the collections under their
            // references, EF6 writes an APPLY join, which SQLite refuses.
            var fiche = contex.BANKFICHIES
                .Include(y => y.USERS)
                .Include(y => y.USERS1)
                .Include(y => y.WAREHOUSES)
                .Include(y => y.CURRENCIES)
                .Include(y => y.TRCODES)
                  .Include(y => y.TRCODES.TRCODEMODELS)
                .Include(y => y.BRANCH)
                .Where(y => y.ID == ID).FirstOrDefault();
            // An unknown ID returns null before the line query runs.
            if (fiche == null) return null;
            // Load only pulls the lines and their references into the context. Because the same
            // context tracks the fiche, EF attaches each line to fiche.BANKLINES as it arrives.
            contex.BANKLINES
                .Include(k => k.CARDS)
                .Include(k => k.CARDS.CARDGROUP)
                .Include(k => k.BANKACCOUNTS)
                .Include(k => k.CURRENCIES)
                .Include(k => k.BANKS)
                .Include(k => k.TRCODEMODELS)
                .Include(k => k.TRCODES.TRCODEMODELS)
                .Include(k => k.TRCODES)
                .Include(k => k.BANKACCOUNTS.BANKS)
                .Where(k => k.FICHEID == ID).Load();
            // Marking the collection as loaded keeps lazy loading from querying the lines again
            // when BANKLINES is first read.
            contex.Entry(fiche).Collection(y => y.BANKLINES).IsLoaded = true;
            return fiche;
        }
        #endregion

    }

}
