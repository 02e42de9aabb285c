/*
 * Reads stock data through the shared context contex: paged main-stock lists, the latest stock
 * code, EAN and barcode serial number, one stock item found by barcode, and the current branch's
 * stock with its barcodes. The signed-in user in SingleSharedComplex.usrr decides the filtering
 * through USERTYPE, DEFAULTDEPO and BRANCHID. The last-number methods read the row with the
 * highest ID and return 0 when no such row or value exists.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model.Model;
namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt: IDisposable
    {
        public List<MAINSTOCK> GetMainStokFiltered(int page = 0, string filter = "", int size = 10 , bool skipCount = false)
        {
            // The offset counts rows, so page 2 with size 10 skips 20; with skipCount the page
            // argument is itself the row offset, so page 15 skips 15 rows.
            var skip = page * size;
            if (skipCount)
                skip = page;
            // Users of type 3 get only the stock of their default warehouse, and the quantities
            // come from the branch rows.
            if (SingleSharedComplex.usrr.USERTYPE == 3)
            {
                var BrachStok = contex.BrachStokList.Where(x => x.WAREHOUSE == SingleSharedComplex.usrr.DEFAULTDEPO).OrderBy(x => x.ID).Skip(skip).Take(size).ToList();
                if (BrachStok != null)
                {
                    var allStok = contex.MAINSTOCK.OrderBy(x => x.ID).Skip(skip).Take(size).ToList();
                    var allNew = new List<MAINSTOCK>();
                    foreach (var item in BrachStok)
                    {
                        // Each branch row is matched by MAINSTOKID to a main record, and the
                        // branch QUANTITY is written over that record's quantity.
                        var single = allStok.FirstOrDefault(x => x.ID == item.MAINSTOKID);
                        single.QUANTITY = item.QUANTITY;
                        allNew.Add(single);
                    }
                    return allNew;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(filter))
                    return contex.MAINSTOCK.OrderBy(x => x.ID).Skip(skip).Take(size).ToList();
                else
                {
                    filter = filter.ToUpper();
                    if (filter == "NODATASENT")
                        filter = "";
                    return contex.MAINSTOCK.OrderBy(x => x.ID).Skip(skip).Take(size).ToList();
                }
            }
        }
        public int getStockLastCode()
        {
            var customer = contex.MAINSTOCK.OrderByDescending(x => x.ID).FirstOrDefault();
            if (customer != null)
            {
                var lastcode = customer.CODE;
                if(lastcode!=null)
                {
                    int i = 0;
                    // TryParse leaves i at 0 when CODE is not an integer, so a non-numeric last
                    // code yields 0.
                    int.TryParse(lastcode, out i);
                    return i;
                }
            }
            return 0;
        }

        public int getStockLastEAN()
        {
            var customer = contex.MAINSTOCK.OrderByDescending(x => x.ID).FirstOrDefault();
            if (customer != null)
            {
                var lastcode = customer.EANCODE;
                if (lastcode != null)
                {
                    int i = 0;
                    int.TryParse(lastcode, out i);
                    return i;
                }
            }
            return 0;
        }
        public double getBarkodSerino(string seri)
        {
            // Only serials starting with seri count, and the one with the highest ID is used; with
            // seri "AB", serial "AB0042" gives 42 once the prefix is removed.
            var customer = contex.BARCODESTOCK.Where(x=>x.SERINO.StartsWith( seri)).OrderByDescending(x => x.ID).FirstOrDefault();
            if (customer != null)
            {
                var lastcode = customer.SERINO;
                if (lastcode != null)
                {
                    if(seri!="")
                    {
                        lastcode = lastcode.Replace(seri, "");
                    }
                    double i = 0;
                    double.TryParse(lastcode, out i);
                    return i;
                }
            }
            return 0;
        }

        public MAINSTOCK GetMainStokBarkod( string barkod)
        {
            // A match on either BOXBARCODE or EANCODE is enough. Specs, kinds, pictures and gas
            // types with their linked stock items load in the same query, and the result is null
            // when nothing matches.
            return contex.MAINSTOCK.Include(y => y.MAINSTOCK_SPEC).Include(y => y.MAINSTOCK_KIND).Include(y => y.GAZTYPE.Select(z=>z.GAZMAINSTOCK.Select(w => w.MAINSTOCK1))).Include( y=>y.MAINSTOCK_PICTURE).Where(y => y.BOXBARCODE == barkod || y.EANCODE== barkod).FirstOrDefault();
        }

        public List<MAINSTOCK> GetMainstockWithBarcodestock()
        {
            // Items are limited to the user's branch, and each item's barcode entries and their
            // extras load with it.
            return contex.MAINSTOCK.Include(x => x.BARCODESTOCK.Select(y=>y.BARCODESTOCK_Extras)).Where(x => x.BRANCHID == SingleSharedComplex.usrr.BRANCHID).ToList();
        }
    }
}
