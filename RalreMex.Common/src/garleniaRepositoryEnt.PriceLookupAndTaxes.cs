/*
 * Repository methods over the Entity Framework context `contex` that find prices for a card and
 * product, total the order lines booked against an agreement, and read or change tax records.
 * GetFINDPRICE has two paths. With no agreement it tries a card-specific price, then a list price
 * reduced by the card's discounts. With an agreement it reads the agreement's own price. Each tax
 * write calls SaveChanges straight away.
 */
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data;
using System.Linq;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Loads the card's prices that have no agreement, with their stock and product navigation
        /// properties loaded eagerly.
        /// </summary>
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT_MAINSTOCK(int cardid)
        {
            return contex.PRICENOAGREEMENT.Include(x => x.MAINSTOCK).Include(y => y.PRICEPRODUCTS).Include(y => y.PRICEPRODUCTS.MAINSTOCK).Where(x => x.CARDID == cardid).ToList();
        }
        public List<PRICENOAGREEMENT> GetCardPRICENOAGREEMENT()
        {
            return contex.PRICENOAGREEMENT.Include(x => x.MAINSTOCK).Include(y => y.PRICEPRODUCTS).Include(y => y.PRICEPRODUCTS.MAINSTOCK).Include(y => y.CARDS).Include(y => y.CURRENCIES).ToList();
        }


        /// <summary>
        /// Returns 0 when no price row matches on either path, or when the matched price is null.
        /// </summary>
        public double GetFINDPRICE(int productNameID, int baglantiID, int cardid, int priceGroup, int? mainStockID = null)
        {
            if (baglantiID == 0)
            {
                var _PRICEH = GetPRICEMODELLast(priceGroup);
                int _SFID = 0;
                // When PRICEMODEL is empty, _SFID stays 0, so the lookups below can only match
                // rows whose SFID is null.
                if (contex.PRICEMODEL.Count() > 0)
                {
                    _SFID = contex.PRICEMODEL.Max(y => y.SFID).GetValueOrDefault();
                }

                // A row with a null SFID matches whatever the latest SFID is.
                var _PRICEMAIN = contex.PRICENOAGREEMENT.FirstOrDefault(x => x.CARDID == cardid && x.PRODUCTID == productNameID && (x.SFID == _SFID || x.SFID == null));

                // Falls back to a match by main stock only when the product match found nothing
                // and a stock ID was given.
                if (_PRICEMAIN == null && mainStockID != null)
                {
                    _PRICEMAIN = contex.PRICENOAGREEMENT.FirstOrDefault(x => x.CARDID == cardid && x.MainStockID == mainStockID && (x.SFID == _SFID || x.SFID == null));
                }
                if (_PRICEMAIN != null)
                {
                    return _PRICEMAIN.PRICE.GetValueOrDefault();
                }
                // List price from the price group; it is 0 when there is no model or the product
                // is not listed.
                var fiyat = (_PRICEH?.FirstOrDefault(u => u.PRODUCTNAME == productNameID)?.PRICE).GetValueOrDefault();
                var cari = contex.CARDS.FirstOrDefault(t => t.ID == cardid)?.PRICEDISCOUNT;

                

                // A list price of 0 skips the discounts, so it stays 0.
                if (cari != null && fiyat != 0)
                {
                    // The discounts compound: price 100 with DIS1 10 and DIS2 5 becomes 90 and
                    // then 85.5. A null or 0 DIS2 to DIS5 is skipped.
                    fiyat = fiyat - (fiyat * cari.DIS1 / 100);
                    if (cari.DIS2 != null && cari.DIS2 != 0)
                    {
                        fiyat -= ((fiyat) * (cari.DIS2.Value) / 100);

                    }
                    if (cari.DIS3 != null && cari.DIS3 != 0)
                    {
                        fiyat -= ((fiyat) * (cari.DIS3.Value) / 100);

                    }
                    if (cari.DIS4 != null && cari.DIS4 != 0)
                    {
                        fiyat -= ((fiyat) * (cari.DIS4.Value) / 100);

                    }
                    if (cari.DIS5 != null && cari.DIS5 != 0)
                    {
                        fiyat -= ((fiyat) * (cari.DIS5.Value) / 100);

                    }
                }


                return fiyat;
            }
            else
            {
                var agre = contex.AGREEMENTS.FirstOrDefault(x => x.ID == baglantiID);
                switch (agre.AGREEMENTTYPE)
                {
                    case 0: break;
                }
                // The agreement price must match the card, the product and the agreement ID.
                var _PRICEAGRE = contex.PRICEAGREEMENT.FirstOrDefault(x => x.CARDID == cardid && x.PRODUCTID == productNameID && x.AGREEMENTID == baglantiID);
                if (_PRICEAGRE != null)
                {
                    return _PRICEAGRE.PRICE.GetValueOrDefault();
                }
            }
            return 0;
        }

        /// <summary>
        /// The tuple holds the summed QUANTITY and TAXINCLUDEDAMOUNT of matching lines, leaving out
        /// the line whose ID is orderIDExculuded. When mainStock is negative, both sides of the
        /// stock test become 1, so the stock filter is turned off.
        /// </summary>
        public Tuple<double?, double?> GetFindAmountAgrement(int cardid, int agreementID, int orderIDExculuded, bool teslim = false, int mainStock = -1)
        {
            return Tuple.Create(contex.ORDERLINES.Where(x => x.CARDID == cardid && x.CLOSED == teslim && x.CONNECTEDPRICEID == agreementID && x.ID != orderIDExculuded && (mainStock < 0 ? 1 : x.MAINSTOKID) == (mainStock < 0 ? 1 : mainStock)).Sum(x => x.QUANTITY), contex.ORDERLINES.Where(x => x.CARDID == cardid && x.CLOSED == teslim && x.CONNECTEDPRICEID == agreementID && x.ID != orderIDExculuded && (mainStock < 0 ? 1 : x.MAINSTOKID) == (mainStock < 0 ? 1 : mainStock)).Sum(x => x.TAXINCLUDEDAMOUNT));

        }
        public List<TAXES> GetTAXES()
        {
            // AsNoTracking returns detached rows, so changes made to them are not saved by
            // SaveChanges.
            return contex.TAXES.AsNoTracking().ToList();
        }

        public TAXES InsertTAXES(TAXES fatura)
        {
            var added = contex.TAXES.Add(fatura);
            contex.SaveChanges();
            return added;
        }
        public bool deleteTAXES(TAXES fatura)
        {
            var find = contex.TAXES.FirstOrDefault(x => x.ID == fatura.ID);
            contex.TAXES.Remove(find);
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Copies four fields onto the tracked row and returns the argument, not the stored entity.
        /// </summary>
        public TAXES updateTESTS(TAXES fatura)
        {
            var find = contex.TAXES.FirstOrDefault(x => x.ID == fatura.ID);
            find.EXPLANATION = fatura.EXPLANATION;
            find.STATUS = fatura.STATUS;
            find.TAXCODE=fatura.TAXCODE;
            find.TAXPER = fatura.TAXPER;
            contex.SaveChanges();
            return fatura;
        }


        public List<TaxTotalMonth> GetTaxTotalMonth()
        {
            // Sorted by TAXPER from highest to lowest.
            return contex.TaxTotalMonth.OrderByDescending(x=>x.TAXPER).ToList();
        }
        public List<TaxTotalYear> GetTaxTotalYear()
        {
            return contex.TaxTotalYear.OrderByDescending(x=>x.TAXPER).ToList();
        }
    }
}
