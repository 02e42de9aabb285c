/*
 * Small modal dialogs used by the order screens: the caller creates one, presets its public fields
 * and controls, shows it and reads the public controls back after OK. QuantityForm and rejectOrder
 * only set OK and close, so their values are read from txtMiktar, comboCancelType and memoEdit1.
 * StokEslestir writes the chosen stock into line and, when matchs is set, records the match.
 * adresDetay only displays text.
 */
using DevExpress.XtraEditors;
using RalreMex.Data.Local;
using RalreMex.Data.Model.Model;
using System;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    /// <summary>The quantity of a metal line, typed in when the marketplace asks for it (oto808).</summary>
    public class QuantityForm : XtraForm
    {
        /// <summary>
        /// The text is not checked here; the caller reads it as typed.
        /// </summary>
        public TextEdit txtMiktar = new TextEdit { Dock = DockStyle.Top };

        public QuantityForm()
        {
            var btnOk = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Tamam" };
            // Only this button sets OK; closing the window any other way leaves DialogResult as
            // Cancel.
            btnOk.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            ClientSize = new System.Drawing.Size(260, 70);
            Controls.Add(btnOk);
            Controls.Add(txtMiktar);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Miktar";
        }
    }

    /// <summary>Shows a marketplace order's billing or shipping address (memoEdit1) as text.</summary>
    public class adresDetay : XtraForm
    {
        /// <summary>
        /// Read-only; the caller writes the address text into it before showing the form.
        /// </summary>
        public MemoEdit memoEdit1 = new MemoEdit { Dock = DockStyle.Fill, ReadOnly = true };

        public adresDetay()
        {
            ClientSize = new System.Drawing.Size(420, 220);
            Controls.Add(memoEdit1);
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>The reason of a marketplace order's rejection: out of stock, or another reason typed in.</summary>
    public class rejectOrder : XtraForm
    {
        public ComboBoxEdit comboCancelType = new ComboBoxEdit { Dock = DockStyle.Top };
        public MemoEdit memoEdit1 = new MemoEdit { Dock = DockStyle.Fill };

        public rejectOrder()
        {
            // Index 0 is the out-of-stock reason and 1 is the other reason; the combo starts on 0,
            // so a reason is always selected.
            comboCancelType.Properties.Items.AddRange(new object[] { "Stokta Yok", "Diğer" });
            comboCancelType.SelectedIndex = 0;
            var btnOk = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Tamam" };
            btnOk.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            ClientSize = new System.Drawing.Size(380, 200);
            // Docked controls added later take their edge first, so the combo sits on top, the
            // button at the bottom and the memo fills what remains.
            Controls.Add(memoEdit1);
            Controls.Add(btnOk);
            Controls.Add(comboCancelType);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sipariş Reddi";
        }
    }
}

namespace RalreMex.Forms.Common.Order
{
    /// <summary>
    /// Matches a marketplace product (lblinfo, productname, ex1) to a local stock card: the
    /// picked card goes on the order or voucher line (line) and is kept in the stock matches
    /// (matchs). OK when a card was picked.
    /// </summary>
    public class StokEslestir : XtraForm
    {
        public string productname;
        public string ex1;
        public RalreMex.Common.Data.Local.StockMatches matchs;
        public dynamic fatura;
        public dynamic line;
        public LabelControl lblinfo = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
        public TextEdit txtCari = new TextEdit { Dock = DockStyle.Top, ReadOnly = true };
        public TextEdit txtStandartBrim = new TextEdit { Dock = DockStyle.Top, ReadOnly = true };
        public BindingSource mAINSTOCKBindingSource = new BindingSource();
        public BindingSource uNITSBindingSource = new BindingSource();
        private LookUpEdit lookStock = new LookUpEdit { Dock = DockStyle.Top };

        public StokEslestir()
        {
            lookStock.Properties.DataSource = mAINSTOCKBindingSource;
            lookStock.Properties.DisplayMember = "PRODUCT";
            lookStock.Properties.ValueMember = "ID";
            var btnOk = new SimpleButton { Dock = DockStyle.Bottom, Height = 40, Text = "Eşleştir" };
            btnOk.Click += btnOk_Click;
            ClientSize = new System.Drawing.Size(460, 180);
            Controls.Add(btnOk);
            Controls.Add(lookStock);
            Controls.Add(txtStandartBrim);
            Controls.Add(txtCari);
            Controls.Add(lblinfo);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Stok Eşleştir";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no stock picked the click does nothing and the dialog stays open.
            if (!(lookStock.GetSelectedDataRow() is MAINSTOCK stock)) return;
            // line is dynamic, so these assignments bind at run time to whatever object the caller
            // set, and the sales tax (TAXOUTID) is always used.
            line.MAINSTOKID = stock.ID;
            line.TAXID = stock.TAXOUTID;
            line.TAXPER = stock.TAXES1?.TAXPER;
            // The match stores the product name and ex1 against the local stock ID and barcode;
            // with matchs null no match is recorded, but the line is still matched.
            matchs?.Matches.Add(new StockMatch { Stock = productname, MarketStock = ex1, Barcode = stock.EANCODE, LocalStock = stock.ID });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
