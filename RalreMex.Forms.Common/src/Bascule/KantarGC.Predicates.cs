/*
 * Matches bascules to the form's depo by warehouse ID, and despatch drivers to hareket's driver
 * ID.
 */
using DevExpress.XtraEditors;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Bascule
{
    public partial class KantarGC : XtraForm
    {
        private bool IsWarehouseBascule(BASCULE y) => y.WAREHOUSEID == depo.ID;
        /// <summary>
        /// Uses the same comparison as IsWarehouseBascule.
        /// </summary>
        private bool IsWarehouseBasculeForList(BASCULE y) => y.WAREHOUSEID == depo.ID;
        private bool IsLineDriver(RalreMex.Data.eDOCUMENT.EFATURA.Despatch.Driver x) => x.ID == hareket.DRIVERID;
    }
}
