/*
 * Keeps the chosen profile and its config in static fields shared by the whole process, and by
 * BelvaroProfileManager through inheritance. Both fields are first set from the default profile's
 * file, and Select replaces them together. Each profile is a JSON file named after it in a
 * Profiles folder under the user's roaming application data. GetProfiles lists the names found
 * there, and Save writes only the selected profile. Edits to SelectedProfileConfig stay in memory
 * until Save is called.
 */
namespace RalreMex.Common.Shared
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// The connection profile chosen at login and the settings kept for it on this computer
    /// (accounting database, printers, defaults of the screens). Select loads a profile's settings
    /// from its file, Save writes them back.
    /// </summary>
    public class KiviProfileManager
    {
        /// <summary>
        /// Assigning this field directly does not reload the config; only Select keeps the two
        /// fields in step.
        /// </summary>
        public static string SelectedProfile = "RalreMex";
        /// <summary>
        /// This initializer runs once, before the class is first used, and reads the default
        /// profile's file.
        /// </summary>
        public static KiviConfig SelectedProfileConfig = Load(SelectedProfile);

        public static void Select(string profile)
        {
            SelectedProfile = profile;
            SelectedProfileConfig = Load(profile);
        }

        public static void Save()
        {
            // CreateDirectory creates the Profiles folder on the first save and does nothing if
            // the folder exists. WriteAllText then replaces the whole file.
            Directory.CreateDirectory(Path.GetDirectoryName(FileOf(SelectedProfile)));
            File.WriteAllText(FileOf(SelectedProfile), JsonConvert.SerializeObject(SelectedProfileConfig));
        }

        public static List<string> GetProfiles()
        {
            string folder = Path.GetDirectoryName(FileOf(SelectedProfile));
            // Profile names are the file names without .json, so Profiles\Depo.json is listed as
            // Depo. A missing folder gives an empty list.
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.json").Select(Path.GetFileNameWithoutExtension).ToList() : new List<string>();
        }

        private static KiviConfig Load(string profile)
        {
            string file = FileOf(profile);
            // A missing file, or one holding the JSON literal null, yields a fresh default
            // KiviConfig. Malformed JSON throws from DeserializeObject.
            return File.Exists(file) ? JsonConvert.DeserializeObject<KiviConfig>(File.ReadAllText(file)) ?? new KiviConfig() : new KiviConfig();
        }

        private static string FileOf(string profile)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RalreMex", "Profiles", profile + ".json");
        }
    }

    /// <summary>The same manager, under the name some screens use.</summary>
    public class BelvaroProfileManager : KiviProfileManager
    {
    }

    public class KiviConfigProfile
    {
        public string ProfileName { get; set; }
        public KiviConfig Config { get; set; }
    }

    public class KiviConfig
    {
        /// <summary>The company database the profile connects to; the password is kept AES-encrypted.</summary>
        public string server { get; set; }
        public string catalog { get; set; }
        public string user { get; set; }
        public string password { get; set; }
        public int MUSAHEBE { get; set; }
        public string LOCALDBIP { get; set; }
        public string LOCALDBCATALOG { get; set; }
        public string LOCALDBUSER { get; set; }
        public string LOCALDBPASS { get; set; }
        public string firmaKod { get; set; }
        public string firmaDonem { get; set; }
        public bool PASTINVOICECANCEL { get; set; }
        public bool VGNErrorOff { get; set; }
        public string faturaYazici { get; set; }
        public string raporYazici { get; set; }
        public string posYazici { get; set; }
        public string barkodYazici { get; set; }
        public bool faturaVisible { get; set; }
        public int fisAdedi { get; set; }
        public int resmi { get; set; }
        public bool gridColor { get; set; }
        public int ikincilStokID { get; set; }
        public int defaultBand { get; set; }
        public string defaultBarkoduTaslak { get; set; }
        public string fastVoucherTaslak { get; set; }
        public int agLastWareHouse { get; set; }
        public int agLastDeliveryType { get; set; }
        public bool otoSiparisPrint { get; set; }
        public bool autoSendB2CNebim { get; set; }
        public int ourCard { get; set; }
        public string ourcardName { get; set; }
        public bool IsTurkuvazCardsChecked { get; set; }
        public bool IsDalmezoCardsChecked { get; set; }
    }
}
