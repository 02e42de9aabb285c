using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.ServerSide
{
    /// <summary>
    /// Account picker. The list is read from the server page by page: the first 100 accounts of the
    /// branch, or those whose name, tax number, ID number or e-mail holds the text typed in the
    /// search box (Enter searches). The chosen account is crd, and the dialog closes with OK.
    /// </summary>
    public partial class carilerServer : XtraForm
    {
        public CARDS crd;
        logOperator logop;

        public carilerServer()
        {
            InitializeComponent();
        }

        private void carilerServer_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            find();
        }

        private void find()
        {
            try
            {
                // Left open, as the program's lists leave theirs: the callers read the chosen
                // account's relations (its salespeople, groups, agreements).
                cARDSBindingSource.DataSource = new garleniaRepository().GetCardsFiltered(SingleSharedPrimal.subeID, 0, txtFind.Text, 100);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "find", "object", Name);
            }
        }

        private void choose()
        {
            if (gridView1.FocusedRowHandle < 0) return;
            crd = (CARDS)gridView1.GetFocusedRow();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txtFind_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                find();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            choose();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            choose();
        }

        private void carilerServer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
