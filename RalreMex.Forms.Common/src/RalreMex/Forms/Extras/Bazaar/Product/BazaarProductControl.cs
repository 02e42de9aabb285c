using DevExpress.XtraEditors;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Extras.Bazaar.Product
{
    /// <summary>
    /// The marketplace page of the stock card: the Trendyol listing of the stock, read from the
    /// first extras record of Mainstock. checkEnabled turns the listing on; the grid edits its
    /// request (barcode, title, brand, category, prices...). GetTrendyolProductAsync gives the
    /// listing to save, or null when the stock has none and none was turned on.
    /// </summary>
    public class BazaarProductControl : XtraUserControl
    {
        private MAINSTOCK mainstock;
        private TrendyolProduct product;
        private CheckEdit checkEnabled;
        private PropertyGrid gridRequest;

        public BazaarProductControl()
        {
            checkEnabled = new CheckEdit();
            gridRequest = new PropertyGrid();
            SuspendLayout();
            checkEnabled.Dock = DockStyle.Top;
            checkEnabled.Name = "checkEnabled";
            checkEnabled.Properties.Caption = "Trendyol'da Satışa Açık";
            gridRequest.Dock = DockStyle.Fill;
            gridRequest.Name = "gridRequest";
            gridRequest.ToolbarVisible = false;
            Controls.Add(gridRequest);
            Controls.Add(checkEnabled);
            Name = "BazaarProductControl";
            ResumeLayout(false);
        }

        public MAINSTOCK Mainstock
        {
            get => mainstock;
            set
            {
                mainstock = value;
                product = mainstock?.MAINSTOCK_Extras?.FirstOrDefault()?.Model?.BazaarProducts?.TrendyolProduct;
                checkEnabled.Checked = product?.isEnabled ?? false;
                gridRequest.SelectedObject = product?.ProductRequest ?? new ProductV2CreateRequest { Barcode = mainstock?.EANCODE, Title = mainstock?.PRODUCT, StockCode = mainstock?.CODE };
            }
        }

        public Task<TrendyolProduct> GetTrendyolProductAsync()
        {
            if (product == null && !checkEnabled.Checked) return Task.FromResult<TrendyolProduct>(null);
            if (product == null) product = new TrendyolProduct();
            product.ProductRequest = (ProductV2CreateRequest)gridRequest.SelectedObject;
            product.isEnabled = checkEnabled.Checked;
            return Task.FromResult(product);
        }

        /// <summary>
        /// A listing that is turned on needs a barcode and a title.
        /// </summary>
        public bool DoValidations()
        {
            if (!checkEnabled.Checked) return true;
            var request = (ProductV2CreateRequest)gridRequest.SelectedObject;
            return !string.IsNullOrWhiteSpace(request?.Barcode) && !string.IsNullOrWhiteSpace(request?.Title);
        }

        /// <summary>
        /// While the listing is off, the request grid is shown only as long as the page is open.
        /// </summary>
        public void HideIfNotEnabled()
        {
            if (!checkEnabled.Checked) gridRequest.Visible = false;
        }

        public void ShowIfNotEnabled()
        {
            if (!checkEnabled.Checked) gridRequest.Visible = true;
        }
    }
}
