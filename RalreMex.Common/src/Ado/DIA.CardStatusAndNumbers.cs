/*
 * Reads an account card's status, movements and document numbers from the external accounting
 * service through a DiaLib Connector. Each public method builds its own connector from the shared
 * configuration and sets the company and term codes before its request. The two balance methods
 * call GetCardStatus, so each of them opens a separate connection. They reshape one status field
 * into a single-row DebitModel list.
 */
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace RalreMex.Common.Ado
{
    public partial class DIA
    {
        public async Task<DiaLib.Entity.DiaCardStatus> GetCardStatus(string CardCode)
        {
            DiaLib.Connector conn = new DiaLib.Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);

            // A missing company or term setting falls back to an empty string, and long.Parse then
            // throws a FormatException before any request is made.
            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));
            // The status object is returned as the service gives it. A failed request surfaces as
            // an exception when this task is awaited.
            return await conn.GetCardStatus(CardCode);
        }

        public async Task<List<DebitModel>> GetCardStatusBalance(string CardCode)
        {
            // Each call creates its own connector and fetches the status again, so the balance and
            // the cheque risk may come from different moments.
            var status = await GetCardStatus(CardCode);
            // The amount is rounded to two places, then signed by the ba flag. For example, bakiye
            // "1234.567" with ba "(B)" gives 1234.57, and any other ba value gives -1234.57.
            // Parsing uses the invariant culture, so a dot is read as the decimal separator.
            List<DebitModel> dbs = new List<DebitModel>();
            // The result is always a single-row list in local currency, so callers can bind it
            // like a multi-stock balance list.
            dbs.Add(new DebitModel
            {
                ID = 1,
                StockID = 1,
                StockName = "TL (₺)",
                typeofStock = 1,
                amount = Math.Round(Convert.ToDouble(status.bakiye, CultureInfo.InvariantCulture),2) * ((status.ba == "(B)" ? 1 : -1) ),
            });
            return dbs;
        }



        public async Task<List<DebitModel>> GetCardStatusCheckBalance(string CardCode)
        {
            var status = await GetCardStatus(CardCode);
            List<DebitModel> dbs = new List<DebitModel>();
            // The cheque risk is always negated and no ba flag is checked. For example, "500.504"
            // becomes -500.5.
            dbs.Add(new DebitModel
            {
                ID = 1,
                StockName = "(₺) Çekler",
                amount = Math.Round(Convert.ToDouble(status.riskbakiye_musterikendics, CultureInfo.InvariantCulture),2) * -1,
                StockID = 1,
                typeofStock = 1,
            });
            return dbs;
        }

        public async Task GetCardMovements(string CardCode)
        {
            DiaLib.Connector conn = new DiaLib.Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);

            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));
            // The awaited call's result is not returned. The method only completes, or throws,
            // when the request does.
            await conn.GetCardMovements(CardCode);
        }

        public async Task<List<Tuple<String, String>>> GetVoucherNumber(DateTime dt1, DateTime dt2, int trcode, int modelNo = -1)
        {
            DiaLib.Connector conn = new DiaLib.Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);

            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));

            // Only the configured branch is queried, and each tuple pairs a document number with
            // its account code.
            var data = await conn.GetDespatchsIds(dt1, dt2, SingleSharedComplex.config.ExternalAppBranch);

            return data.Select(x => new Tuple<String, String>(x.belgeno2, x.__carikartkodu)).ToList();
        }

        /// <summary>
        /// Same steps as GetVoucherNumber, but for credit-card slips, limited to the configured
        /// branch.
        /// </summary>
        public async Task<List<Tuple<String, String>>> GetKKSlipIds(DateTime dt1, DateTime dt2)
        {
            DiaLib.Connector conn = new DiaLib.Connector(SingleSharedComplex.config.ExternalAppUser, SingleSharedComplex.config.ExternalAppPass, SingleSharedComplex.config.ExternalAppLink, SingleSharedComplex.config.ExternalAppApiKey);

            conn.SetCompCode(long.Parse(SingleSharedComplex.config.ExternalAppComp ?? ""));
            conn.SetDnmCode(long.Parse(SingleSharedComplex.config.ExternalAppTerm ?? ""));

            var data = await conn.GetKKSlipIds(dt1, dt2, SingleSharedComplex.config.ExternalAppBranch);

            // The tuples keep the same order as GetVoucherNumber: the slip's document number
            // first, then its account code.
            return data.Select(x => new Tuple<String, String>(x.belgeno, x.carikodu)).ToList();
        }
    }
}
