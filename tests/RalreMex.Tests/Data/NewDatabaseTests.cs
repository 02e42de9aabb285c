using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Sqlite;
using RalreMex.Tests.Program;
using Xunit;

namespace RalreMex.Tests.Data
{
    /// <summary>
    /// The data replacement as a new user meets it: a database made as the start makes it, and
    /// SQLite behaving as SQL Server does for the jobs that rest on it.
    /// </summary>
    [Collection("Database")]
    public class NewDatabaseTests
    {
        /// <summary>
        /// A database made by the start's command with a user name and password: that user signs in
        /// through the login's sign-in with every permission, the settings of the company the
        /// user's branch belongs to, the local currency and the transaction codes (ID the code).
        /// </summary>
        [Fact]
        public async Task NewDatabase_TheFirstUserSignsIn()
        {
            string path = Path.Combine(Path.GetTempPath(), "ralremex-new-" + Guid.NewGuid().ToString("N") + ".db");
            string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                SqliteDatabase.Main(new[] { path, "mudur", "Gizli-42" });
                KiviSignIn.SaveConnection(profile, path, "", "", "");
                KiviSignIn.SelectProfile(profile);
                Assert.False(await KiviSignIn.SignIn("mudur", "gizli-42"));
                Assert.True(await KiviSignIn.SignIn("mudur", "Gizli-42"));

                var user = SingleSharedComplex.usrr;
                Assert.True(user.HasPermission(PermissionSystem.UserAdd));
                Assert.True(user.HasPermission(PermissionSystem.ModuleAYARLAR));
                Assert.NotNull(SingleSharedComplex.config);
                Assert.Equal(user.BRANCH.CONFIG, SingleSharedComplex.config.ID);
                Assert.Equal("TL", SingleSharedComplex.currency.Single(x => x.ID == SingleSharedPrimal.tlID).CURRENCYNAME);
                Assert.Equal(Enum.GetValues(typeof(TRCODEENM)).Length, SingleSharedComplex.trcodes.Count);
                Assert.All(SingleSharedComplex.trcodes, x => Assert.Equal(x.TRCODE, x.ID));
                Assert.Equal("Satış İrsaliyesi", SingleSharedComplex.trcodes.Single(x => x.TRCODE == 21).EX1);
            }
            finally
            {
                SingleSharedPrimal.B2BDB = b2bdb;
                System.Data.SQLite.SQLiteConnection.ClearAllPools();
                File.Delete(path);
                File.Delete(SignInTests.ProfileFile(profile));
            }
        }
    }
}
