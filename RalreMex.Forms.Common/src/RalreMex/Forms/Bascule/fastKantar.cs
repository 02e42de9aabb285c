/*
 * Dialog that records one weighing on a chosen scale without touching the database. The caller
 * sets area, crdn, product and lastdara, and fills kantarlarBindingSource with BASCULE rows before
 * showing it. On load the tare starts at lastdara, and the scale is the area's own or else the
 * first one listed. Tart builds hareket from the two readings plus the current user, branch and
 * time, then closes with OK.
 */
using DevExpress.XtraEditors;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Bascule
{
    /// <summary>
    /// The quick weighing of a production slip: tare (first weighing, lastdara to start with) and
    /// gross on the chosen scale; hareket is the weighing (net = gross - tare) that the slip
    /// carries, null when the dialog is closed without one.
    /// </summary>
    public class fastKantar : XtraForm
    {
        public PRODUCTION_AREA area;
        public CARDS crdn;
        public MAINSTOCK product;
        public double lastdara;
        public BASCULELINES hareket;
        public BindingSource kantarlarBindingSource;
        private TableLayoutPanel table;
        private LookUpEdit lookKantar;
        private SpinEdit txtDara;
        private SpinEdit txtBrut;
        private SimpleButton btnSave;

        public fastKantar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            kantarlarBindingSource = new BindingSource();
            table = new TableLayoutPanel();
            lookKantar = new LookUpEdit();
            txtDara = new SpinEdit();
            txtBrut = new SpinEdit();
            btnSave = new SimpleButton();
            table.SuspendLayout();
            SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = "Kantar", AutoSize = true }, 0, 0);
            table.Controls.Add(lookKantar, 1, 0);
            table.Controls.Add(new Label { Text = "Dara", AutoSize = true }, 0, 1);
            table.Controls.Add(txtDara, 1, 1);
            table.Controls.Add(new Label { Text = "Brüt", AutoSize = true }, 0, 2);
            table.Controls.Add(txtBrut, 1, 2);
            table.Controls.Add(btnSave, 1, 3);
            lookKantar.Dock = txtDara.Dock = txtBrut.Dock = DockStyle.Fill;
            lookKantar.Properties.DataSource = kantarlarBindingSource;
            lookKantar.Properties.DisplayMember = "BASCULENAME";
            lookKantar.Properties.ValueMember = "ID";
            txtDara.DecimalPlaces = txtBrut.DecimalPlaces = 3;
            txtDara.Maximum = txtBrut.Maximum = 1000000;
            btnSave.Text = "Tart";
            btnSave.Click += btnSave_Click;
            ClientSize = new System.Drawing.Size(320, 140);
            Controls.Add(table);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tartım";
            Load += fastKantar_Load;
            table.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void fastKantar_Load(object sender, EventArgs e)
        {
            // The tare is prefilled with the previous reading, and the user can still change it.
            txtDara.Value = (decimal)lastdara;
            // The area's scale takes precedence. With no area scale and an empty list, the scale
            // stays unset and BASCULEID is saved as null.
            if (area?.BASCULEID != null)
                lookKantar.EditValue = area.BASCULEID;
            else if (kantarlarBindingSource.Count > 0)
                lookKantar.EditValue = ((BASCULE)kantarlarBindingSource[0]).ID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // NET is the gross minus the tare. For example, gross 12.500 and tare 2.300 give NET
            // 10.2. A single call fills the date, time, entry and exit stamps.
            double dara = (double)txtDara.Value, brut = (double)txtBrut.Value;
            hareket = new BASCULELINES
            {
                DATE = DateTime.Now.Date,
                TIME = DateTime.Now.TimeOfDay,
                GIRISTARIHI = DateTime.Now,
                CIKISTARIHI = DateTime.Now,
                CARDID = crdn?.ID,
                CARDNAME = crdn?.NAME,
                MAINSTOCKID = product?.ID,
                BASCULEID = (int?)lookKantar.EditValue,
                TART1 = dara,
                TART2 = brut,
                NET = brut - dara,
                SCALED = 1,
                USERID = RalreMex.Common.SingleSharedComplex.usrr?.ID,
                BRANCHID = RalreMex.Common.Shared.SingleSharedPrimal.subeID,
                WAREHOUSEID = RalreMex.Common.SingleSharedComplex.usrr?.DEFAULTDEPO,
                CREATETIME = DateTime.Now,
                EX1 = area?.AREANAME
            };
            // Closing the dialog without pressing Tart leaves hareket null and the result other
            // than OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
