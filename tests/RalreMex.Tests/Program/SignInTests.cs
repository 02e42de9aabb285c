/*
 * Signs in through a saved profile that points at the fixture's database file. A user is written
 * with WriteUser, the profile is saved and selected, and a wrong password is tried before the
 * right one. The test checks that only the right one fills the session statics. WriteUser and
 * ProfileFile are also used by other test classes, and B2BDB and the profile file are put back in
 * finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Tests.Data;
using Xunit;

namespace RalreMex.Tests.Program
{
    /// <summary>
    /// The login's own sign-in (KiviSignIn) for a user written to the data replacement, through a
    /// profile that names the replacement's database file as its server.
    /// </summary>
    [Collection("Database")]
    public class SignInTests
    {
        readonly DatabaseFixture database;

        public SignInTests(DatabaseFixture database)
        {
            this.database = database;
        }

        /// <summary>Writes a user who may do everything, the company's settings and the local currency.</summary>
        internal static (string user, int tl) WriteUser()
        {
            // A unique name, since the database is shared by the whole collection.
            string user = "ayse" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new garleniaEntity())
            {
                var usr = new USERS { USERNAME = user, PASSWORD = "gizli", DCOUNT = 0, TxGUID = Guid.NewGuid() };
                // The "*" permission is the one the user's description calls permission to do
                // everything.
                usr.Permissions.Add(new Permissions { Permission = "*" });
                db.USERS.Add(usr);
                // Added only if the database has none, as other tests may already have written it.
                if (!db.SYSTEMCONFIG.Any())
                    db.SYSTEMCONFIG.Add(new SYSTEMCONFIG { COMPANYNAME = "Örnek Ticaret" });
                // Reuses an existing TL or adds one; the ID is read only after SaveChanges, when a
                // new row has received it.
                var tl = db.CURRENCIES.FirstOrDefault(x => x.CURRENCYNAME == "TL") ?? db.CURRENCIES.Add(new CURRENCIES { CURRENCYNAME = "TL" });
                db.SaveChanges();
                return (user, tl.ID);
            }
        }

        /// <summary>
        /// The profile's JSON file under the user's application data, which tests delete when they
        /// finish.
        /// </summary>
        internal static string ProfileFile(string profile) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RalreMex", "Profiles", profile + ".json");

        [Fact]
        public async Task SignIn_ChecksThePassword_AndFillsTheSession()
        {
            var (user, tl) = WriteUser();
            string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string b2bdb = SingleSharedPrimal.B2BDB;
            try
            {
                KiviSignIn.SaveConnection(profile, database.Path, "", "", "");
                Assert.Contains(profile, KiviSignIn.GetProfiles());
                KiviSignIn.SelectProfile(profile);
                Assert.False(SingleSharedPrimal.ISAPIUSER);

                Assert.False(await KiviSignIn.SignIn(user, "yanlis"));
                // The failed attempt must not leave a user in the session.
                Assert.Null(SingleSharedComplex.usrr);

                Assert.True(await KiviSignIn.SignIn(user, "gizli"));
                Assert.Equal(user, SingleSharedComplex.usrr.USERNAME);
                Assert.Equal(SingleSharedComplex.usrr.ID, SingleSharedPrimal.userID);
                // Written with a count of 0, the user has 1 after one successful sign-in; the
                // failed attempt does not count.
                Assert.Equal(1, SingleSharedComplex.usrr.DCOUNT);
                Assert.NotNull(SingleSharedComplex.config);
                // The session's user list holds this user with the password left out.
                Assert.Contains(SingleSharedComplex.userList, x => x.USERNAME == user && x.PASSWORD == null);
                Assert.Equal(tl, SingleSharedPrimal.tlID);
            }
            finally
            {
                SingleSharedPrimal.B2BDB = b2bdb;
                File.Delete(ProfileFile(profile));
            }
        }
    }
}
