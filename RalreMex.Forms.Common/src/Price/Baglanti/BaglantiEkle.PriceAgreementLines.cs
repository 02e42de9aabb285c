/*
 * Turns price models, fetched by SFID and PRICEGROUP or as the latest set when SFID is null, into
 * price agreement rows, keeping only active models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalreMex.Common;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stokların price kodlarını çeker
        /// </summary>
        public async Task<List<PRICEAGREEMENT>> GetPriceAgreement1(int? SFID, int? PRICEGROUP)
        {
            // The repository stays open through the loop, which reads each model's PRICEPRODUCTS
            // and MAINSTOCK.
            using (garleniaRepository db = new garleniaRepository())
            {
                // A null PRICEGROUP converts to 0 here, and the result is stored in the shared
                // pmodels field rather than a local.
                if (SFID != null) pmodels = db.GetPRICEMODEL(Convert.ToInt32(SFID), Convert.ToInt32(PRICEGROUP));
                else pmodels = db.GetPRICEMODELLast(0);
            List<PRICEAGREEMENT> priceAgreementList = new List<PRICEAGREEMENT>();
            if (pmodels != null)
            {
                foreach (var pm in pmodels)
                {
                    // Only models with ACTIVE equal to 1 pass, so models with ACTIVE 1, 0, 1 give
                    // two rows.
                    if (pm.ACTIVE == 1)
                    {
                        // CARDID comes from the crdn field, and MAINSTOCKID is the first MAINSTOCK
                        // ID, or null if any link in that chain is missing.
                        priceAgreementList.Add(new PRICEAGREEMENT()
                        {
                            ACTIVE = pm.ACTIVE,
                            BRANCHID = pm.BRANCHID,
                            CARDID = crdn.ID,
                            PRICE = pm.PRICE,
                            PRODUCTID = pm.PRODUCTNAME,
                            TAXID = pm.TAXID,
                            TAXPER = pm.TAXPER,
                            CURRENCYID = pm.CURRENCY,
                            MAINSTOCKID = pm.PRICEPRODUCTS?.MAINSTOCK?.FirstOrDefault()?.ID,
                            DELIVERYCOST = 0,
                            PRICEPRODUCTS = pm.PRICEPRODUCTS,
                            Quantity = 0
                        });
                    }
                }
                return priceAgreementList;
            }
            }
            // Reached only when pmodels is null, so callers get null rather than an empty list.
            return default;
        }
    }
}
