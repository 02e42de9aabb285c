using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using GarleNia.Common;
using RalreMex.Common;
using RalreMex.Common.Shared;

namespace RalreMex
{
    /// <summary>
    /// What KiviLogin does apart from its window: the connection profile, the session values of
    /// the signed-in user and the lists the screens read. The window only collects the choices.
    /// </summary>
    public static class KiviSignIn
    {
        /// <summary>
        /// The saved profiles. The older edition's profiles are taken over once, under their names
        /// (a saved profile of the same name wins), and their folders are then removed.
        /// </summary>
        public static List<string> GetProfiles()
        {
            var saved = KiviProfileManager.GetProfiles();
            var old = KiviOldProfileUtils.GetAllOldProfiles();
            if (old == null) return saved;
            foreach (var profile in old.Where(x => !saved.Contains(x.ProfileName)))
            {
                // Profiles keep their database password encrypted, as Ayarlar keeps LOCALDBPASS.
                profile.Config.password = Encryption.Encrypt(profile.Config.password, Encryption.EncType.AES);
                KiviProfileManager.Select(profile.ProfileName);
                KiviProfileManager.SelectedProfileConfig = profile.Config;
                KiviProfileManager.Save();
            }
            KiviOldProfileUtils.ClearOldConfigs();
            return KiviProfileManager.GetProfiles();
        }

        /// <summary>
        /// Stores the company database of a profile (a blank password keeps the stored one); the
        /// profile's other settings stay as they are.
        /// </summary>
        public static void SaveConnection(string profile, string server, string catalog, string user, string password)
        {
            KiviProfileManager.Select(profile);
            KiviProfileManager.SelectedProfileConfig.server = server;
            KiviProfileManager.SelectedProfileConfig.catalog = catalog;
            KiviProfileManager.SelectedProfileConfig.user = user;
            if (!string.IsNullOrWhiteSpace(password))
                KiviProfileManager.SelectedProfileConfig.password = Encryption.Encrypt(password, Encryption.EncType.AES);
            KiviProfileManager.Save();
        }

        /// <summary>
        /// Chooses the profile and points the session at its company database, before any
        /// garleniaEntity is made. A profile that names no database server works through the
        /// central service (API user).
        /// </summary>
        public static void SelectProfile(string profile)
        {
            KiviProfileManager.Select(profile);
            var config = KiviProfileManager.SelectedProfileConfig;
            SingleSharedPrimal.ISAPIUSER = string.IsNullOrWhiteSpace(config.server);
            if (SingleSharedPrimal.ISAPIUSER)
            {
                SingleSharedPrimal.B2BDB = null;
                return;
            }
            // Only the parts the profile holds: a database file needs no catalog, user or password.
            var connection = new DbConnectionStringBuilder { ["Data Source"] = config.server };
            if (!string.IsNullOrWhiteSpace(config.catalog)) connection["Initial Catalog"] = config.catalog;
            if (!string.IsNullOrWhiteSpace(config.user)) connection["User ID"] = config.user;
            if (!string.IsNullOrWhiteSpace(config.password)) connection["Password"] = Encryption.Decrypt(config.password, Encryption.EncType.AES);
            SingleSharedPrimal.B2BDB = connection.ConnectionString;
        }

        /// <summary>
        /// Signs the user in on the chosen profile and fills the session. False when the name or
        /// password is wrong.
        /// </summary>
        public static async Task<bool> SignIn(string userName, string password)
        {
            // The service's login reads the user, the settings and the transaction codes, and
            // authorises the repositories made after it.
            if (SingleSharedPrimal.ISAPIUSER && !await new garleniaRepositoryApi().Login(userName, password))
                return false;
            using (var repository = new garleniaRepository())
            {
                if (!SingleSharedPrimal.ISAPIUSER)
                    SingleSharedComplex.usrr = await repository.GetUSERSAsync(userName, password);
                if (SingleSharedComplex.usrr == null) return false;

                SingleSharedPrimal.userID = SingleSharedComplex.usrr.ID;
                SingleSharedPrimal.UserName = SingleSharedComplex.usrr.USERNAME;
                // The user's branch and settings are read while the user's context is open.
                SingleSharedComplex.config = repository.GetSYSTEMCONFIG();
                SingleSharedComplex.trcodes = repository.GetTRCODES();
                SingleSharedComplex.taxs = repository.GetTAXES();
                SingleSharedComplex.warehouses = repository.GetWAREHOUSES();
                SingleSharedComplex.units = repository.GetUnits();
                SingleSharedComplex.mainstockKinds = repository.GetMainStokKind();
                SingleSharedComplex.iller = repository.GetIL_TABLE();
                SingleSharedComplex.bazaars = repository.GetBazars();
                SingleSharedComplex.currency = repository.GetCURRENCIES();
                SingleSharedComplex.debittyps = repository.GetDEBITTYPES();
                SingleSharedComplex.prodConfig = repository.GetProductionConfig();
                SingleSharedComplex.rates = repository.GetExRate();
                SingleSharedComplex.ourCARD = repository.GetCard(SingleSharedComplex.config?.COMPANYCARDID ?? 1);
                if (SingleSharedComplex.config?.FASTSALECARD != null)
                    SingleSharedComplex.pesinCard = repository.GetCard(SingleSharedComplex.config.FASTSALECARD.Value);
                if (SingleSharedComplex.usrr.DEFAULTDEPO != null)
                    SingleSharedComplex.vardiyalar = repository.GetJobRotation(SingleSharedComplex.usrr.DEFAULTDEPO.Value);
            }
            // A separate context: the list is read without passwords, which must not reach the
            // signed-in user's own entity.
            using (var repository = new garleniaRepository())
                SingleSharedComplex.userList = repository.GetUSERS(SingleSharedComplex.usrr.BRANCHID);
            // The local currency is named "TL" (MapperEngine).
            SingleSharedPrimal.tlID = SingleSharedComplex.currency?.FirstOrDefault(x => x.CURRENCYNAME == "TL")?.ID ?? 0;
            return true;
        }
    }
}
