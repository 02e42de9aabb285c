using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.ServerSide
{
    /// <summary>
    /// Importer and producer picker. The list is read from the server: the first 100 records by
    /// name, or those matching the text typed in the search box (Enter searches). The chosen record
    /// is crd, and the dialog closes with OK.
    /// </summary>
    public partial class importerServer : XtraForm
    {
        public IMPORTERPRODUCER crd;
        logOperator logop;

        public importerServer()
        {
            InitializeComponent();
        }

        private void importerServer_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            find();
        }

        private void find()
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    iMPORTERPRODUCERBindingSource.DataSource = rp.GetIMPORTERPRODUCERFiltered(0, txtFind.Text, 100);
                }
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
            crd = (IMPORTERPRODUCER)gridView1.GetFocusedRow();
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

        private void importerServer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
