/*
 * Lays out the address fields in a two-column table and fills the province and district lookups on
 * load. The caller sets the public editors, and optionally ads, before showing the form, and on
 * load ads overwrites them. Choosing a province reloads the district list. Save only closes with
 * OK, so storing the values is up to the caller.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// Another billing or delivery address for a document. The caller fills the fields from the
    /// account; a stored address (ads) is shown over them. The caller reads the fields back.
    /// </summary>
    public class additionalAddress : XtraForm
    {
        public ORDER_EXTRA_ADDRESS ads;
        public ButtonEdit btnName;
        public TextEdit txtVergiNo;
        public TextEdit txtVd;
        public TextEdit txtCep;
        public LookUpEdit lookIl;
        public LookUpEdit lookIlce;
        public MemoEdit txtAdres;
        private TableLayoutPanel table;
        private SimpleButton btnSave;

        public additionalAddress()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            table = new TableLayoutPanel();
            btnName = new ButtonEdit();
            txtVergiNo = new TextEdit();
            txtVd = new TextEdit();
            txtCep = new TextEdit();
            lookIl = new LookUpEdit();
            lookIlce = new LookUpEdit();
            txtAdres = new MemoEdit();
            btnSave = new SimpleButton();
            table.SuspendLayout();
            SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            AddRow("Ünvan", btnName);
            AddRow("Vergi No", txtVergiNo);
            AddRow("V. Dairesi", txtVd);
            AddRow("Telefon", txtCep);
            AddRow("İl", lookIl);
            AddRow("İlçe", lookIlce);
            AddRow("Adres", txtAdres);
            AddRow("", btnSave);
            txtAdres.Height = 60;
            lookIl.Properties.DisplayMember = "IL";
            lookIl.Properties.ValueMember = "ID";
            lookIl.EditValueChanged += lookIl_EditValueChanged;
            lookIlce.Properties.DisplayMember = "ILCE";
            lookIlce.Properties.ValueMember = "ID";
            btnSave.Text = "Kaydet";
            btnSave.Click += btnSave_Click;
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(table);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Adres";
            Load += additionalAddress_Load;
            table.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void AddRow(string caption, Control control)
        {
            control.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = caption, AutoSize = true }, 0, table.RowCount);
            // RowCount serves as the next free row and is raised after each pair, so the title
            // goes to row 0 and the save button to row 7.
            table.Controls.Add(control, 1, table.RowCount++);
        }

        private void additionalAddress_Load(object sender, EventArgs e)
        {
            try
            {
                // Values the caller set before the lookups had their lists are kept here and put
                // back once the province list is bound.
                object il = lookIl.EditValue, ilce = lookIlce.EditValue;
                lookIl.Properties.DataSource = SingleSharedComplex.iller;
                // Restoring the province fires EditValueChanged, which loads that province's
                // districts before the district value is set back.
                lookIl.EditValue = il;
                lookIlce.EditValue = ilce;
                if (ads != null)
                {
                    btnName.EditValue = ads.name;
                    txtVergiNo.EditValue = ads.vgnTCN;
                    txtVd.EditValue = ads.taxOffice;
                    txtCep.EditValue = ads.phone;
                    txtAdres.EditValue = ads.address;
                    // City and district are set through Text rather than EditValue.
                    lookIl.Text = ads.cityID;
                    lookIlce.Text = ads.subCityID;
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        private void lookIl_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an int province value loads districts; any other value leaves the district
                // list as it was.
                if (lookIl.EditValue is int il)
                    lookIlce.Properties.DataSource = new garleniaRepository().GetILCE_TABLE(il);
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
