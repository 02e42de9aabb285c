/*
 * Lets an operator pick one product from a large-font list and hands it back through mChoosen with
 * DialogResult OK. On load, the stock list is read off the UI thread and narrowed to active
 * products, and where possible to those whose GAZTYPE entries point at BandID. Choosing by button
 * or by double-click closes the form only when an item is selected.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Stock
{
    /// <summary>
    /// Touch-screen picker of the product to produce: the active products with a recipe on the
    /// band BandID (every active product when the band has none); mChoosen is the product picked.
    /// </summary>
    public class StockSpecChooser : XtraForm
    {
        public int? BandID;
        public MAINSTOCK mChoosen;
        private ListBoxControl listProducts;
        private SimpleButton btnChoose;

        public StockSpecChooser()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            listProducts = new ListBoxControl();
            btnChoose = new SimpleButton();
            SuspendLayout();
            listProducts.Dock = DockStyle.Fill;
            listProducts.DisplayMember = "PRODUCT";
            listProducts.Font = new System.Drawing.Font("Segoe UI", 14F);
            listProducts.DoubleClick += btnChoose_Click;
            btnChoose.Dock = DockStyle.Bottom;
            btnChoose.Height = 50;
            btnChoose.Text = "Seç";
            btnChoose.Click += btnChoose_Click;
            ClientSize = new System.Drawing.Size(500, 600);
            Controls.Add(listProducts);
            Controls.Add(btnChoose);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ürün Seçiniz";
            Load += StockSpecChooser_Load;
            ResumeLayout(false);
        }

        private async void StockSpecChooser_Load(object sender, EventArgs e)
        {
            // Any load failure is only logged, and the list then stays empty.
            try
            {
                List<MAINSTOCK> stocks = await Task.Run(() => new garleniaRepository().GetMainStok());
                // A null list from the repository becomes empty, so the form opens with nothing to
                // pick instead of failing.
                var active = stocks?.Where(x => x.ACTIVE == 1).ToList() ?? new List<MAINSTOCK>();
                var band = active.Where(x => x.GAZTYPE != null && x.GAZTYPE.Any(y => y.PareaID == BandID)).ToList();
                // When no active product matches the band, the whole active list is offered
                // instead; either way the list is sorted by PRODUCT.
                listProducts.DataSource = (band.Count > 0 ? band : active).OrderBy(x => x.PRODUCT).ToList();
            }
            catch (Exception ex)
            { Logger.AddLog(ex); }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            mChoosen = listProducts.SelectedItem as MAINSTOCK;
            // With nothing selected the click is ignored and the dialog stays open, so a caller
            // that sees OK always finds mChoosen set.
            if (mChoosen == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
