using System.Linq;
using RalreMex.Data.Bazaar.Entity.Trendyol;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests
{
    /// <summary>
    /// Checks the rules of USERS.HasPermission against lists of permission strings. A grant matches
    /// by exact name or by a "prefix.*" wildcard, ignoring case and surrounding spaces, and any "-"
    /// denial beats every grant, even "*". It also checks the Model property of the stock extras
    /// classes, which exposes the StockExtras JSON column as a typed object.
    /// </summary>
    public class DataModelTests
    {
        private static USERS User(params string[] permissions)
        {
            var user = new USERS();
            foreach (var p in permissions) user.Permissions.Add(new Permissions { Permission = p });
            return user;
        }

        [Fact]
        public void HasPermission_GrantsByExactNameOrWildcardPrefix()
        {
            // The first grant has spaces and mixed case, yet it still matches the lower-case and
            // upper-case requests below.
            var user = User(" Sales.Invoice.* ", "stock.view");
            Assert.True(user.HasPermission("sales.invoice.edit"));
            Assert.True(user.HasPermission("SALES.INVOICE"));
            Assert.True(user.HasPermission("stock.view"));
            Assert.False(user.HasPermission("stock.edit"));
            Assert.False(User("stock.*").HasPermission("stock"));
        }

        [Fact]
        public void HasPermission_DenialBeatsEveryGrant()
        {
            // "*" grants everything, but the "-" entries still refuse their names and prefixes.
            var user = User("*", "-sales.*", "-stock.edit");
            Assert.False(user.HasPermission("sales.invoice.edit"));
            Assert.False(user.HasPermission("stock.edit"));
            Assert.True(user.HasPermission("stock.view"));
        }

        [Fact]
        public void StockExtrasModel_IsAJsonViewOverItsColumn()
        {
            var extras = new MAINSTOCK_Extras();
            // A new extras object gives a non-null Model even before any JSON is set.
            Assert.NotNull(extras.Model);

            extras.Model = new StockExtras { BazaarProducts = new BazaarProducts { TrendyolProduct = new TrendyolProduct { ProductRequest = new ProductV2CreateRequest { Barcode = "869001", SalePrice = 12.5 } } } };
            // The JSON written by MAINSTOCK_Extras is read by BARCODESTOCK_Extras, so both must
            // use the same column format.
            var read = new BARCODESTOCK_Extras { StockExtras = extras.StockExtras }.Model;
            Assert.Equal("869001", read.BazaarProducts.TrendyolProduct.ProductRequest.Barcode);
            Assert.Equal(12.5, read.BazaarProducts.TrendyolProduct.ProductRequest.SalePrice);

            // Text that is not valid JSON gives a null Model instead of throwing.
            Assert.Null(new MAINSTOCK_Extras { StockExtras = "{not json" }.Model);
        }
    }
}
