/*
 * Sends an INVOICE through SaveOrSendESMMEDM, then writes the returned identifiers back onto the
 * invoice and its stored record; the public enums nested in coreEngine sit alongside it. SendESSM
 * acts only when the shared config's PROGRAMTYPE is 20. It reads SingleSharedComplex both for that
 * config and for the provider id it stamps on the invoice. Its result pair is a message plus a
 * flag that follows the third item of the send result. None of the enums have explicit values, so
 * each member's number is its position counting from zero.
 */
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using RalreMex.Data.Local;
using System.ServiceModel;
using RalreMex.Common.Ado;
using DiaLib;
using static RalreMex.Common.coreEngine;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Common.Shared;
using DevExpress.Data.Mask.Internal;
using System.Net.Http;

namespace RalreMex.Common
{
    public partial class coreEngine
    {
        /// <summary>
        /// Returns null when SaveOrSendESMMEDM does, and otherwise a message with a flag. The flag
        /// is true whenever that call reported success, even if the local update then fails, so
        /// callers must also check the message for "hata".
        /// </summary>
        private async Task<Tuple<string, bool>> SendESSM(INVOICE faturam, Receiver receiver, Receiver satici)
        {
            Tuple<string, string, bool> result = null;
            if (SingleSharedComplex.config.PROGRAMTYPE == 20)
            {
                ADO_Muhasebe ado = new ADO_Muhasebe();
                result = await SaveOrSendESMMEDM(faturam, receiver, satici);
                if (result == null) return null;
                if (result.Item3)
                    try
                    {
                        faturam.PUBLISHED = 1;
                        faturam.invoiceSerial = result.Item2;
                        faturam.invoiceETTN = result.Item1;
                        faturam.EntegratorID = SingleSharedComplex.EfUser?.ServiceProviderNavigation?.Id;
                        // Item2 is split after its third character: for "ABC000000000123", SERI
                        // becomes "ABC" and DOCUMENTNUMBER becomes "000000000123". A serial
                        // shorter than three characters throws inside the try and ends in ("hata",
                        // true).
                        faturam.SERI = result.Item2.Substring(0, 3);
                        faturam.DOCUMENTNUMBER = result.Item2.Substring(3, result.Item2.Length - 3);
                        // The update receives the serial and ETTN assigned just above, plus status
                        // 1, so those fields must be set before this call.
                        if (ado.updateInvoice(faturam, faturam.invoiceSerial, faturam.invoiceETTN, 1, (int)faturam.invoiceType))
                            return new Tuple<string, bool>("ok", true);
                        else return new Tuple<string, bool>("hata", true);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged twice, once to the shared logger and once to logop
                        // with message and stack trace, before returning.
                        Shared.Logger.AddLog(ex);
                        logop.DataErors(ex.Message + "\n" + ex.StackTrace, "SendESSM", "object", "core");
                        return new Tuple<string, bool>("hata", true);
                    }
                else return new Tuple<string, bool>(result.Item1, false);
            }
            // Reached only when PROGRAMTYPE is not 20; nothing is sent or saved.
            return new Tuple<string, bool>("hata", false);
        }



        /// <summary>
        /// Member numbers follow declaration order, from INVOICE at 0 to
        /// INVOICE_COLLECTION_WITH_COMMISSION at 9.
        /// </summary>
        public enum VoucherType
        {
            /// <summary>Fatura</summary>
            INVOICE,
            /// <summary>Avans</summary>
            ADVANCE,
            /// <summary>YemekÇeki</summary>
            FOOD_VOUCHER,
            /// <summary>EFatura</summary>
            E_INVOICE,
            /// <summary>EsFatura</summary>
            E_INVIOCE_DISPATCH,
            /// <summary>EArsiv</summary>
            E_ARCHIVE,
            /// <summary>EsArsiv</summary>
            E_ARCHIVE_DISPATCH,
            /// <summary>OtoparkMakbuz</summary>
            CAR_PARK,
            /// <summary>FaturaTahsilat</summary>
            INVOICE_COLLECION,
            /// <summary>FaturaTahsilatKomisyon</summary>
            INVOICE_COLLECTION_WITH_COMMISSION,
        }


        /// <summary>
        /// Values run OUT 0, IN 1, SEND 2, correction 3; inserting a member shifts the number of
        /// every member after it wherever values are stored or cast.
        /// </summary>
        public enum direction
        {
            OUT,
            IN,
            SEND,
            correction
        }

        public enum downloadtype
        {
            XML,
            PDF,
            ZIP,
            ORIGINALXML,
            ALL,
            IDENTIFIER,
            Irsaliye,
            fiscalprint
        }

        /// <summary>
        /// By declaration order, SALE is 0 and SGK is 6.
        /// </summary>
        public enum InvoiceType
        {
            /// <summary>Satış-Alış</summary>
            SALE,
            /// <summary>İade</summary>
            RETURN,
            /// <summary>Tevkifat</summary>
            WITHHOLDING,
            /// <summary>İstisna</summary>
            EXCEPTION,
            /// <summary>ÖzelMatrah</summary>
            SPECIAL_BASE,
            /// <summary>İhracKayıtlı</summary>
            EXPORT_LISTED,
            /// <summary>SGK</summary>
            SGK
        }


        /// <summary>Ödeme Tipi</summary>
        public enum PaymentType
        {
            /// <summary>Kredi/Banka Kartı</summary>
            CREDITCARD_BANKCARD,
            /// <summary>Kapıda Ödeme</summary>
            CASH_ON_DELIVERY,
            /// <summary>Ödeme Aracısı</summary>
            PAYMENT_AGENT,
            /// <summary>Diğer</summary>
            OTHER,
        }

        /// <summary>Gönderim Tipi</summary>
        public enum SentType
        {

            /// <summary>E-Fatura</summary>
            E_INVOICE,
            /// <summary>E-Arsiv</summary>
            E_ARCHIEVE,
            /// <summary>Internet Satış</summary>
            ONLINE_SALE,
            /// <summary>E-Arşiv Yada Internet Satış</summary>
            E_ARCHIEVE_OR_ONLINE_SALE,
            /// <summary>Credit Note</summary>
            CREDIT_NOTE,
            /// <summary>
            /// CREDIT_NOTE_SMM is 5, E_DESPATCH is 6 and E_RECEIPT is 7, following the five
            /// documented members.
            /// </summary>
            CREDIT_NOTE_SMM,
            E_DESPATCH, E_RECEIPT,
        }
        /// <summary>eArşiv Fatura Gönderim Tipi</summary>
        public enum EarsivSentType
        {
            /// <summary>Kağıt</summary>
            PAPER,
            /// <summary>Elektronik</summary>
            ELEKTRONIC,
            /// <summary>Belirtilmemiş</summary>
            earsivSentType

        }





    }

}
