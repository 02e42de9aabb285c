using DevExpress.XtraEditors.Controls;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>The account choice, its agreements, the line's price and totals, which the first commit calls but lacks.</summary>
    public partial class FastWorkerFis
    {
        private async void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer picker = new carilerServer();
                if (picker.ShowDialog() == DialogResult.OK)
                {
                    crdn = picker.crd;
                    cardSelected();
                    await Task.Run(() => GetAgreements(crdn.ID));
                    aGREEMENTSBindingSource.DataSource = listAgremment;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>Shows the chosen account: its name, card groups (the first for a new document) and open balances.</summary>
        private async void cardSelected()
        {
            buttonEdit1.Text = crdn.NAME;
            lookCardG.Properties.DataSource = crdn.CARDGROUP?.ToList();
            if (!update && crdn.CARDGROUP != null && crdn.CARDGROUP.Count != 0)
                lookCardG.EditValue = crdn.CARDGROUP.First().ID;
            await RunTask(crdn.ID);
            grid_ayarlar.DataSource = listDebit;
        }

        /// <summary>The account's approved agreements (status 2), which the document's line may draw on.</summary>
        void GetAgreements(int cardID)
        {
            using (garleniaRepository rp = new garleniaRepository())
                listAgremment = rp.GetCARDAGREEMENTS(cardID, 0, 2);
        }

        private void txtBirimFiyat_EditValueChanged(object sender, EventArgs e) => calc("b");

        /// <summary>
        /// A chosen product or agreement brings the product's price for the account (the
        /// agreement's, else the direct or standard price), as the price screens set them.
        /// </summary>
        private void lookMainStok_EditValueChanged(object sender, EventArgs e)
        {
            if (crdn != null && lookMainStok.GetSelectedDataRow() is MAINSTOCK stock)
            {
                double found = Voucher.FindPrice(crdn.ID, stock, (int?)lookBaglantilar.EditValue);
                if (found != 0) txtBirimFiyat.EditValue = found;
            }
            calc("b");
        }

        /// <summary>
        /// The line totals from the quantity and unit price ("b"): total = quantity × price, tax at
        /// the product's rate for the document's direction (none on a G document), and the sum.
        /// For example 10 × 5 with 20% gives 50, 10 and 60.
        /// </summary>
        void calc(string from)
        {
            double quantity, price;
            double.TryParse(txtMiktar.Text, out quantity);
            double.TryParse(txtBirimFiyat.Text, out price);
            var stock = lookMainStok.GetSelectedDataRow() as MAINSTOCK;
            double taxper = comboRG.SelectedIndex > 0 ? 0 : ((trcode == (int)TRCODEENM.ALIM_IRSALIYESI || trcode == (int)TRCODEENM.ALIM_FATURASI ? stock?.TAXES?.TAXPER : stock?.TAXES1?.TAXPER) ?? 0);
            double total = quantity * price;
            double tax = total * taxper / 100;
            txtToplam.EditValue = total;
            txtKDV.EditValue = tax;
            txtTaxincludedAmount.EditValue = total + tax;
        }
    }
}
