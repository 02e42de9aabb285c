/*
 * Loads MAINSTOCK product records through the shared Entity Framework context contex, eagerly
 * including related kind, spec, tax, unit, GAZTYPE, scale and price data. The current user in
 * SingleSharedComplex.usrr shapes the results: its USERTYPE selects branch or full stock, and its
 * BRANCHID limits the EAN lookup. Other queries fetch by id list or by spec and color. Queries
 * marked AsNoTracking return entities the context does not track.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Common
{
    partial class garleniaRepositoryEnt : IDisposable
    {
        public List<global::RalreMex.Data.Model.Model.MAINSTOCK> GetMainStok(int? active = null)
        {

            // Users of type 3 see only the branch stock rows of their DEFAULTDEPO. The active
            // argument is ignored on this path.
            if (SingleSharedComplex.usrr.USERTYPE == 3)
            {
                var mainStock = contex.BrachStokList.Where(x => x.WAREHOUSE == SingleSharedComplex.usrr.DEFAULTDEPO).ToList();

                List<int?> listInt = mainStock.Select(y => y.MAINSTOKID).ToList();
                if (mainStock != null)
                {
                    // These entities are loaded with tracking, so the QUANTITY set below changes
                    // the context's own instances.
                    List<global::RalreMex.Data.Model.Model.MAINSTOCK> mainstocks = contex.MAINSTOCK.Include(x => x.MAINSTOCK_KIND).Include(x => x.MAINSTOCK_SPEC).Include(a=>a.GAZTYPE.Select(y=>y.GAZMAINSTOCK.Select(z=>z.MAINSTOCK1))).Include(y => y.MAINSTOCK_RELATIONS).Include(y => y.SCALEDETAILS).Include(y => y.PRICEPRODUCTS)
                    .Include(y => y.UNITS).Include(x => x.TAXES).Include(y => y.TAXES1).Include(x => x.TAXES.TAXExemptions).Include(x => x.TAXES1.TAXExemptions).Where(x => listInt.Contains(x.ID)).ToList();
                    List<global::RalreMex.Data.Model.Model.MAINSTOCK> datas = new List<global::RalreMex.Data.Model.Model.MAINSTOCK>();
                    // Builds one output entry per branch row, in branch-list order, with the
                    // warehouse quantity copied in. If two rows share a MAINSTOKID, both entries
                    // are the same instance and hold the later row's quantity.
                    foreach (var item in mainStock)
                    {
                        global::RalreMex.Data.Model.Model.MAINSTOCK newMainStock = mainstocks.FirstOrDefault(x => x.ID == item.MAINSTOKID);
                        newMainStock.QUANTITY = item.QUANTITY;
                        datas.Add(newMainStock);
                    }

                    return datas;
                }

                return null;
            }
            else
            {
                var eList = contex.MAINSTOCK.AsNoTracking()
                .Include(x => x.MAINSTOCK_KIND)
                .Include(x => x.MAINSTOCK_SPEC)
                .Include(y => y.TAXES)
                .Include(y => y.TAXES1)
                .Include(y => y.UNITS)
                .Include(y => y.GAZTYPE)
                .Include(a => a.GAZTYPE.Select(y => y.GAZMAINSTOCK.Select(z => z.MAINSTOCK1)))
                .Include(y => y.MAINSTOCK_RELATIONS)
                .Include(y => y.SCALEDETAILS)
                .Include(y => y.PRICEPRODUCTS)
                .Include(x => x.TAXES.TAXExemptions)
                .Include(x => x.TAXES1.TAXExemptions)
                .Where(z => (active == null ? 1 : z.ACTIVE) == (active == null ? 1 : active))
                .ToList();
                return eList;
            }
        }

        public async Task<string> GetEancodekWithMainstockId(int mainstockId)
        {
            // Returns null when no product with this id exists in the current user's branch.
            return await contex.MAINSTOCK.Where(x => x.ID == mainstockId && x.BRANCHID == SingleSharedComplex.usrr.BRANCHID).Select(x => x.EANCODE).FirstOrDefaultAsync();
        }

        public List<global::RalreMex.Data.Model.Model.MAINSTOCK> GetMainStok(List<int?> list)
        {
            var eList = contex.MAINSTOCK.AsNoTracking()
                .Include(x => x.MAINSTOCK_KIND)
                .Include(y => y.TAXES)
                .Include(y => y.TAXES1)
                .Include(y => y.UNITS)
                .Include(y => y.GAZTYPE)
                .Include(a => a.GAZTYPE.Select(y => y.GAZMAINSTOCK))
                .Include(y => y.SCALEDETAILS)
                .Include(y => y.PRICEPRODUCTS)
                .Where(z => list.Contains(z.ID))
                .ToList();
            return eList;
        }
        public List<global::RalreMex.Data.Model.Model.MAINSTOCK> GetMainStoks()
        {
            // Returns every row with tracking and applies no ACTIVE filter.
            return contex.MAINSTOCK
                .Include(y => y.BARCODESTOCK)
                .Include(x => x.MAINSTOCK_KIND)
                .Include(x => x.MAINSTOCK_SPEC)
                .Include(x => x.MAINSTOCK_PROP)
                .Include(x => x.MAINSTOCK_PICTURE)
                .ToList();
        }
        public async Task<List<global::RalreMex.Data.Model.Model.MAINSTOCK>> GetMainStoksAsync()
        {
            // No related data is included, so navigation collections are not loaded by this call.
            return await contex.MAINSTOCK.ToListAsync();
        }
        public List<global::RalreMex.Data.Model.Model.MAINSTOCK> GetMainStokwithSpec(int spec = -1, string color = "")
        {
            var eList = contex.MAINSTOCK
                .Include(y => y.TAXES)
                .Include(y => y.TAXES1)
                .Include(y => y.GAZTYPE)
                .Include(x => x.GAZTYPE.Select(y => y.GAZMAINSTOCK))
                .Include(a => a.GAZTYPE.Select(x => x.GAZMAINSTOCK.Select(z => z.MAINSTOCK1)))

                .Where(x => (color == "" ? "" : x.COLORMAIN) == (color == "" ? "" : color) && (spec == -1 ? (int?)1 : x.SPEC) == (spec == -1 ? 1 : spec))
                .Where(y => y.ACTIVE == 1).ToList();
            return eList;
        }

    }
}
