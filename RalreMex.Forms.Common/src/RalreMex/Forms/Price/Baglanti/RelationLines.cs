/*
 * A picker dialog for one account's payment lines. The opener sets crdn before showing it. On load
 * the grid lists that account's lines from GetAgreementsPays. The Ekle button copies the selected
 * rows into list and closes with DialogResult.OK, and the opener reads list afterwards.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Price.Baglanti
{
    /// <summary>
    /// The account's cash, bank and cheque lines that belong to no agreement; the lines the user
    /// selects (list) are tied to the agreement the opener is editing.
    /// </summary>
    public class RelationLines : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads, since Load reads its NAME for the title and its ID
        /// for the query. A load failure is logged and leaves the grid empty.
        /// </summary>
        public CARDS crdn;
        public int agreeemntID;
        /// <summary>
        /// Starts empty, so reading it after the dialog was dismissed without Ekle gives an empty
        /// list.
        /// </summary>
        public List<Cari_Hareket_Rapor_Class> list = new List<Cari_Hareket_Rapor_Class>();
        readonly DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl { Name = "gridControl1", Dock = DockStyle.Fill };
        readonly DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "gridView1" };
        readonly SimpleButton btnOk = new SimpleButton { Name = "btnOk", Text = "Ekle", Dock = DockStyle.Bottom };

        public RelationLines()
        {
            // Lets the user pick several lines at once; cells stay read-only.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsBehavior.Editable = false;
            foreach (var field in new[] { "Tarih", "FisNo", "FisTuru", "Aciklama", "Döviz", "Miktar" })
                gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = field, FieldName = field, Name = "col" + field, Visible = true });
            gridControl1.MainView = gridView1;
            btnOk.Click += btnOk_Click;
            Controls.Add(gridControl1);
            Controls.Add(btnOk);
            ClientSize = new System.Drawing.Size(800, 450);
            StartPosition = FormStartPosition.CenterParent;
            Load += RelationLines_Load;
        }

        private void RelationLines_Load(object sender, EventArgs e)
        {
            try
            {
                Text = crdn?.NAME;
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetAgreementsPays(crdn.ID, -1);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                new logOperator().DataErors(ex.Message + "\n" + ex.StackTrace, "RelationLines_Load", "object", Name);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles. A handle that does not map to a
            // Cari_Hareket_Rapor_Class is dropped. With nothing selected, list is empty but the
            // result is still OK.
            list = gridView1.GetSelectedRows().Select(x => gridView1.GetRow(x) as Cari_Hareket_Rapor_Class).Where(x => x != null).ToList();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
