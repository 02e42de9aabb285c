/*
 * Shows the drivers in a read-only grid through a binding source that wraps the very list given to
 * Drivers, so adds and removes made on that list appear after ResetBindings. Adding goes through
 * DriverEdit, which appends to that same list. Deleting removes the extra from the store first and
 * drops the row only when that call succeeds. A changed flag gathers these edits until the close
 * button reports it and clears it.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// The drivers list shown over a form (KantarGC, SevkiyatYap, FastWorkerFis): adds drivers
    /// through DriverEdit and deletes them from the stored extras. Closed reports Handled when the
    /// stored list changed, so the host reloads its drivers.
    /// </summary>
    public class DriverList : XtraUserControl
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colTC;
        private PanelControl panelControl1;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnClose;
        private BindingSource bindingSourceDrivers;
        private List<Driver> drivers = new List<Driver>();
        private bool changed;

        public event HandledEventHandler Closed;

        public List<Driver> Drivers
        {
            get => drivers;
            set
            {
                // A null list is replaced by an empty one, so the grid and DriverEdit always get a
                // list to work on.
                drivers = value ?? new List<Driver>();
                bindingSourceDrivers.DataSource = drivers;
                bindingSourceDrivers.ResetBindings(false);
            }
        }

        public DriverList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            colTC = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl1 = new PanelControl();
            btnAdd = new SimpleButton();
            btnDelete = new SimpleButton();
            btnClose = new SimpleButton();
            bindingSourceDrivers = new BindingSource();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            gridControl1.DataSource = bindingSourceDrivers;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colSurname, colTC });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            colName.Caption = "Adı";
            colName.FieldName = "Name";
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colSurname.Caption = "Soyadı";
            colSurname.FieldName = "Surname";
            colSurname.Visible = true;
            colSurname.VisibleIndex = 1;
            colTC.Caption = "TC";
            colTC.FieldName = "TC";
            colTC.Visible = true;
            colTC.VisibleIndex = 2;
            panelControl1.Controls.Add(btnClose);
            panelControl1.Controls.Add(btnDelete);
            panelControl1.Controls.Add(btnAdd);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Height = 36;
            btnAdd.Dock = DockStyle.Left;
            btnAdd.Text = "Ekle";
            btnAdd.Click += btnAdd_Click;
            btnDelete.Dock = DockStyle.Left;
            btnDelete.Text = "Sil";
            btnDelete.Click += btnDelete_Click;
            btnClose.Dock = DockStyle.Right;
            btnClose.Text = "Kapat";
            btnClose.Click += btnClose_Click;
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "DriverList";
            Size = new System.Drawing.Size(420, 300);
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ResumeLayout(false);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                DriverEdit newc = new DriverEdit();
                // The same list instance is handed over, so the saved driver is already in it when
                // the dialog returns; only the grid needs refreshing.
                newc.Drivers = drivers;
                newc.ShowDialog();
                if (newc.result != null)
                {
                    changed = true;
                    bindingSourceDrivers.ResetBindings(false);
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has no focused row, so the click then does nothing.
                if (!(gridView1.GetFocusedRow() is Driver driver)) return;
                if (DialogResult.Yes != XtraMessageBox.Show(driver.Name + " " + driver.Surname + " silinsin mi?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;
                // A false reply leaves the list and the flag untouched and shows no message.
                if (new garleniaRepository().DeleteExtras(driver.ID))
                {
                    drivers.Remove(driver);
                    changed = true;
                    bindingSourceDrivers.ResetBindings(false);
                }
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The flag is copied into Handled before it is cleared, so a second close with no new
            // edits reports false.
            var args = new HandledEventArgs(changed);
            changed = false;
            Closed?.Invoke(this, args);
        }
    }
}
