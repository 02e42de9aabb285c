/*
 * Builds a Driver from the three boxes and saves it as an extra of the drivers type, with its JSON
 * in Data and the user's branch, then keeps what the repository returns. The caller hands in its
 * own list through Drivers, so the new driver appears there without a reload.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// Adds one driver: stores it as a drivers extra and puts it into Drivers; result is the saved
    /// driver, null when nothing was saved.
    /// </summary>
    public class DriverEdit : XtraForm
    {
        public List<Driver> Drivers;
        public Driver result;
        private TableLayoutPanel table;
        private TextEdit txtName;
        private TextEdit txtSurname;
        private TextEdit txtTC;
        private SimpleButton btnSave;

        public DriverEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            table = new TableLayoutPanel();
            txtName = new TextEdit();
            txtSurname = new TextEdit();
            txtTC = new TextEdit();
            btnSave = new SimpleButton();
            table.SuspendLayout();
            SuspendLayout();
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            table.Controls.Add(new Label { Text = "Adı", AutoSize = true }, 0, 0);
            table.Controls.Add(txtName, 1, 0);
            table.Controls.Add(new Label { Text = "Soyadı", AutoSize = true }, 0, 1);
            table.Controls.Add(txtSurname, 1, 1);
            table.Controls.Add(new Label { Text = "TC", AutoSize = true }, 0, 2);
            table.Controls.Add(txtTC, 1, 2);
            table.Controls.Add(btnSave, 1, 3);
            txtName.Dock = txtSurname.Dock = txtTC.Dock = DockStyle.Fill;
            btnSave.Text = "Kaydet";
            btnSave.Click += btnSave_Click;
            ClientSize = new System.Drawing.Size(320, 130);
            Controls.Add(table);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Şoför";
            table.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var driver = new Driver { Name = txtName.Text, Surname = txtSurname.Text, TC = txtTC.Text };
                // Only the name goes into the extra's Name column; surname and TC travel only
                // inside the JSON. With no signed-in user, BranchID is null.
                result = new garleniaRepository().AddExtrasDriver(new RalreMex.Data.Model.Model.Extras
                {
                    TypeID = (int)ExtraTypes.Drivers,
                    Name = driver.Name,
                    Data = JsonConvert.SerializeObject(driver),
                    BranchID = SingleSharedComplex.usrr?.BRANCHID
                });
                Drivers?.Add(result);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open, result keeps its earlier value and DialogResult
                // is not set, so the caller sees nothing saved.
                Logger.AddLog(ex);
                XtraMessageBox.Show("Kaydedilemedi! " + ex.Message);
            }
        }
    }
}
