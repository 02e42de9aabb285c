/*
 * Small predicates and a reload helper that the voucher form uses in LINQ lookups over shared
 * lists.
 */
using DevExpress.XtraBars.Ribbon;

using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class Voucher : RibbonForm
    {
        private void ReloadProducementList() => getProducementList();

        private bool IsUpdatedByUser(USERS x)
        {
            // Compares with `main`, so it needs a loaded voucher.
            return x.ID == main.UPDATEDUSER;
        }

        /// <summary>
        /// Exact match against the form's current trcode.
        /// </summary>
        private bool IsCurrentTrcode(TRCODES x) => x.TRCODE == trcode;
    }
}
