using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// The negative invoice list (shortcut10's "Negatif Faturalar"): the lines taken out of deleted
    /// import files, kept per receiver, with each receiver's line count and amount. CloseNeg asks the
    /// host to close.
    /// </summary>
    public class NegsInvoiceControl : XtraUserControl
    {
        public event EventHandler CloseNeg;

        public NegsInvoiceControl(List<INVOICE> removed)
        {
            var grid = new DataGridView { Name = "gridNegs", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.DataSource = (removed ?? new List<INVOICE>()).Select(x => new
            {
                Unvan = x.CARDS?.NAME,
                Satir = x.INVOICELINES?.Count ?? 0,
                Tutar = x.INVOICELINES?.Sum(l => l.TAXABLEAMOUNT ?? 0) ?? 0
            }).ToList();
            var close = new SimpleButton { Name = "btnClose", Text = "Kapat", Dock = DockStyle.Bottom };
            close.Click += (o, e) => CloseNeg?.Invoke(this, EventArgs.Empty);
            Controls.Add(grid);
            Controls.Add(close);
        }
    }
}
