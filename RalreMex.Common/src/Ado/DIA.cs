/*
 * Checks business documents against an external application and reports the result. CheckDocument
 * branches on the runtime type of the object it is given and hands vouchers, POS payments and bank
 * fiches to typed check methods, turning their bool into 1 or 0. Each typed check builds a
 * Connector from credentials and a link in the shared config, sets company and term codes parsed
 * from config as Int64, then awaits a check call with a document number. A repository helper
 * separately saves POS payment changes.
 */
using DiaLib;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Pay;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Security.Policy;

namespace RalreMex.Common.Ado {
    public partial class DIA {
        /// <summary>
        /// Logger created by the constructor and used by the catch block in CheckDocument.
        /// </summary>
        logOperator logop = null;
        public DIA() {
            logop = new logOperator();
        }

        /// <summary>
        /// Returns true only when the repository's update call gives back a non-null result; the
        /// context is disposed when the using block ends, on both paths.
        /// </summary>
        private bool updatePosPayment(POSPAYMENTS p) {
            using (var context = new garleniaRepository()) {
                if (context.updatePOSPAYMENTS(p) != null) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Type tests run in order, so an object matching an earlier branch never reaches a later
        /// one; the typed branches return directly, mapping true to 1 and false to 0.
        /// </summary>
        public async Task<int> CheckDocument(object belge) {
            string seri = "";
            string sira = "";
            int belgetip = 0;
            if (belge is VOUCHER firt) {
                return await CheckVoucher(firt) ? 1 : 0;
            }
            else if (belge is FICHES fiche) {
                // Transfer fiches get type 1, other fiches with TRCODE below 18 get 26, and fiches
                // with TRCODE 18 or above that are not transfers keep 0.
                if (fiche.TRCODE == (int)TRCODEENM.TRANSFER_FISI) {
                    belgetip = 1;
                }
                else if (fiche.TRCODE < 18) {
                    belgetip = 26;
                }
                seri = fiche.SERI;
                sira = fiche.DOCUMENTNUMBER;
            }
            else if (belge is INVOICE fat) {
                belgetip = 20;
                seri = fat.SERI;
                sira = fat.DOCUMENTNUMBER;
            }
            else if (belge is POSPAYMENTS payment) {
                return await CheckPosPayment(payment) ? 1 : 0;
            }
            else if (belge is BANKFICHIES pos) {
                seri = pos.SERI;
                sira = pos.DOCUMENTNO;
                // Null-conditional chain: no lines, a first line with no POS payment, or a blank
                // order number leads to the line-based check; otherwise the whole fiche is
                // checked.
                var ustbasik = pos.BANKLINES?.FirstOrDefault()?.POSPAYMENTS?.POSORDERNO;
                if (string.IsNullOrWhiteSpace(ustbasik)) {
                    // Argument type BANKLINES selects the overload that builds the number from the
                    // line's parent fiche.
                    return await CheckPosPayment(pos.BANKLINES?.FirstOrDefault()) ? 1 : 0;

                } else {
                    return await CheckPosBankFiches(pos) ? 1 : 0;
                }
            }
            try {
                int ret = 0;
                bool ok = true;
                if (ok) ret = 0;
                return ret;
            }
            catch (Exception exp) {
                logop.SQLErors(exp.Message, "CheckFaturaPublished", "(int id)", "dbOperator");
                return 1;
            }
        }

        public async Task<bool> CheckPosBankFiches(BANKFICHIES belge) {
            // A null DOCUMENTNO is sent as an empty string.
            string belgNo = belge.DOCUMENTNO ?? "";
            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            conn.SetCompCode(Int64.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(Int64.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));

            return await conn.CheckKKSlip(belgNo);
        }

        public async Task<bool> CheckVoucher(VOUCHER belge) {
            string seri = belge.SERI;
            string sira = belge.DOCUMENTNUMBER;
            // Series comes before sequence, so SERI "A" with DOCUMENTNUMBER "123" gives "A123".
            string belgNo = seri + sira;

            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            conn.SetCompCode(Int64.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(Int64.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));

            return await conn.CheckDespatch(belgNo);
        }

        public async Task<bool> CheckPosPayment(POSPAYMENTS belge) {
            // Unlike the voucher check, the POS order number is sent without a series prefix.
            string belgNo = belge.POSORDERNO;

            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            conn.SetCompCode(Int64.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(Int64.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));


            return await conn.CheckKKSlip(belgNo);
        }

        public async Task<bool> CheckPosPayment(BANKLINES belge) {
            // Reads the parent fiche through the line, so SERI "POS" with DOCUMENTNO "45" gives
            // "POS45".
            string belgNo = belge.BANKFICHIES.SERI + belge.BANKFICHIES.DOCUMENTNO;


            Connector conn = new Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);
            conn.SetCompCode(Int64.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(Int64.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));


            return await conn.CheckKKSlip(belgNo);
        }

    }
}
