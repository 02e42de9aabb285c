/*
 * Checks the static table orderItemStatusTypes.ListPayTypes, in which each row ties a marketplace
 * number and a numeric or text status to a display name and an icon.
 */
using System.Linq;
using RalreMex.Data.Bazaar;
using Xunit;

namespace RalreMex.Tests.Bazaar
{
    public class OrderItemStatusTypesTests
    {
        // The lookups the order screen makes: by numeric status, or by status text.
        private static orderItemStatusTypes.BazaarStatusType ById(int bazaar, int status) =>
            orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == bazaar && x.ModelID == status);

        private static orderItemStatusTypes.BazaarStatusType ByText(int bazaar, string status) =>
            orderItemStatusTypes.ListPayTypes.FirstOrDefault(x => x.bazaarID == bazaar && x.ModelString == status);

        [Fact]
        public void ListPayTypes_GivesEachMarketplaceItsOwnNameAndIcon()
        {
            // These rows must exist. If one is missing, FirstOrDefault returns null, and reading
            // ModelName on it throws instead of failing the assertion with a message.
            Assert.Equal("İşlem Bekliyor", ById(1, 1).ModelName);
            Assert.Equal("Oluşturuldu", ById(2, 1).ModelName);
            Assert.Equal("Kargolandı", ById(2, 8).ModelName);
            Assert.Equal("Gönderim Bekliyor", ById(3, 4).ModelName);
            Assert.Equal("Tamamlandı", ByText(9, "STATUS_APPROVED").ModelName);
            Assert.Equal("İşlemde", ByText(4, "Packaged").ModelName);
            Assert.Null(ById(3, 12));

            // Statuses of one kind share an icon, other kinds have another, some have none.
            Assert.NotNull(ById(2, 8).img);
            // Assert.Same compares references, so statuses of one kind must share a single image
            // object rather than hold equal copies.
            Assert.Same(ById(2, 8).img, ById(2, 3).img);
            Assert.Same(ById(2, 9).img, ByText(9, "STATUS_APPROVED").img);
            Assert.NotSame(ById(2, 8).img, ById(2, 9).img);
            Assert.Null(ById(1, 3).img);
            // Two reads must give the same list instance, so the table is not rebuilt on each
            // access.
            Assert.Same(orderItemStatusTypes.ListPayTypes, orderItemStatusTypes.ListPayTypes);
        }
    }
}
