/*
 * Finds the settings the older edition stored per application folder, picks the highest version
 * subfolder under each one, reads its user.config and turns it into named profiles.
 * CreateKiviConfig decrypts the settings section when it is protected, then copies each setting
 * onto the KiviConfig property of the same name. ClearOldConfigs deletes the same folders that
 * GetAllOldProfiles reads, so profiles must be read before clearing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using RalreMex.Common.Shared;

namespace RalreMex
{
    /// <summary>
    /// Reads and deletes the settings folders the older edition left under
    /// LocalApplicationData\Jalromex.
    /// </summary>
    public static class KiviOldProfileUtils
    {
        public static void ClearOldConfigs()
        {
            var appdataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Jalromex");
            if (!Directory.Exists(appdataFolder)) return;
            string[] appFolders = Directory.GetDirectories(appdataFolder);

            // Only folders whose path contains "Garlenia_TüpNET.exe" are removed. The recursive
            // delete takes every version subfolder with them.
            if (!appFolders.Any(x => x.Contains("Garlenia_TüpNET.exe"))) return;

            foreach (var folder in appFolders.Where(x => x.Contains("Garlenia_TüpNET.exe")))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Returns null when the Jalromex folder or any matching application folder is missing.
        /// Otherwise it returns a list, which can be empty, with at most one profile per profile
        /// name.
        /// </summary>
        public static List<KiviConfigProfile> GetAllOldProfiles()
        {
            var appdataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Jalromex");
            if (!Directory.Exists(appdataFolder)) return null;
            string[] appFolders = Directory.GetDirectories(appdataFolder);

            if (!appFolders.Any(x => x.Contains("Garlenia_TüpNET.exe"))) return null;

            string ralremexfolder = "";
            var configProfiles = new List<KiviConfigProfile>();
            foreach (var folder in appFolders.Where(x => x.Contains("Garlenia_TüpNET.exe")))
            {
                var subdirs = Directory.GetDirectories(folder);

                string latestVersion = "";
                int v1 = 0;
                int v2 = 0;
                int v3 = 0;
                int v4 = 0;
                foreach (string s in subdirs)
                {
                    string versionName = Path.GetFileName(s);
                    var versionParts = versionName.Split('.');
                    // Names with fewer than four dot-separated parts are skipped, and a part that
                    // is not an integer makes Convert.ToInt32 throw.
                    if (versionParts.Length < 4) continue;
                    int vi1 = Convert.ToInt32(versionParts[0]);
                    if (vi1 >= v1 && vi1 < 3)
                    {
                        if (vi1 > v1) { v2 = 0; v3 = 0; v4 = 0; }
                        v1 = vi1;
                    }
                    else continue;

                    int vi2 = Convert.ToInt32(versionParts[1]);
                    if (vi2 >= v2)
                    {
                        if (vi2 > v2) { v3 = 0; v4 = 0; }
                        v2 = vi2;
                    }
                    else continue;

                    int vi3 = Convert.ToInt32(versionParts[2]);
                    if (vi3 >= v3)
                    {
                        if (vi3 > v3) v4 = 0;
                        v3 = vi3;
                    }
                    else continue;

                    int vi4 = Convert.ToInt32(versionParts[3]);
                    if (vi4 >= v4)
                        v4 = vi4;
                    else continue;

                    latestVersion = $"{v1}.{v2}.{v3}.{v4}";
                }

                // No qualifying version subfolder means this application folder contributes no
                // profile.
                if (string.IsNullOrWhiteSpace(latestVersion)) continue;

                ralremexfolder = Path.Combine(folder, latestVersion, "user.config");

                var kiviConfig = CreateKiviConfig(ralremexfolder);
                if (kiviConfig == null) continue;

                string profileName = "RalreMex";
                if (!string.IsNullOrWhiteSpace(kiviConfig.catalog))
                {
                    // A catalog with underscores yields its second segment, so "abc_def_x" gives
                    // "def"; otherwise the whole catalog is the name.
                    profileName = kiviConfig.catalog.Contains("_") ? kiviConfig.catalog.Split('_')[1] : kiviConfig.catalog;
                }

                // Folders are visited in directory order, so the first config with a given profile
                // name wins and later ones are dropped.
                if (configProfiles.All(x => x.ProfileName != profileName))
                {
                    configProfiles.Add(new KiviConfigProfile
                    {
                        Config = kiviConfig,
                        ProfileName = profileName
                    });
                }
            }
            return configProfiles;
        }

        /// <summary>
        /// Returns null for a missing file or when no setting maps to a non-empty KiviConfig
        /// property.
        /// </summary>
        static KiviConfig CreateKiviConfig(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName)) return null;
            if (!File.Exists(fileName))
            {
                return null;
            }

            var configDoc = new XmlDocument();
            configDoc.Load(fileName);

            string setting = "";
            // A file without any "<setting" text is treated as a protected section and decrypted
            // with DPAPI before parsing.
            bool sec = !configDoc.InnerXml.Contains("<setting"); //gizlenmiş

            var rootElem = configDoc.DocumentElement;
            // Expects the settings section to be the first child of the first child of the root
            // element.
            var userSecElem = rootElem.FirstChild; //usersettings
            var appSettingRoot = userSecElem.FirstChild;

            if (sec)
            {
                var cNode = appSettingRoot.FirstChild; //encryptedData
                DpapiProtectedConfigurationProvider p = new DpapiProtectedConfigurationProvider();
                XmlNode decrypted = p.Decrypt(cNode);
                setting = decrypted.OuterXml;
            }
            else setting = appSettingRoot.OuterXml;

            XmlDocument settingsDoc = new XmlDocument();
            settingsDoc.LoadXml(setting);

            var kiviConfig = new KiviConfig();
            Type t = typeof(KiviConfig);
            bool hadProp = false;
            foreach (XmlNode xmlNode in settingsDoc.FirstChild.ChildNodes)
            {
                if (xmlNode == null) continue;
                // A child without a name attribute makes this line throw. Setting names must match
                // public KiviConfig property names exactly, and Convert.ChangeType turns the text
                // into the property's type, for example "true" into a bool, throwing when it
                // cannot.
                string name = xmlNode.Attributes["name"].Value;
                string val = xmlNode.InnerText;
                if (string.IsNullOrWhiteSpace(val)) continue;
                PropertyInfo prop = t.GetProperty(name);
                if (prop == null) continue;
                var value = Convert.ChangeType(val, prop.PropertyType);
                prop.SetValue(kiviConfig, value);
                hadProp = true;

            }

            return hadProp ? kiviConfig : null;

        }
    }
}
