/*
 * Opens an account picker when the account box's button is pressed and, after OK, loads the chosen
 * account into the filter fields and the balance grid. The picked account is held in crdn, which
 * cardSelected then reads.
 */
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Reports
{
    public partial class CariHareket
    {
        /// <summary>
        /// Shows the chosen account: its name and code, its groups and its balances by kind.
        /// </summary>
        private void cardSelected()
        {
            // With no account chosen, the previous fields and grids stay as they were.
            if (crdn == null) return;
            try
            {
                buttonEdit1.Text = crdn.NAME;
                txtCardCode.Text = crdn.CODE;
                // A null CARDGROUP gives a null data source, which empties the group lookup.
                cARDGROUPBindingSource.DataSource = crdn.CARDGROUP?.ToList();
                using (garleniaRepository rp = new garleniaRepository())
                {
                    listDebit = rp.GetDEBITS(crdn.ID);
                }
                // Binding after the using block keeps the loaded list while the repository is
                // already disposed.
                bindingSourceDebits.DataSource = listDebit;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                // Errors are logged and swallowed, so fields set before the failure keep their new
                // values.
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "cardSelected", "object", Name);
            }
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                carilerServer frm = new carilerServer();
                frm.ShowDialog();
                // Cancel leaves crdn and the shown account unchanged.
                if (frm.DialogResult == DialogResult.OK)
                {
                    crdn = frm.crd;
                    cardSelected();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
            }
        }
    }
}
