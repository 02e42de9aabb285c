/*
 * Writes a card and a user with a wildcard permission through garleniaEntity, then reads them back
 * with LINQ in a new context. It checks that a case-folded text search works, that the database
 * assigns an ID, and that the loaded permissions still grant access.
 */
using System.Data.Entity;
using System.Linq;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests.Data
{
    [Collection("Database")]
    public class GarleniaEntityTests
    {
        [Fact]
        public void RowsWrittenThroughTheContext_AreReadBackWithLinq()
        {
            using (var db = new garleniaEntity())
            {
                db.CARDS.Add(new CARDS { CODE = "C-001", NAME = "Deniz Ticaret", MUSTERI = true });
                var user = new USERS { USERNAME = "ayse" };
                user.Permissions.Add(new Permissions { Permission = "stock.*" });
                db.USERS.Add(user);
                db.SaveChanges();
            }

            using (var db = new garleniaEntity())
            {
                // ToUpper on the column lets "TICARET" match "Deniz Ticaret" whatever its case.
                var names = db.CARDS.Where(c => c.NAME.ToUpper().Contains("TICARET")).Select(c => c.CODE).ToList();
                Assert.Equal(new[] { "C-001" }, names);

                // Include loads the permissions in the same query, and HasPermission needs them.
                var user = db.USERS.Include(u => u.Permissions).Single(u => u.USERNAME == "ayse");
                Assert.True(user.ID > 0);
                Assert.True(user.HasPermission("stock.view"));
            }
        }
    }
}
