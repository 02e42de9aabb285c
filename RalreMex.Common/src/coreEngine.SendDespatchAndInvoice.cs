/*
 * Sends a despatch voucher or an invoice through an internal sender and, once sending succeeds,
 * writes the returned identifier and number back onto the record and saves it. Both methods branch
 * on the configured program type. For type 10 they send at once and record the outcome through
 * ADO_Muhasebe, except that despatches do so only when MuhasebeTipi is 7. For any other type they
 * first ask garleniaRepository whether the record is already published, and then save the outcome
 * through that repository. Each internal sender returns a triple (identifier, full number,
 * success), which the public methods reduce to a message and a flag.
 */
using RalreMex.Common.Ado;
using RalreMex.Common.Data.EDI;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.EFATURA;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns ("ok", true) when the record was updated, ("hata", true) when sending succeeded
        /// but updating threw, (sender message, false) when the sender reported failure, and null
        /// when no triple came back.
        /// </summary>
        public async Task<Tuple<string, bool>> SendDespatch(VOUCHER faturam, Receiver receiver, Receiver satici, int baskiTip, Receiver sevk, Receiver sender)
        {
            Tuple<string, string, bool> result = null;

            if (SingleSharedComplex.config.PROGRAMTYPE == 10)
            {
                // In this branch the sevk and sender receivers are not forwarded; null is passed
                // in their place.
                result = await SendDespatchInternal(faturam, receiver, satici, baskiTip, null, null);

                if (result != null)
                {
                    if (result.Item3)
                    {
                        try
                        {
                            faturam.PUBLISHED = 1;
                            // This value is replaced a few lines below once the series prefix is
                            // split off.
                            faturam.DOCUMENTNUMBER = result.Item2;
                            // Guid.Parse throws if the identifier is not a GUID, which lands in
                            // the catch and yields ("hata", true) even though the despatch was
                            // sent.
                            faturam.TxGUID = Guid.Parse(result.Item1);
                            faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                            // The first three characters become the series and the rest the
                            // number. For example, "ABC000000123" gives SERI "ABC" and
                            // DOCUMENTNUMBER "000000123". A number shorter than three characters
                            // makes Substring throw, which the catch handles.
                            faturam.SERI = result.Item2.Substring(0, 3);
                            faturam.DOCUMENTNUMBER = result.Item2.Substring(3, result.Item2.Length - 3);
                            // A minimal INVOICE carrying only the voucher's ID is passed, with
                            // published flag 1 and type 0. The boolean result of updateInvoice is
                            // not checked here, unlike in SendInvoice.
                            if (SingleSharedPrimal.MuhasebeTipi == 7)
                            {
                                ADO_Muhasebe muh = new ADO_Muhasebe();
                                muh.updateInvoice(new INVOICE() { ID = faturam.ID }, faturam.SERI + faturam.DOCUMENTNUMBER, faturam.TxGUID.ToString() ?? "", 1, 0);
                            }
                            return new Tuple<string, bool>("ok", true);
                        }
                        catch (Exception ex)
                        {
                            Logger.AddLog(ex);
                            logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendInvoice", "object", "core");
                            // The flag stays true, so the caller can tell this case from a success
                            // only by the message.
                            return new Tuple<string, bool>("hata", true); ;
                        }
                    }
                    else
                    {
                        return new Tuple<string, bool>(result.Item1, false);
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                garleniaRepository repo = new garleniaRepository();

                // The despatch is sent only when the check returns 0. Any other value leaves
                // result null, so the method returns null without sending.
                if (repo.CheckVoucherPublished(faturam) == 0)
                {
                    result = await SendDespatchInternal(faturam, receiver, satici, baskiTip, sevk, sender);
                }

                if (result != null)
                {
                    if (result.Item3)
                    {
                        try
                        {
                            faturam.PUBLISHED = 1;
                            faturam.DOCUMENTNUMBER = result.Item2;
                            faturam.TxGUID = Guid.Parse(result.Item1);
                            faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                            faturam.SERI = result.Item2.Substring(0, 3);
                            faturam.DOCUMENTNUMBER = result.Item2.Substring(3, result.Item2.Length - 3);
                            // Saves the fields set above. An exception here also produces ("hata",
                            // true).
                            repo.UpdateVoucherFinish(faturam);
                            return new Tuple<string, bool>("ok", true); ;
                        }
                        catch (Exception ex)
                        {
                            Logger.AddLog(ex);
                            logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendDespatch", "object", "core");
                            return new Tuple<string, bool>("hata", true); ;
                        }
                    }
                    else
                    {
                        return new Tuple<string, bool>(result.Item1, false);
                    }
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Has the same return contract as SendDespatch, but updates invoice fields and consults
        /// sentType only in the type-10 branch.
        /// </summary>
        public async Task<Tuple<string, bool>> SendInvoice(INVOICE faturam, Receiver receiver, Receiver satici, int baskiTip)
        {
            Tuple<string, string, bool> result = null;

            if (SingleSharedComplex.config.PROGRAMTYPE == 10)
            {
                ADO_Muhasebe muh = new ADO_Muhasebe();
                // A sentType of 4 goes to SaveOrSendESMMEDM; every other value goes to
                // SendEInvoiceToEntegratorInternal.
                if (faturam.sentType == 4)
                {
                    result = await SaveOrSendESMMEDM(faturam, receiver, satici);
                }
                else
                {
                    result = await SendEInvoiceToEntegratorInternal(faturam, receiver, satici, baskiTip);
                }

                if (result != null)
                {
                    if (result.Item3)
                    {
                        try
                        {
                            faturam.PUBLISHED = 1;
                            // The full number is kept in invoiceSerial, and the identifier is
                            // stored as a plain string, so no GUID parsing can fail here.
                            faturam.invoiceSerial = result.Item2;
                            faturam.invoiceETTN = result.Item1;
                            faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                            faturam.SERI = result.Item2.Substring(0, 3);
                            faturam.DOCUMENTNUMBER = result.Item2.Substring(3, result.Item2.Length - 3);
                            // The boolean returned by updateInvoice picks "ok" or "hata".
                            // invoiceType.Value throws when invoiceType is null, and that also
                            // ends in the catch.
                            if (muh.updateInvoice(faturam, faturam.invoiceSerial, faturam.invoiceETTN, 1, faturam.invoiceType.Value))
                            {
                                return new Tuple<string, bool>("ok", true);
                            }
                            else
                            {
                                return new Tuple<string, bool>("hata", true); ;
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.AddLog(ex);
                            logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendInvoice", "object", "core");
                            return new Tuple<string, bool>("hata", true); ;
                        }
                    }
                    else
                    {
                        return new Tuple<string, bool>(result.Item1, false);
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                garleniaRepository repo = new garleniaRepository();

                // This branch never checks sentType and always uses the e-invoice sender, but only
                // when the published check returns 0.
                if (repo.CheckFaturaPublished(faturam) == 0)
                {
                    result = await SendEInvoiceToEntegratorInternal(faturam, receiver, satici, baskiTip);
                }

                if (result != null)
                {
                    if (result.Item3)
                    {
                        try
                        {
                            faturam.PUBLISHED = 1;
                            faturam.invoiceSerial = result.Item2;
                            faturam.invoiceETTN = result.Item1;
                            faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                            faturam.SERI = result.Item2.Substring(0, 3);
                            faturam.DOCUMENTNUMBER = result.Item2.Substring(3, result.Item2.Length - 3);
                            // The repository stores the published flag, serial, identifier,
                            // integrator and split series/number set just above.
                            repo.UpdateInvoiceFinish(faturam);

                            return new Tuple<string, bool>("ok", true);
                        }
                        catch (Exception ex)
                        {
                            Logger.AddLog(ex);
                            logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendInvoice", "object", "core");
                            return new Tuple<string, bool>("hata", true); ;
                        }
                    }
                    else
                    {
                        return new Tuple<string, bool>(result.Item1, false);
                    }
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
