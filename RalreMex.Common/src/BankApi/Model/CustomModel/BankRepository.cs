/*
 * Turns the combined multi-bank payload returned by a BankApiClient into a list of bank entries,
 * each filled with accounts and their statement lines. getBankAccounts awaits one GetTransactions
 * call and takes its starting list from BankTree.GetBanks. It then walks one block per payload
 * property; each block finds its bank entry by BankType, appends one BankAccount per source
 * account and one BankLines item per movement. Amounts end up signed, either by negating according
 * to a debit/credit code or by keeping the source's own sign, and currency codes are mapped to 1,
 * 2 or 3. Each block catches and logs its own failures and shows a non-blank ErrorMessage in a
 * message box, while the ConvertToDouble overloads read every number whether its decimal separator
 * is a comma or a point.
 */
using RalreMex.Data.Bank.Model;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Common.BankApi.Model.CustomModel
{
    /// <summary>
    /// Keeps no state besides the API client, so repeated getBankAccounts calls share that client
    /// and each call starts from the list that a new BankTree's GetBanks returns.
    /// </summary>
    public class BankRepository
    {
        /// <summary>
        /// Created once in the constructor and reused by every getBankAccounts call; being public,
        /// it can also be read or replaced from outside the class.
        /// </summary>
        public BankApiClient bCleint;

        /// <summary>
        /// Both credentials default to null and are handed unchanged to the BankApiClient
        /// constructor; nothing here checks them.
        /// </summary>
        public BankRepository(string username = null, string password = null)
        {
            bCleint = new BankApiClient(username, password);
        }

        /// <summary>
        /// Returns null only when the client yields no payload; otherwise it returns the bank list
        /// even when some or all bank blocks failed, because those failures are logged inside each
        /// block. dt1, dt2 and typos go to the client, and only the ISBANK block filters lines
        /// against dt1 and dt2 again here. An exception outside the bank blocks, such as one from
        /// GetTransactions itself, is printed to the console and rethrown to the caller.
        /// </summary>
        public async Task<List<BankTree>> getBankAccounts(DateTime dt1, DateTime dt2, BankTypes typos)
        {
            try
            {
                // Awaited inside the outer try, so a failed fetch reaches the outer catch, is
                // printed and then propagates to the caller.
                var banks = await bCleint.GetTransactions(dt1, dt2, typos);

                // A null payload ends the call before any bank entry is built, so callers must
                // tell a null result apart from a list whose banks simply have no accounts.
                if (banks == null) return null;

                // Every block below looks up its bank in this list by BankType and appends to that
                // entry's Accounts; this same list is what the method returns.
                var result = new BankTree().GetBanks();

                // Each payload property is checked for null, so a bank that sent nothing is
                // skipped and its entry is left as GetBanks produced it.
                if (banks.AKBANK != null)
                {
                    // The try is per bank: an exception here is logged and processing moves on to
                    // the next bank, while any accounts this block already added stay in the
                    // result.
                    try
                    {
                        var akbank = banks.AKBANK.Hesap;

                        // FirstOrDefault gives null when GetBanks has no entry of this type;
                        // reading Accounts on the next line then throws, and the catch below logs
                        // it.
                        var akb = result.FirstOrDefault(y => y.BankType == BankTypes.Akbank);
                        var akAccounts = akb.Accounts;

                        if (akbank != null)
                        {
                            foreach (var hsp in akbank)
                            {
                                // A fresh line list per account; it is attached to the account
                                // below even when it stays empty.
                                List<BankLines> lines = new List<BankLines>();
                                // Null and empty Detay arrays are both treated as an account with
                                // no movements.
                                if (hsp.Detay != null && hsp.Detay.Length > 0)
                                {
                                    foreach (var det in hsp.Detay)
                                    {
                                        // Only a TutarBorcAlacak of exactly "+" counts as
                                        // incoming; any other value, null included, marks the line
                                        // as outgoing.
                                        var isOut = det.TutarBorcAlacak != "+";
                                        // The absolute value is taken first so that the sign comes
                                        // only from the code above: a Tutar of "250,00" with any
                                        // code other than "+" converts to 250 and then becomes
                                        // -250.
                                        var amount = Math.Abs(ConvertToDouble(det.Tutar));
                                        amount = isOut ? amount * (-1) : amount;
                                        // IslemTarihi and ValorTarihi are appended to "" so that
                                        // non-string values become text and null becomes an empty
                                        // string; ParseExact then needs exactly eight digits in
                                        // year, month, day order and throws otherwise, which ends
                                        // this block. vkn gets the same concatenation, so it is
                                        // never null.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Aciklama,
                                            islemTarihi = DateTime.ParseExact(det.IslemTarihi + "", "yyyyMMdd", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.KarsiHesapIBAN,
                                            sonBakiye = ConvertToDouble(det.SonBakiye),
                                            tutar = amount,
                                            valorTarihi = DateTime.ParseExact(det.ValorTarihi + "", "yyyyMMdd", CultureInfo.InvariantCulture),
                                            vkn = det.VKN + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                                
                                        });
                                    }
                                }

                                // Currency maps "USD" to 2, any of "TL", "TRY" or "YTL" to 1, and
                                // everything else, null included, to 3, while the raw code is kept
                                // in CurrencyText. Bank links each account back to its entry in
                                // the result.
                                akAccounts.Add(new BankAccount
                                {
                                    AccountName = hsp.HesapNo + "",
                                    Amount = ConvertToDouble(hsp.Bakiye),
                                    Currency = hsp.DovizKodu == "USD" ? 2 : (new string[] { "TL", "TRY", "YTL" }.Contains(hsp.DovizKodu) ? 1 : 3),
                                    CurrencyText = hsp.DovizKodu,
                                    BankName = akb.BankName,
                                    AccountID = hsp.IBAN,
                                    BankType = akb.BankType,
                                    Bank = akb,
                                    Lines = lines
                                });
                            }
                        }

                        // Checked after the accounts are added, so a payload that carries both
                        // data and an error yields its accounts and also shows the message;
                        // MessageBox.Show blocks until the user closes it.
                        if (!string.IsNullOrWhiteSpace(banks.AKBANK.ErrorMessage))
                            MessageBox.Show(banks.AKBANK.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        // The exception goes to Logger.AddLog and is not rethrown, so callers
                        // never see failures that happen inside a bank block.
                        Logger.AddLog(ex);
                    }

                }

                // The remaining blocks repeat this pattern; the comments that follow note only
                // where a block reads, signs or dates its data differently.
                if (banks.KUVEYT != null)
                {
                    try
                    {
                        // Value is read before Success is checked, so a null
                        // GetAccountStatementResult throws here and the block is logged and
                        // skipped.
                        var kuveyt = banks.KUVEYT.GetAccountStatementResult.Value;

                        var kb = result.FirstOrDefault(y => y.BankType == BankTypes.Kuveyt);
                        var kbAccounts = kb.Accounts;

                        // Accounts are added only when the result reports Success and holds at
                        // least one entry; otherwise the bank entry is left untouched apart from
                        // the error check.
                        if (banks.KUVEYT.GetAccountStatementResult.Success && kuveyt != null && kuveyt.Length > 0)
                        {
                            foreach (var hsp in kuveyt)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Details != null && hsp.Details.Length > 0)
                                {
                                    foreach (var det in hsp.Details)
                                    {

                                        // Amount keeps its source sign here: isOut is just Amount
                                        // below zero, and tutar is the converted Amount. Because
                                        // Amount is compared with zero it is numeric, so the
                                        // object overload of ConvertToDouble turns it into text
                                        // and parses it back. Both dates go through
                                        // Convert.ToDateTime rather than a fixed pattern.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Description,
                                            islemTarihi = Convert.ToDateTime(det.TranDate),
                                            karsiHesapIBAN = det.Iban,
                                            sonBakiye = ConvertToDouble(det.CurrentBalance),
                                            tutar = ConvertToDouble(det.Amount),
                                            valorTarihi = Convert.ToDateTime(det.ValueDate),
                                            vkn = det.SenderIdentityNumber + "",
                                            isOut = det.Amount < 0,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // AccountName comes from ProductCode and AccountID from the IBAN;
                                // "TL" maps to 1, "USD" to 2 and anything else to 3.
                                kbAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.BranchName + "",
                                    AccountName = hsp.ProductCode + "",
                                    Amount = ConvertToDouble(hsp.Balance),
                                    Currency = hsp.FECName == "TL" ? 1 : (hsp.FECName == "USD" ? 2 : 3),
                                    BankName = kb.BankName,
                                    CurrencyText = hsp.FECName,
                                    AccountID = hsp.IBAN,
                                    BankType = kb.BankType,
                                    Bank = kb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.KUVEYT.ErrorMessage))
                            MessageBox.Show(banks.KUVEYT.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.ZIRAAT != null)
                {
                    try
                    {
                        var ziraat = banks.ZIRAAT.Bakiye;

                        var zb = result.FirstOrDefault(y => y.BankType == BankTypes.Ziraat);
                        var zbAccounts = zb.Accounts;

                        if (ziraat != null)
                        {
                            foreach (var hsp in ziraat)
                            {
                                // CariBakiye is converted first so that the account can be dropped
                                // before any of its lines are built.
                                var amount2 = ConvertToDouble(hsp.CariBakiye);

                                // Accounts with a negative current balance are skipped entirely,
                                // lines included, while zero and positive balances are kept; a
                                // CariBakiye of "-10,00" converts to -10 and that account never
                                // reaches the result.
                                if (amount2 < 0)
                                {
                                    continue;
                                }

                                // Lines are built only for accounts that passed the balance check
                                // above.
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Detay != null && hsp.Detay.Length > 0)
                                {
                                    foreach (var det in hsp.Detay)
                                    {
                                        // Only a BorcAlacak of "A" counts as incoming; any other
                                        // code gets the absolute amount negated, so a Tutar of
                                        // "75" with another code becomes -75.
                                        var isOut2 = det.BorcAlacak != "A";
                                        var amount = Math.Abs(ConvertToDouble(det.Tutar));
                                        amount = isOut2 ? amount * (-1) : amount;
                                        // Referans is appended to both the description and
                                        // karsiHesapIBAN, so in this block the counterparty field
                                        // holds IslemAciklama plus Referans. IslemZamani goes
                                        // through Convert.ToDateTime, while Valor must be six
                                        // digits in two-digit year, month, day order.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Aciklama + " " + det.Referans,
                                            islemTarihi = Convert.ToDateTime(det.IslemZamani),
                                            karsiHesapIBAN = det.IslemAciklama + " " + det.Referans,
                                            sonBakiye = ConvertToDouble(det.Bakiye),
                                            tutar = amount,
                                            valorTarihi = DateTime.ParseExact(det.Valor + "", "yyMMdd", CultureInfo.InvariantCulture),
                                            vkn = det.musteriVergiNumarasi + "",
                                            isOut = isOut2,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // AccountID reuses HesapNo, and only "TRY" maps to 1 here, so a
                                // "TL" code would be reported as 3.
                                zbAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.SubeAdi + "",
                                    AccountName = hsp.HesapNo + "",
                                    Amount = ConvertToDouble(hsp.CariBakiye),
                                    Currency = hsp.DovizTipi == "TRY" ? 1 : (hsp.DovizTipi == "USD" ? 2 : 3),
                                    CurrencyText = hsp.DovizTipi,
                                    BankName = zb.BankName,
                                    AccountID = hsp.HesapNo,
                                    BankType = zb.BankType,
                                    Bank = zb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.ZIRAAT.ErrorMessage))
                            MessageBox.Show(banks.ZIRAAT.ErrorMessage);


                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.QNB != null)
                {
                    try
                    {
                        var qnbx = banks.QNB;
                        var qnb = result.FirstOrDefault(y => y.BankType == BankTypes.Qnb);
                        var qnbAccounts = qnb.Accounts;

                        // qnbTxs may be null; then no accounts are added, but the error message
                        // below is still checked.
                        if (qnbx?.qnbTxs != null)
                        {
                            foreach (var hsp in qnbx.qnbTxs)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // Null or empty transactions leave the account with an empty line
                                // list, and the account is still added.
                                if (hsp.transactions != null && hsp.transactions.Length > 0)
                                {
                                    foreach (var det in hsp.transactions)
                                    {
                                        // A debitOrCreditCode of "A" keeps the amount positive;
                                        // any other code negates it after Math.Abs.
                                        var isOut = det.debitOrCreditCode != "A";
                                        var amount = Math.Abs(ConvertToDouble(det.transactionAmount));
                                        amount = isOut ? amount * (-1) : amount;
                                        // karsiHesapIBAN is filled with productOperationRefNo and
                                        // muhasebeFisNo joined by a space, and both dates are
                                        // turned into text with + "" before Convert.ToDateTime.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.transactionDescription,
                                            islemTarihi = Convert.ToDateTime(det.transactionDate + ""),
                                            karsiHesapIBAN = det.productOperationRefNo + " " + det.muhasebeFisNo,
                                            sonBakiye = ConvertToDouble(det.transactionBalance),
                                            tutar = amount,
                                            valorTarihi = Convert.ToDateTime(det.valueDate + ""),
                                            vkn = det.opponentTAXNoPIDNo + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // AccountName joins accountTitle and accountType; currency maps
                                // "TRY" to 1, "USD" to 2 and anything else to 3.
                                qnbAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.branchName + "",
                                    AccountName = hsp.accountTitle + " " + hsp.accountType,
                                    Amount = ConvertToDouble(hsp.accountBalance),
                                    Currency = hsp.accountCurrencyCode == "TRY" ? 1 : (hsp.accountCurrencyCode == "USD" ? 2 : 3),
                                    CurrencyText = hsp.accountCurrencyCode,
                                    BankName = qnb.BankName,
                                    AccountID = hsp.iban,
                                    BankType = qnb.BankType,
                                    Bank = qnb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.QNB.ErrorMessage))
                            MessageBox.Show(banks.QNB.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.VAKIF != null)
                {
                    try
                    {
                        var vakif = banks.VAKIF.Hesaplar;

                        var vkf = result.FirstOrDefault(y => y.BankType == BankTypes.Vakif);
                        var vkfAccounts = vkf.Accounts;

                        if (vakif != null)
                        {
                            foreach (var hsp in vakif)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // Hareketler may be null or empty; the account is still added,
                                // just with no lines.
                                if (hsp.Hareketler != null && hsp.Hareketler.Length > 0)
                                {
                                    foreach (var det in hsp.Hareketler)
                                    {
                                        // The same rule as above, with "A" as the only incoming
                                        // code: the absolute amount is negated for every other
                                        // code.
                                        var isOut = det.BorcAlacak != "A";
                                        var amount = Math.Abs(ConvertToDouble(det.Tutar));
                                        amount = isOut ? amount * (-1) : amount;
                                        // IslemTarihi must read as a four-digit year with dashes
                                        // followed by a 24-hour time with seconds. valorTarihi is
                                        // not set in this block, so it keeps the BankLines
                                        // default. When Detaylar is null, karsiHesapIBAN is null
                                        // and vkn becomes an empty string through the + ""
                                        // concatenation.
                                        var doc = new BankLines
                                        {
                                            aciklama = det.Aciklama + " " + det.KartNo,
                                            islemTarihi = DateTime.ParseExact(det.IslemTarihi + "", "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.Detaylar?.GonderenIbanKumarasi,
                                            sonBakiye = ConvertToDouble(det.IslemSonrasıBakiye),
                                            tutar = amount,
                                            vkn = det.Detaylar?.GonderenKimlikNumarasi + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(doc);
                                    }
                                }

                                // AccountName uses HesapRumuzu and AccountID uses HesapNo; here
                                // "TL", not "TRY", maps to 1.
                                vkfAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.SubeAdi + "",
                                    AccountName = hsp.HesapRumuzu + "",
                                    Amount = ConvertToDouble(hsp.CariBakiye),
                                    Currency = hsp.DovizTipi == "TL" ? 1 : (hsp.DovizTipi == "USD" ? 2 : 3),
                                    CurrencyText = hsp.DovizTipi,
                                    BankName = vkf.BankName,
                                    AccountID = hsp.HesapNo,
                                    BankType = vkf.BankType,
                                    Bank = vkf,
                                    Lines = lines
                                });
                            }
                        }

                        // When there is no ErrorMessage but the account array is empty,
                        // IslemAciklamasi is shown instead, so a response with no accounts still
                        // produces a message.
                        if (!string.IsNullOrWhiteSpace(banks.VAKIF.ErrorMessage))
                            MessageBox.Show(banks.VAKIF.ErrorMessage);
                        else if (vakif.Length < 1)
                        { MessageBox.Show(banks.VAKIF.IslemAciklamasi); }
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.ALBARAKA != null)
                {
                    try
                    {
                        // The movements are read through responseData, so a null responseData
                        // throws here and the whole block is logged and skipped.
                        var alb = banks.ALBARAKA.responseData.hesapHareketleri;

                        var ab = result.FirstOrDefault(y => y.BankType == BankTypes.Albaraka);
                        var abAccounts = ab.Accounts;

                        // Hesaplar decides between two ways of building accounts: with a non-empty
                        // account list, movements are matched to accounts by hesapNo; without one,
                        // each movement group in alb becomes an account of its own.
                        var albHsps = banks.ALBARAKA.Hesaplar;
                        if (alb != null)
                        {
                            // This is false for both a null list and an empty one, because a
                            // lifted comparison with null yields false.
                            if (albHsps?.Count > 0)
                            {
                                foreach (var hsp in albHsps)
                                {
                                    List<BankLines> lines = new List<BankLines>();
                                    // For one account, movements are gathered from every group
                                    // whose hesapNo equals the account's, skipping groups with
                                    // null or empty hesapHareket, and flattened in group order. An
                                    // account with no matching group is still added with an empty
                                    // line list.
                                    foreach (var det in alb.Where(x => x.hesapNo == hsp.hesapNo && x.hesapHareket != null && x.hesapHareket.Any()).SelectMany(x => x.hesapHareket))
                                    {
                                        var isOut = det.borcAlacak != "A";
                                        // islemTutari does not go through Math.Abs, so the sign
                                        // rule below flips whatever sign the source already has:
                                        // "30" with a code other than "A" becomes -30, while "-30"
                                        // would become 30.
                                        var amount = ConvertToDouble(det.islemTutari);
                                        var bakiye = ConvertToDouble(det.bakiye);
                                        amount = isOut ? amount * (-1) : amount;
                                        // tarih and saat are joined with no separator and must
                                        // together form fourteen digits. sonBakiye adds the signed
                                        // amount to the source bakiye, so a bakiye of 100 with an
                                        // outgoing 30 gives 70.
                                        var d = new BankLines
                                        {
                                            aciklama = det.aciklama + " " + det.BranchCode,
                                            islemTarihi = DateTime.ParseExact(det.tarih + det.saat, "yyyyMMddHHmmss", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.karsiHesapIban,
                                            sonBakiye = bakiye + amount,
                                            tutar = amount,
                                            vkn = det.karsiHesapTcknVkn + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(d);
                                    }

                                    // Account data comes from the Hesaplar entry: the balance from
                                    // toplamBakiye, the identifier from iban, and the currency
                                    // from paraCinsi, with "TRY" mapped to 1.
                                    abAccounts.Add(new BankAccount
                                    {
                                        BranchName = hsp.sube,
                                        AccountName = hsp.hesapNo + " " + hsp.hesapTipi,
                                        Amount = ConvertToDouble(hsp.toplamBakiye),
                                        Currency = hsp.paraCinsi == "TRY" ? 1 : (hsp.paraCinsi == "USD" ? 2 : 3),
                                        CurrencyText = hsp.paraCinsi,
                                        BankName = ab.BankName,
                                        AccountID = hsp.iban,
                                        BankType = ab.BankType,
                                        Bank = ab,
                                        Lines = lines
                                    });
                                }
                            }
                            else
                            {
                                // Fallback when no account list came back: each movement group
                                // stands in for an account, and its movements are mapped with the
                                // same rules as above.
                                foreach (var hsp in alb)
                                {
                                    List<BankLines> lines = new List<BankLines>();
                                    if (hsp.hesapHareket != null && hsp.hesapHareket.Length > 0)
                                    {
                                        foreach (var det in hsp.hesapHareket)
                                        {
                                            var isOut = det.borcAlacak != "A";
                                            var amount = ConvertToDouble(det.islemTutari);
                                            var bakiye = ConvertToDouble(det.bakiye);
                                            amount = isOut ? amount * (-1) : amount;
                                            lines.Add(new BankLines
                                            {
                                                aciklama = det.aciklama + " " + det.BranchCode,
                                                islemTarihi = DateTime.ParseExact(det.tarih + det.saat, "yyyyMMddHHmmss", CultureInfo.InvariantCulture),
                                                karsiHesapIBAN = det.karsiHesapIban,
                                                sonBakiye = bakiye + amount,
                                                tutar = amount,
                                                vkn = det.karsiHesapTcknVkn + "",
                                                isOut = isOut,
                                                TxHash = det.TxHash,
                                                isTaken = false
                                            });
                                        }
                                    }

                                    // Without account details, BranchName is empty, Currency is
                                    // fixed at 1 with "-" as its text, and Amount is the sonBakiye
                                    // of the latest-dated line, or 0 when the group had no
                                    // movements. OrderByDescending is stable, so among lines with
                                    // the same timestamp the first in source order wins.
                                    abAccounts.Add(new BankAccount
                                    {
                                        BranchName = "",
                                        AccountName = hsp.hesapNo + "",
                                        Amount = lines?.OrderByDescending(x => x.islemTarihi).FirstOrDefault()?.sonBakiye ?? 0,
                                        Currency = 1,
                                        CurrencyText = "-",
                                        BankName = ab.BankName,
                                        AccountID = hsp.hesapIban,
                                        BankType = ab.BankType,
                                        Bank = ab,
                                        Lines = lines
                                    });
                                }
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.ALBARAKA.ErrorMessage))
                            MessageBox.Show(banks.ALBARAKA.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }


                }

                if (banks.GARANTI != null)
                {
                    try
                    {
                        var gar = banks.GARANTI.hesap;

                        var gb = result.FirstOrDefault(y => y.BankType == BankTypes.Garanti);
                        var gbAccounts = gb.Accounts;

                        if (gar != null)
                        {
                            foreach (var hsp in gar)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // accountActivities is a list here, so emptiness is tested with
                                // Count; a null or empty list leaves the account with no lines.
                                if (hsp.accountActivities != null && hsp.accountActivities.Count > 0)
                                {
                                    foreach (var det in hsp.accountActivities)
                                    {
                                        // Commas are stripped before conversion, so this payload
                                        // is read with commas as grouping and a point as decimal:
                                        // "-1,234.50" becomes "-1234.50" and then -1234.5. The
                                        // source sign is kept and alone decides isOut.
                                        var amount = ConvertToDouble(det.Amount.Replace(",", ""));
                                        var isOut = amount < 0;
                                        // ActivityDate must be day.month.year with no time, so
                                        // every line here falls at midnight; the account's
                                        // BranchNum is appended to each description.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Explanation + " " + hsp.BranchNum,
                                            islemTarihi = DateTime.ParseExact(det.ActivityDate + "", "dd.MM.yyyy", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.CorrIBAN,
                                            sonBakiye = ConvertToDouble(det.Balance.Replace(",", "")),
                                            tutar = amount,
                                            vkn = det.CorrVKN + "",
                                            isOut = amount < 0,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // Balance gets the same comma stripping; AccountName joins
                                // AccountName and AccountNum, and "TL" maps to 1.
                                gbAccounts.Add(new BankAccount
                                {
                                    BranchName = "",
                                    AccountName = hsp.AccountName + " " + hsp.AccountNum,
                                    Amount = ConvertToDouble(hsp.Balance.Replace(",", "")),
                                    Currency = hsp.CurrencyCode == "TL" ? 1 : (hsp.CurrencyCode == "USD" ? 2 : 3),
                                    CurrencyText = hsp.CurrencyCode,
                                    BankName = gb.BankName,
                                    AccountID = hsp.IBAN,
                                    BankType = gb.BankType,
                                    Bank = gb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.GARANTI.ErrorMessage))
                            MessageBox.Show(banks.GARANTI.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.YKB != null)
                {
                    try
                    {
                        var ykb = banks.YKB.hesap;

                        var yk = result.FirstOrDefault(y => y.BankType == BankTypes.Yapikredi);
                        var ykbAccounts = yk.Accounts;

                        if (ykb != null)
                        {
                            foreach (var hsp in ykb)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // A null hareketler is turned by the null-conditional into a
                                // skipped line list rather than an exception; the account itself
                                // is still added.
                                if (hsp.hareketler?.hareket != null && hsp.hareketler?.hareket.Length > 0)
                                {
                                    foreach (var det in hsp.hareketler?.hareket)
                                    {
                                        var isOut = det.borcAlacak != "A";
                                        // tutar has its commas removed, is made absolute, and is
                                        // negated unless borcAlacak is "A".
                                        var amount = Math.Abs(ConvertToDouble(det.tutar.Replace(",", "")));
                                        amount = isOut ? amount * (-1) : amount;
                                        // fizikselIslemTarihi and saat are joined and parsed as
                                        // two-digit year, month, day, hours, minutes, seconds and
                                        // hundredths, so the date part must be six digits and saat
                                        // eight. A null or empty saat is replaced by eight zeros,
                                        // which gives midnight.
                                        var doc = new BankLines
                                        {
                                            aciklama = det.gonderenAd + " " + det.aciklama + " " + hsp.subeAdi,
                                            islemTarihi = DateTime.ParseExact(det.fizikselIslemTarihi + (string.IsNullOrEmpty(det.saat) ? "00000000" : det.saat), "yyMMddHHmmssff", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.gonderenIbanNo,
                                            sonBakiye = ConvertToDouble(det.anlikBakiye.Replace(",", "")),
                                            tutar = amount,
                                            vkn = det.karsiHesapVNo + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(doc);
                                    }
                                }

                                // Amount comes from kapanisBakiyesi with commas stripped, and both
                                // AccountID and AccountName use hesapNo.
                                ykbAccounts.Add(new BankAccount
                                {
                                    BranchName = "",
                                    AccountName = hsp.hesapNo + "",
                                    Amount = ConvertToDouble(hsp.kapanisBakiyesi.Replace(",", "")),
                                    Currency = hsp.dovizTipi == "TL" ? 1 : (hsp.dovizTipi == "USD" ? 2 : 3),
                                    CurrencyText = hsp.dovizTipi,
                                    BankName = yk.BankName,
                                    AccountID = hsp.hesapNo,
                                    BankType = yk.BankType,
                                    Bank = yk,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.YKB.ErrorMessage))
                            MessageBox.Show(banks.YKB.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.HALKBANK != null)
                {
                    try
                    {
                        var hlk = banks.HALKBANK.Hesaplar;

                        var hb = result.FirstOrDefault(y => y.BankType == BankTypes.Halkbank);
                        var hblkAccounts = hb.Accounts;

                        if (hlk != null)
                        {
                            foreach (var hsp in hlk)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Hareketler != null && hsp.Hareketler.Count > 0)
                                {
                                    foreach (var det in hsp.Hareketler)
                                    {
                                        // The sign is read from the text: a "-" anywhere in
                                        // HareketTutari marks the line as outgoing. Both "-" and
                                        // "+" are removed before conversion, so "-1.250,00" yields
                                        // 1250 and then -1250.
                                        var isOut = det.HareketTutari.Contains("-");
                                        var amount = Math.Abs(ConvertToDouble(det.HareketTutari.Replace("-", "").Replace("+", "")));
                                        amount = isOut ? amount * (-1) : amount;
                                        // Tarih must be day/month/year and Saat
                                        // hours:minutes:seconds, joined by a space. Bakiye is
                                        // unsigned the same way as the amount and multiplied by -1
                                        // when it contains "-". The description chains Aciklama,
                                        // EkstreAciklama and the two names, with " => " before
                                        // KarsiAdSoyad.
                                        var doc = new BankLines
                                        {
                                            aciklama = det.Aciklama + " " + det.EkstreAciklama + " " + det.IslemYapanAdSoyad + " => " + det.KarsiAdSoyad,
                                            islemTarihi = DateTime.ParseExact(det.Tarih + " " + det.Saat, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.KarsiHesapIBAN,
                                            sonBakiye = ConvertToDouble(det.Bakiye.Replace("-", "").Replace("+", "")) * (det.Bakiye.Contains("-") ? -1 : 1),
                                            tutar = amount,
                                            vkn = det.IslemYapanKimlikNo + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(doc);
                                    }
                                }

                                // The account balance follows the same strip-and-resign rule as
                                // the line balances, and "TRY" maps to 1.
                                hblkAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.SubeAdi + "",
                                    AccountName = hsp.HesapAdi + "",
                                    Amount = ConvertToDouble(hsp.Bakiye.Replace("-", "").Replace("+", "")) * (hsp.Bakiye.Contains("-") ? -1 : 1),
                                    Currency = hsp.HesapCinsi == "TRY" ? 1 : (hsp.HesapCinsi == "USD" ? 2 : 3),
                                    CurrencyText = hsp.HesapCinsi,
                                    BankName = hb.BankName,
                                    AccountID = hsp.HesapNo,
                                    BankType = hb.BankType,
                                    Bank = hb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.HALKBANK.ErrorMessage))
                            MessageBox.Show(banks.HALKBANK.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.ISBANK != null)
                {
                    try
                    {
                        var isbank = banks.ISBANK.Hesaplar;

                        var ib = result.FirstOrDefault(y => y.BankType == BankTypes.İşbank);
                        var ibAccounts = ib.Accounts;

                        if (isbank != null)
                        {
                            foreach (var hsp in isbank)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Hareketler != null && hsp.Hareketler.Count > 0)
                                {
                                    foreach (var det in hsp.Hareketler)
                                    {
                                        // Miktar is numeric here, so isOut and tutar keep the
                                        // source sign, and no counterparty account is set on these
                                        // lines. Tarih with ISL_Saat and valor use fixed patterns,
                                        // and any mismatch throws out of the whole block.
                                        var doc = new BankLines
                                        {
                                            aciklama = det.Aciklama + " " + det.IslemiYapanSubeAdi + " | " + det.MüşteriAçıklama,
                                            islemTarihi = DateTime.ParseExact(det.Tarih + " " + det.ISL_Saat, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                                            sonBakiye = ConvertToDouble(det.Bakiye),
                                            tutar = ConvertToDouble(det.Miktar),
                                            valorTarihi = DateTime.ParseExact(det.valor + "", "yyMMdd", CultureInfo.InvariantCulture),
                                            vkn = det.KarsiHesapVKN + "",
                                            isOut = (det.Miktar < 0),
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };


                                        // A line is kept only when its time lies between the start
                                        // of dt1's day and the midnight after dt2's day, with both
                                        // ends inclusive, so a line stamped exactly at that
                                        // closing midnight is still kept.
                                        if (!(doc.islemTarihi >= dt1.Date && doc.islemTarihi <= dt2.Date.AddDays(1)))
                                        {
                                            continue;
                                        }
                                        lines.Add(doc);
                                    }
                                }

                                // Account fields come from Tanimlamalar. Spaces are removed from
                                // DovizTuru before comparing, and both "TL" and "TRY" map to 1;
                                // the cleaned code is also what CurrencyText stores.
                                ibAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.Tanimlamalar.SubeAdi + "",
                                    AccountName = hsp.Tanimlamalar.HesapNo + " " + hsp.Tanimlamalar.HesapTuru,
                                    Amount = ConvertToDouble(hsp.Tanimlamalar.Bakiye),
                                    Currency = (hsp.Tanimlamalar.DovizTuru.Replace(" ", "") == "TL" || hsp.Tanimlamalar.DovizTuru.Replace(" ", "") == "TRY") ? 1 : (hsp.Tanimlamalar.DovizTuru.Replace(" ", "") == "USD" ? 2 : 3),
                                    CurrencyText = hsp.Tanimlamalar.DovizTuru.Replace(" ", ""),
                                    BankName = ib.BankName,
                                    AccountID = hsp.Tanimlamalar.HesapNo,
                                    BankType = ib.BankType,
                                    Bank = ib,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.ISBANK.ErrorMessage))
                            MessageBox.Show(banks.ISBANK.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        // An exception whose message mentions DateTime is shown to the user as a
                        // fixed message box instead of being logged; every other exception is
                        // logged as in the other blocks.
                        if (ex.Message.Contains("DateTime"))
                        {
                            MessageBox.Show("İşbankası Verisi İşlenilemedi. Bankaya Hatalı Başvuru Yapılmış.");
                        }
                        else Logger.AddLog(ex);
                    }
                }

                if (banks.VKFKTLM != null)
                {
                    try
                    {
                        var vkfktlm = banks.VKFKTLM.VakifKatAccs;

                        var vkfaktlm = result.FirstOrDefault(y => y.BankType == BankTypes.VakifKatilim);
                        var vkfktlmAccounts = vkfaktlm.Accounts;

                        if (vkfktlm != null)
                        {
                            foreach (var hsp in vkfktlm)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // TxDetails is a list here; a null or empty list leaves the
                                // account without lines.
                                if (hsp.TxDetails != null && hsp.TxDetails.Count > 0)
                                {
                                    foreach (var det in hsp.TxDetails)
                                    {
                                        // Amount is nullable, and a lifted comparison with null
                                        // yields false, so a line without an amount is not marked
                                        // outgoing.
                                        var isOut = (det.Amount < 0);
                                        // Which party counts as the counterparty depends on
                                        // direction: outgoing lines take the receiver's account
                                        // and tax number, incoming ones the sender's. The date
                                        // falls back from TranDate to SystemDate to
                                        // DateTime.MinValue, and the balance from Balance to
                                        // Balance1.
                                        var doc = new BankLines
                                        {
                                            aciklama = det.Comment + " | " + det.TranBranchName + " | " + det.TransactionTypeDescription + " | " + det.SenderName + " => " + det.ReceiverName,
                                            islemTarihi = (det.TranDate ?? det.SystemDate) ?? DateTime.MinValue,
                                            karsiHesapIBAN = isOut ? det.ReceiverAccountNumber : det.SenderAccountNumber,
                                            sonBakiye = ConvertToDouble((det.Balance ?? det.Balance1)),
                                            tutar = ConvertToDouble(det.Amount.Value),
                                            vkn = isOut ? det.ReceiverTaxNumber + "" : det.SenderTaxNumber + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(doc);
                                    }
                                }

                                // AccountName joins AccountAlias, AccountNumber, AccountSuffix and
                                // FECName with spaces; FECName "TL" maps to 1.
                                vkfktlmAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.BranchName + "",
                                    AccountName = hsp.AccountAlias + " " + hsp.AccountNumber + " " + hsp.AccountSuffix + " " + hsp.FECName,
                                    Amount = ConvertToDouble(hsp.Balance),
                                    Currency = hsp.FECName == "TL" ? 1 : (hsp.FECName == "USD" ? 2 : 3),
                                    CurrencyText = hsp.FECName,
                                    BankName = vkfaktlm.BankName,
                                    AccountID = hsp.IBAN,
                                    BankType = vkfaktlm.BankType,
                                    Bank = vkfaktlm,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.VKFKTLM.ErrorMessage))
                            MessageBox.Show(banks.VKFKTLM.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.TKFNS != null)
                {
                    try
                    {
                        var tkfns = banks.TKFNS.Hesaplar;

                        var tkfai = result.FirstOrDefault(y => y.BankType == BankTypes.TurkiyeFinans);
                        var tkfAccounts = tkfai.Accounts;

                        if (tkfns != null)
                        {
                            foreach (var hsp in tkfns)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Aktiviteler != null && hsp.Aktiviteler.Count > 0)
                                {
                                    foreach (var det in hsp.Aktiviteler)
                                    {
                                        // Tutar keeps its source sign, and that sign alone sets
                                        // isOut.
                                        var amount = ConvertToDouble(det.Tutar);
                                        var isOut = amount < 0;
                                        // The time is the second space-separated token of
                                        // IslemSaati, joined to Tarih; when TryParseExact fails,
                                        // the line is dated DateTime.MinValue instead of aborting
                                        // the block.
                                        var isdate = DateTime.TryParseExact(det.Tarih + " " + det.IslemSaati.Split(' ')[1],
                                                          "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dt);
                                        // JoinIfNotEmpty drops blank parts and adds " | " after
                                        // each part it keeps, while Aciklama2 is appended as is:
                                        // with EftDescription "X", a blank AdSoyad, Vkn "9",
                                        // Aciklama1 "Y" and Aciklama2 "Z", the result is "X | 9 |
                                        // Y | Z". vkn is copied without + "", so it may stay null.
                                        var doc = new BankLines
                                        {
                                            aciklama = JoinIfNotEmpty(det.EftDescription) + JoinIfNotEmpty(det.AdSoyad) + JoinIfNotEmpty(det.Vkn) + JoinIfNotEmpty(det.Aciklama1) + det.Aciklama2,
                                            islemTarihi = isdate ? dt : DateTime.MinValue,
                                            karsiHesapIBAN = det.Iban + "",
                                            sonBakiye = ConvertToDouble(det.IslemSonuBakiye),
                                            tutar = amount,
                                            vkn = det.Vkn,
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        };
                                        lines.Add(doc);
                                    }
                                }

                                // AccountName is HesapNo as given, and ParaKod "TRY" maps to 1.
                                tkfAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.SubeAdi + "",
                                    AccountName = hsp.HesapNo,
                                    Amount = ConvertToDouble(hsp.Bakiye),
                                    Currency = hsp.ParaKod == "TRY" ? 1 : (hsp.ParaKod == "USD" ? 2 : 3),
                                    CurrencyText = hsp.ParaKod,
                                    BankName = tkfai.BankName,
                                    AccountID = hsp.IBAN,
                                    BankType = tkfai.BankType,
                                    Bank = tkfai,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.TKFNS.ErrorMessage))
                            MessageBox.Show(banks.TKFNS.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.EMLAK != null)
                {
                    try
                    {
                        var eml = banks.EMLAK.GetAccountStatementResult.Value;

                        var emlk = result.FirstOrDefault(y => y.BankType == BankTypes.Emlak);
                        var emlkAccounts = emlk.Accounts;

                        // This block has the same shape as the earlier statement-result block:
                        // accounts are added only for a successful, non-empty result.
                        if (banks.EMLAK.GetAccountStatementResult.Success && eml != null && eml.Length > 0)
                        {
                            foreach (var hsp in eml)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Details != null && hsp.Details.Length > 0)
                                {
                                    foreach (var det in hsp.Details)
                                    {
                                        // Amount's own sign sets isOut, and tutar keeps that sign;
                                        // no debit/credit code is consulted.
                                        var isOut = det.Amount < 0;
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Description,
                                            islemTarihi = Convert.ToDateTime(det.TranDate),
                                            karsiHesapIBAN = det.Iban,
                                            sonBakiye = ConvertToDouble(det.CurrentBalance),
                                            tutar = ConvertToDouble(det.Amount),
                                            valorTarihi = Convert.ToDateTime(det.ValueDate),
                                            vkn = det.SenderIdentityNumber + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                emlkAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.BranchName + "",
                                    AccountName = hsp.ProductCode + "",
                                    Amount = ConvertToDouble(hsp.Balance),
                                    Currency = hsp.FECName == "TL" ? 1 : (hsp.FECName == "USD" ? 2 : 3),
                                    CurrencyText = hsp.FECName,
                                    BankName = emlk.BankName,
                                    AccountID = hsp.IBAN,
                                    BankType = emlk.BankType,
                                    Bank = emlk,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.EMLAK.ErrorMessage))
                            MessageBox.Show(banks.EMLAK.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.TEB != null)
                {
                    try
                    {
                        var teb = banks.TEB.Harekets;

                        var tb = result.FirstOrDefault(y => y.BankType == BankTypes.Teb);
                        var tbAccounts = tb.Accounts;

                        // Harekets must be non-empty. Each item becomes one account whose balance
                        // and currency are derived from its lines, because no account balance
                        // field is read.
                        if (teb != null && teb.Count > 0)
                        {
                            foreach (var hsp in teb)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // Currency defaults to "TL" and is overwritten by every non-blank
                                // ParaKodu in the lines, so the last such code wins and an account
                                // without lines is reported as TL with currency 1.
                                var crn = "TL";
                                if (hsp?.Detaylar?.DetayListesi != null && hsp.Detaylar.DetayListesi.Length > 0)
                                {
                                    foreach (var det in hsp.Detaylar.DetayListesi)
                                    {
                                        if (!string.IsNullOrWhiteSpace(det.ParaKodu)) crn = det.ParaKodu;
                                        // Here "B" alone marks a line as outgoing, and the amount
                                        // is negated as given, without Math.Abs.
                                        var isOut = det.Ba == "B";
                                        var amount = ConvertToDouble(det.Tutar);
                                        amount = isOut ? amount * (-1) : amount;
                                        // The tax number comes from AlacakliVKN on outgoing lines
                                        // and from BorcluVKN otherwise, and karsiHesapIBAN is
                                        // always empty in this block.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.IslemAciklama + " | " + det.Aciklama + " | " + det.GonderenAd,
                                            islemTarihi = Convert.ToDateTime(det.IslemTarihi),
                                            karsiHesapIBAN = "",
                                            sonBakiye = ConvertToDouble(det.AnlikBakiye),
                                            tutar = amount,
                                            vkn = (det.Ba == "B" ? det.AlacakliVKN : det.BorcluVKN) + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // Amount is the AnlikBakiye of the latest-dated line, or 0 when
                                // there are none; lines that tie on date keep the first in source
                                // order.
                                tbAccounts.Add(new BankAccount
                                {
                                    BranchName = "",
                                    AccountName = hsp.HesapNo + "",
                                    Amount = lines?.OrderByDescending(x => x.islemTarihi).FirstOrDefault()?.sonBakiye ?? 0,
                                    Currency = crn == "TL" ? 1 : (crn == "USD" ? 2 : 3),
                                    CurrencyText = crn,
                                    BankName = tb.BankName,
                                    AccountID = hsp.HesapNo,
                                    BankType = tb.BankType,
                                    Bank = tb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.TEB.ErrorMessage))
                            MessageBox.Show(banks.TEB.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }


                }

                if (banks.DENIZ != null)
                {
                    try
                    {
                        // The null-conditionals let a missing Data or Accounts skip the account
                        // loop without an exception.
                        var deniz = banks.DENIZ?.Data?.Accounts;

                        var dnz = result.FirstOrDefault(y => y.BankType == BankTypes.Deniz);
                        var dnzAccounts = dnz.Accounts;

                        if (deniz != null && deniz.Count > 0)
                        {
                            foreach (var hsp in deniz)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.Transactions != null && hsp.Transactions.Length > 0)
                                {
                                    foreach (var det in hsp.Transactions)
                                    {
                                        // TransactionDetail1 is used as the tax number only when
                                        // its text is 10 or 11 characters long; otherwise
                                        // DestinationAccountIdendityNumber replaces it. A null
                                        // TransactionDetail1 becomes "" and so always falls back.
                                        var ktv = det.TransactionDetail1 + "";
                                        if (!new int[] { 10, 11 }.Contains(ktv.Length))
                                            ktv = det.DestinationAccountIdendityNumber;
                                        var hs = det.TransactionDetail2;
                                        // "@@@".ToArray() gives three '@' characters, so Split
                                        // cuts at every single '@' and index 0 is the text before
                                        // the first one: "A@B@@@C" gives "A". The cut happens only
                                        // when "@@@" appears somewhere in the text.
                                        if (hs.Contains("@@@"))
                                        {
                                            hs = hs.Split("@@@".ToArray())[0];
                                        }

                                        // "B" marks a line as outgoing; the absolute amount is
                                        // negated for those lines and left positive for all
                                        // others.
                                        var isOut = det.DebitCreditType == "B";
                                        var amount = Math.Abs(ConvertToDouble(det.Amount));
                                        amount = isOut ? amount * (-1) : amount;

                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.BankDescription,
                                            islemTarihi = Convert.ToDateTime(det.Date),
                                            karsiHesapIBAN = hs,
                                            sonBakiye = ConvertToDouble(det.BalanceAfterTransaction),
                                            tutar = amount,
                                            valorTarihi = Convert.ToDateTime(det.Valor),
                                            vkn = ktv,
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // AccountID comes from IBANNumber and the balance from
                                // AmountOfBalance; "TRY" maps to 1.
                                dnzAccounts.Add(new BankAccount
                                {
                                    BranchName = "",
                                    AccountName = hsp.AccountName + "",
                                    Amount = ConvertToDouble(hsp.AmountOfBalance),
                                    Currency = hsp.AccountCurrencyCode == "TRY" ? 1 : (hsp.AccountCurrencyCode == "USD" ? 2 : 3),
                                    CurrencyText = hsp.AccountCurrencyCode,
                                    BankName = dnz.BankName,
                                    AccountID = hsp.IBANNumber,
                                    BankType = dnz.BankType,
                                    Bank = dnz,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.DENIZ.ErrorMessage))
                            MessageBox.Show(banks.DENIZ.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.SEKERBANK != null)
                {
                    try
                    {
                        var seker = banks.SEKERBANK.Data;

                        var sekerb = result.FirstOrDefault(y => y.BankType == BankTypes.Şekerbank);
                        var sekerbAccounts = sekerb.Accounts;


                        // Data must be non-null and non-empty for any account to be added.
                        if (seker != null && seker != null && seker.Count > 0)
                        {
                            foreach (var hsp in seker)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                if (hsp.HesapHareketleri != null && hsp.HesapHareketleri.Count > 0)
                                {
                                    foreach (var det in hsp.HesapHareketleri)
                                    {
                                        // Movements without an IslemID are skipped before any
                                        // parsing, so their dates are never read.
                                        if (string.IsNullOrWhiteSpace(det.IslemID)) continue;
                                        // "D" is the only outgoing code here; every other value
                                        // counts as incoming.
                                        var isOut = det.BorcAlacak == "D";
                                        var amount = Math.Abs(ConvertToDouble(det.HareketTutari));
                                        amount = isOut ? amount * (-1) : amount;
                                        // HareketTarihi and HareketSaati must match day/month/year
                                        // and hours:minutes:seconds, and EkDetay2 fills the
                                        // counterparty field.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Aciklama,
                                            islemTarihi = DateTime.ParseExact(det.HareketTarihi + " " + det.HareketSaati, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                                            karsiHesapIBAN = det.EkDetay2,
                                            sonBakiye = ConvertToDouble(det.KapanisBakiye),
                                            tutar = amount,
                                            vkn = det.KarsiHesapVKNTCKN + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // The account balance is taken from KullanilabilirBakiye, and
                                // "TRY" maps to 1.
                                sekerbAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.SubeAdi + "",
                                    AccountName = hsp.HesapNo + "",
                                    Amount = ConvertToDouble(hsp.KullanilabilirBakiye),
                                    Currency = hsp.DovizKodu == "TRY" ? 1 : (hsp.DovizKodu == "USD" ? 2 : 3),
                                    BankName = sekerb.BankName,
                                    CurrencyText = hsp.DovizKodu,
                                    AccountID = hsp.IBAN,
                                    BankType = sekerb.BankType,
                                    Bank = sekerb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.SEKERBANK.ErrorMessage))
                            MessageBox.Show(banks.SEKERBANK.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                if (banks.ZIRAATKATILIM != null)
                {
                    try
                    {
                        var zktlm = banks.ZIRAATKATILIM.Data;

                        var zktlmb = result.FirstOrDefault(y => y.BankType == BankTypes.ZiraatKatilim);
                        var zktlmbAccounts = zktlmb.Accounts;


                        if (zktlm != null && zktlm != null && zktlm.Count > 0)
                        {
                            foreach (var hsp in zktlm)
                            {
                                List<BankLines> lines = new List<BankLines>();
                                // amount is declared outside the loop and overwritten for each
                                // line; only the loop reads it.
                                var amount = 0.0;
                                // A null HesapHareketleri makes the null-conditional skip the
                                // lines, and the account is still added.
                                if (hsp.HesapHareketleri?.HesapHareketiDetail != null && hsp.HesapHareketleri.HesapHareketiDetail.Count > 0)
                                {
                                    foreach (var det in hsp.HesapHareketleri.HesapHareketiDetail)
                                    {
                                        // The amount keeps its source sign, and isOut converts
                                        // HareketTutari a second time to test that sign.
                                        amount = ConvertToDouble(det.HareketTutari);
                                        var isOut = ConvertToDouble(det.HareketTutari) < 0;

                                        // sonBakiye adds the signed amount to SonBakiye, so a
                                        // SonBakiye of 500 with a HareketTutari of "-50" gives
                                        // 450. No counterparty account or value date is set on
                                        // these lines.
                                        lines.Add(new BankLines
                                        {
                                            aciklama = det.Aciklamalar,
                                            islemTarihi = DateTime.ParseExact(det.Tarih + " " + det.Saat, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                                            sonBakiye = ConvertToDouble(det.SonBakiye) + amount,
                                            tutar = amount,
                                            vkn = det.KarsiHesapVKNo + "",
                                            isOut = isOut,
                                            TxHash = det.TxHash,
                                            isTaken = false
                                        });
                                    }
                                }

                                // Account fields come from HesapTanimi; the balance is
                                // KrediliKullanilabilirBakiye, and "TRY" maps to 1.
                                zktlmbAccounts.Add(new BankAccount
                                {
                                    BranchName = hsp.HesapTanimi.SubeAdi + "",
                                    AccountName = hsp.HesapTanimi.HesapAdi + "",
                                    Amount = ConvertToDouble(hsp.HesapTanimi.KrediliKullanilabilirBakiye),
                                    Currency = hsp.HesapTanimi.HesapCinsi == "TRY" ? 1 : hsp.HesapTanimi.HesapCinsi == "USD" ? 2 : 3,
                                    BankName = zktlmb.BankName,
                                    CurrencyText = hsp.HesapTanimi.HesapCinsi,
                                    AccountID = hsp.HesapTanimi.HesapNumarasi,
                                    BankType = zktlmb.BankType,
                                    Bank = zktlmb,
                                    Lines = lines
                                });
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(banks.ZIRAATKATILIM.ErrorMessage))
                            MessageBox.Show(banks.ZIRAATKATILIM.ErrorMessage);
                    }
                    catch (Exception ex)
                    {
                        Logger.AddLog(ex);
                    }
                }

                // This is reached even when every bank block failed; in that case the entries hold
                // only what GetBanks supplied.
                return result;
            }
            catch (Exception ex)
            {
                // The exception is printed, then rethrown with a bare throw, so the caller sees
                // the original stack trace.
                Console.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds joined descriptions: it returns "" for null, empty or whitespace input and
        /// otherwise the text followed by " | ", so a separator appears only after parts that
        /// exist.
        /// </summary>
        string JoinIfNotEmpty(string str)
        {
            if (string.IsNullOrWhiteSpace(str)) return "";
            else return str + " | ";
        }

        /// <summary>
        /// Accepts a comma or a point as the decimal separator and either one as grouping. Blank
        /// input gives 0.0, and any text that is still not a number after the rewrite makes
        /// double.Parse throw a FormatException, which the calling bank block catches.
        /// </summary>
        private double ConvertToDouble(string input)
        {
            if (string.IsNullOrWhiteSpace(input)) return 0.0;

            // Treats the last comma or point as the decimal separator and drops the others
            input = input.Replace(',', '.');
            var index = input.LastIndexOf('.');
            if (index > -1)
            {
                // Every separator before the last is dropped, and the last becomes a point:
                // "1.234,56" turns into "1.234.56", the last point is at index 5, and "1234" +
                // ".56" parses to 1234.56. A lone separator is always taken as decimal, so "1.234"
                // parses to 1.234.
                input = input.Substring(0, index).Replace(".", "") + input.Substring(index);
            }

            // InvariantCulture fixes the point as the decimal separator whatever the machine's
            // culture is.
            return double.Parse(input, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Handles numeric and other non-string fields by passing their ToString text to the string
        /// overload, and null becomes "" and so 0.0. A double's text follows the current culture,
        /// and the separator rewrite accepts either a comma or a point decimal.
        /// </summary>
        private double ConvertToDouble(object input)
        {
            return ConvertToDouble(input?.ToString() ?? "");
        }
    }
}
