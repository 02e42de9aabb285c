using DevExpress.XtraBars.Ribbon;

using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Receipt
{
    public partial class Voucher : RibbonForm
    {
        private void ReloadProducementList() => getProducementList();

        private bool IsUpdatedByUser(USERS x)
        {
            // Casts main to VOUCHER on every call; throws InvalidCastException if main holds
            // another type.
            return x.ID == ((VOUCHER)main).UPDATEDUSER;
        }

        /// <summary>
        /// Exact match against the form's current trcode.
        /// </summary>
        private bool IsCurrentTrcode(TRCODES x) => x.TRCODE == trcode;
    }
}
