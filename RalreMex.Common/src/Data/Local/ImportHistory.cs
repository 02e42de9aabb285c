/*
 * Keeps per-machine import state. ImportHistory saves import paths and files as JSON under a
 * per-profile AppData folder, and RemovedLines stores removed invoice lines as compressed text in
 * the repository's extras. StockMatches keeps stock matches in step between the repository and a
 * local file. RemovedLines.Load merges a local file into the repository copy once and then renames
 * that file, and ImportHistory.Removed loads it lazily. StockMatches saves on every collection
 * change and compares server timestamps with its own load time, asking the user before either side
 * is overwritten.
 */
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Local;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Common.Data.Local
{
    /// <summary>
    /// Serialized whole with Json.NET; Removed is excluded from that JSON and comes from the
    /// repository instead.
    /// </summary>
    public class ImportHistory
    {
        /// <summary>
        /// Defaults to the user's Personal folder until a deserialized value replaces it.
        /// </summary>
        public string LastPath { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public List<RalreMex.Data.Local.ImportedFiles> Files { get; set; } = new List<RalreMex.Data.Local.ImportedFiles>();


        private RemovedLines _removed;
        [JsonIgnore]
        public RemovedLines Removed {
            get {
                // Loaded on first read by blocking on the async RemovedLines.Load. The result is
                // cached, so later reads skip the repository unless the setter resets it to null.
                if (_removed == null)
                {
                    _removed = AsyncHelper.RunSync(RemovedLines.Load);

                }
                return _removed;
            }
            set { _removed = value; }
        }


        [JsonIgnore]
        private string SavePath { get => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia"); }
        [JsonIgnore]
        private string SaveFileName { get => "YaySat_History.dat"; }
        public void Save()
        {
            try
            {
                // Each profile gets its own folder under TDP, so changing SelectedProfile before
                // Save writes to a different file.
                string profileName = BelvaroProfileManager.SelectedProfile;

                string profileFolder = Path.Combine(SavePath, "TDP", profileName);
                Directory.CreateDirectory(profileFolder);

                string serialized = JsonConvert.SerializeObject(this);
                File.WriteAllText(Path.Combine(profileFolder, SaveFileName), serialized, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // Failures are logged and then rethrown to the caller.
                Logger.AddLog(ex);

                throw ex;
            }
        }
        public static ImportHistory Load()
        {
            try
            {
                ImportHistory paths = new ImportHistory();
                string profileName = BelvaroProfileManager.SelectedProfile;


                string profileFolder = Path.Combine(paths.SavePath, "TDP", profileName);
                Directory.CreateDirectory(profileFolder);

                string mypath = Path.Combine(profileFolder, paths.SaveFileName);
                // A history file at the GarleNia root, outside any profile folder, is moved into
                // the current profile's folder. File.Move throws if the profile already has its
                // own file, and that exception is logged and rethrown.
                string mypathold = Path.Combine(paths.SavePath,paths.SaveFileName);
                if(File.Exists(mypathold))
                {

                    File.Move(mypathold, mypath);
                }



                // A missing or blank file yields a fresh instance with the default LastPath and an
                // empty file list rather than an error.
                if (!File.Exists(mypath)) return new ImportHistory();

                string serialized = File.ReadAllText(mypath);
                if (string.IsNullOrWhiteSpace(serialized)) return new ImportHistory();

                return JsonConvert.DeserializeObject<ImportHistory>(serialized);

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);

                throw ex;
            }
        }





    }
    public class RemovedLines
    {
        /// <summary>
        /// Leaves collection properties that are empty or null out of the JSON. Strings are
        /// enumerable, so they are returned untouched before the collection check.
        /// </summary>
        public class ShouldSerializeContractResolver : DefaultContractResolver
        {
            public static readonly ShouldSerializeContractResolver Instance = new ShouldSerializeContractResolver();

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {

                JsonProperty property = base.CreateProperty(member, memberSerialization);

                if (property.PropertyType == typeof(string))
                    return property;

                // The value is read by reflection and cast to IEnumerable<object>. A collection of
                // value types such as List<int> does not cast, so it is skipped just like an empty
                // one.
                if (property.PropertyType?.GetInterface(nameof(System.Collections.IEnumerable)) != null)
                    property.ShouldSerialize =
                    instance => (property.PropertyName != null && ((instance?.GetType().GetProperty(property.PropertyName))?.GetValue(instance) as System.Collections.Generic.IEnumerable<object>)?.Count() > 0);

                return property;
            }
        }

        /// <summary>
        /// Static, so every instance in the process shares it; it holds the MD5 of the last payload
        /// that Save wrote.
        /// </summary>
        static string lastHash { get; set; }


        public async Task Save(string Path ="", string FileName = "")
        {
            try
            {
                using (garleniaRepository repo = new garleniaRepository())
                {
                    // A null list becomes an empty one, and the resolver then leaves that empty
                    // list out of the JSON.
                    if (RemovedInvoices == null) RemovedInvoices = new List<RalreMex.Data.Model.Model.INVOICE>();

                    string json = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.None,
                                  new JsonSerializerSettings()
                                  {
                                      NullValueHandling = NullValueHandling.Ignore,
                                      ContractResolver = ShouldSerializeContractResolver.Instance
                                   
                                  });
                    string data = ZipStr(json);

                    // The hash is taken over the compressed Base64 text, so an unchanged list
                    // gives the same hash and the repository write is skipped. The first Save in a
                    // process always writes, because lastHash starts empty.
                    string hash = GetMD5(data);
                    if (!string.IsNullOrWhiteSpace(lastHash) && hash == lastHash) return;
                    lastHash = hash;

                    // Name holds the save time in invariant culture, and the record is written for
                    // the current branch ID.
                    await repo.AddOrUpdateOneTypeExtraAsync(new RalreMex.Data.Model.Model.Extras
                    {
                        BranchID = SingleSharedPrimal.subeID,
                        TypeID = (int)RalreMex.Data.Model.CustomModels.ExtraTypes.RemovedLine,
                        Data = data,
                        Name = DateTime.Now.ToString(CultureInfo.InvariantCulture),
                    });

                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);

                throw;
            }
        }
        public static async Task<RemovedLines> Load()
        {
            try
            {

                using (garleniaRepository repo = new garleniaRepository())
                {


                    // Only the first RemovedLine extra returned is read.
                    RalreMex.Data.Model.Model.Extras ext = (await repo.GetExtrasAsync(RalreMex.Data.Model.CustomModels.ExtraTypes.RemovedLine))?.FirstOrDefault();
                    RemovedLines newo = null;
                    
                   

                    string data = ext?.Data ?? "";
                    // Stored data may be compressed Base64 or plain JSON. JSON text, such as text
                    // starting with a brace, fails the Base64 check and is parsed as it is.
                    if (IsBase64(data)) data = UnZipStr(data);
                    if (!string.IsNullOrWhiteSpace(data))
                        newo = JsonConvert.DeserializeObject<RemovedLines>(data);
                    if (newo == null) newo = new RemovedLines();


                    if (newo.RemovedInvoices == null) newo.RemovedInvoices = new List<RalreMex.Data.Model.Model.INVOICE>();
                    bool saveMe = false;
                    // The local YaySat_Removeds.dat in the GarleNia folder is merged in once.
                    // After the merge it is renamed to a random GUID name, so later loads no
                    // longer find it.
                    string movedPath = Path.Combine(newo.SavePath, Guid.NewGuid().ToString() + ".dat");
                    string fPath = Path.Combine(newo.SavePath, newo.SaveFileName);
                    if (File.Exists(fPath))
                    {
                        string serialized = File.ReadAllText(fPath);
                        if (!string.IsNullOrWhiteSpace(serialized))
                        {
                            RemovedLines lnewo = JsonConvert.DeserializeObject<RemovedLines>(serialized);
                         
                            // Merging happens only when at least one local invoice has lines;
                            // otherwise the file stays where it is and nothing is saved.
                            if (lnewo != null && lnewo.RemovedInvoices.Any(x => x.INVOICELINES.Count > 0))
                            {
                                foreach (var y in lnewo.RemovedInvoices)
                                {
                                    // A local invoice matches a stored one when its card VGN is
                                    // non-blank and equal, or when its TCN is non-blank and equal.
                                    // The lines of a matched invoice are appended to the stored
                                    // one, and an unmatched invoice is added whole.
                                    var sameCardInvoice = newo.RemovedInvoices.FirstOrDefault(x => (!(string.IsNullOrWhiteSpace(y.CARDS.VGN) || !(y.CARDS.VGN == x.CARDS.VGN)) || (!string.IsNullOrWhiteSpace(y.CARDS.TCN) && y.CARDS.TCN == x.CARDS.TCN)));
                                    if (sameCardInvoice != null)
                                        y.INVOICELINES.ToList().ForEach(x => sameCardInvoice.INVOICELINES.Add(x));
                                    else
                                        newo.RemovedInvoices.Add(y);

                                    
                                }

                                File.Move(fPath, movedPath);
                                saveMe = true;

                                // Lines without a TxGUID get a new one, so every merged line
                                // carries an ID before it is written.
                                newo?.RemovedInvoices.ForEach(x => { foreach (var item in x.INVOICELINES) { item.TxGUID = item.TxGUID ?? (item.TxGUID = Guid.NewGuid()); } });
                            }

                        }
                    }

                    // Without a merge the repository copy is returned unchanged; after a merge,
                    // the merged list is compressed and written back right away.
                    if(!saveMe) return newo;


                    string json = JsonConvert.SerializeObject(newo, Formatting.None,
                                    new JsonSerializerSettings()
                                    {
                                        NullValueHandling = NullValueHandling.Ignore,
                                        ContractResolver = ShouldSerializeContractResolver.Instance
                                    });
                    string data2 = ZipStr(json);

                    await repo.AddOrUpdateOneTypeExtraAsync(new RalreMex.Data.Model.Model.Extras
                    {
                        BranchID = SingleSharedPrimal.subeID,
                        TypeID = (int)RalreMex.Data.Model.CustomModels.ExtraTypes.RemovedLine,
                        Data = data2,
                        Name = DateTime.Now.ToString(CultureInfo.InvariantCulture),
                    });



                    return newo;

                }

            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);

                throw;
            }
        }





        /// <summary>
        /// Returns raw Deflate data, with no gzip or zlib header, as Base64, and UnZipStr reverses
        /// it. The DeflateStream is opened with leaveOpen so zipStream can still be read after it
        /// closes, and closing it is what writes the final compressed block.
        /// </summary>
        private static string ZipStr(string uncompressedString)
        {
            using (var textStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(uncompressedString)))
            using (var zipStream = new System.IO.MemoryStream())
            using (var zipper = new System.IO.Compression.DeflateStream(zipStream, System.IO.Compression.CompressionLevel.Optimal, true))
            {
                textStream.CopyTo(zipper);
                zipper.Flush();
                zipper.Close();

                zipStream.Position = 0;
                var compressedData = zipStream.ToArray();

                textStream.Close();

                return Convert.ToBase64String(compressedData);
            }
        }
        private static string UnZipStr(string compressedString)
        {
            // Throws FormatException on text that is not Base64, which is why Load calls IsBase64
            // first.
            var data = Convert.FromBase64String(compressedString);
            using (var memyStream = new System.IO.MemoryStream(data))
            using (var unzipper = new System.IO.Compression.DeflateStream(memyStream, CompressionMode.Decompress))
            using (var unzippedStream = new System.IO.MemoryStream())
            {
                unzipper.CopyTo(unzippedStream);
                unzipper.Close();
                
                byte[] myBytes = unzippedStream.ToArray();
                
                memyStream.Close();
                unzippedStream.Close();
                
                return Encoding.UTF8.GetString(myBytes);
            }
        }
        private static bool IsBase64(string base64String)
        {
            // Cheap checks come first: the text must be non-empty, a multiple of 4 characters long
            // and free of whitespace. For example, "abc" has 3 characters and is rejected without
            // a decode attempt.
            if (string.IsNullOrEmpty(base64String) ||
                    base64String.Length % 4 != 0 ||
                    base64String.Contains(" ") ||
                    base64String.Contains("\t") ||
                    base64String.Contains("\r") ||
                    base64String.Contains("\n")) return false;
            try
            {
                Convert.FromBase64String(base64String);
                return true;
            }
            catch (Exception) { }
            return false;
        }



        public List<RalreMex.Data.Model.Model.INVOICE> RemovedInvoices { get; set; } = new List<RalreMex.Data.Model.Model.INVOICE>();
        [JsonIgnore]
        private string SavePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
        [JsonIgnore]
        private string SaveFileName { get; set; } = "YaySat_Removeds.dat";

        /// <summary>
        /// Returns the 32-character uppercase hexadecimal MD5 of the UTF-8 bytes; Save uses it only
        /// to detect an unchanged payload.
        /// </summary>
        public string GetMD5(string input)
        {
            using (var md5 = MD5.Create())
            {
                var inputBytes = Encoding.UTF8.GetBytes(input);
                var hashBytes = md5.ComputeHash(inputBytes);

                var sb = new StringBuilder();
                foreach (var hashByte in hashBytes)
                {
                    sb.Append(hashByte.ToString("X2"));
                }

                return sb.ToString();
            }
        }
    }
    public class StockMatches
    {
        public ObservableCollection<StockMatch> Matches { get; set; }

        /// <summary>
        /// Per-config location of the matches file; Load moves it to FilePath when only this file
        /// exists.
        /// </summary>
        public string FilePathNew { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", SingleSharedComplex.config.TxGUID.Value.ToString() ?? "", "StockMatches.dat");
        public string FilePath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia", "StockMatches.dat");

        /// <summary>
        /// Load builds a new Matches collection, so the handler is attached after it. From then on
        /// every add, remove or replace triggers a full Save to the repository.
        /// </summary>
        public StockMatches()
        {
            Load();
            Matches.CollectionChanged += (sender, e) => { Save(); };
        }
        /// <summary>
        /// Unix milliseconds of the server copy as last loaded or saved here. Save compares the
        /// server's stored Name with it to detect a newer save made elsewhere.
        /// </summary>
        private long loadTime;
        public void Save()
        {
            JArray jSon = new JArray();
            foreach (StockMatch match in Matches)
            {
                jSon.Add(match.ConvertToJson());
            }
            string serialized = jSon.ToString();
            DateTimeOffset curr = DateTimeOffset.UtcNow;

            garleniaRepository repo = new garleniaRepository();
            List<RalreMex.Data.Model.Model.Extras> exts = repo.GetExtras(RalreMex.Data.Model.CustomModels.ExtraTypes.StockMatches);
            if (exts != null && exts.Any())
            {
                var ext = exts.First();
                // The extra's Name holds a Unix millisecond timestamp. For example, a server value
                // of 5000 against a loadTime of 4000 means another save happened after this one
                // loaded, so the user is asked what to do.
                long assyn = long.Parse(exts.First().Name);

                if (assyn > loadTime)
                {
                    // Asks whether the older local matches should overwrite the server's. Yes
                    // writes the local matches, and No discards them and reloads the server copy.
                    if (MessageBox.Show("ÖNEMLİ!!! " + Environment.NewLine + Environment.NewLine + "Bu Bilgisayardaki Eşlesştirmeler Sunucudaki Eşleştirmelerden Daha Eski Üzerine Yazılsın mı? " + Environment.NewLine + Environment.NewLine + "Hayır Seçmeniz Halinde Bu Bilgisayardaki Eşleştirmeler SİLİNECEKTİR ve Sunucudaki Eşleştirmeler Kullanılacaktır!", "Dosya Senkronizasyon!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ext.Data = serialized;
                        ext.Name = CurrentTimeMilis(curr).ToString() ?? "";

                        repo.UpdateExtras(ext);
                    }
                    else
                    {

                        // Reloading assigns a new collection, so the change handler is attached
                        // to it again.
                        Load();
                        Matches.CollectionChanged += (sender, e) => { Save(); };

                    }
                }
                else
                {
                    ext.Data = serialized;
                    ext.Name = CurrentTimeMilis(curr).ToString() ?? "";
                    repo.UpdateExtras(ext);
                }



            }
            else
            {

                repo.AddExtras(new RalreMex.Data.Model.Model.Extras
                {
                    Data = serialized,
                    TypeID = (int)RalreMex.Data.Model.CustomModels.ExtraTypes.StockMatches,
                    Name = CurrentTimeMilis(curr).ToString() ?? ""
                });
            }

            // Recorded after every branch, including the reload, so the next Save compares against
            // this moment.
            loadTime = CurrentTimeMilis(curr);


        }

        public void Load()
        {
            garleniaRepository repo = new garleniaRepository();
            List<RalreMex.Data.Model.Model.Extras> exts = repo.GetExtras(RalreMex.Data.Model.CustomModels.ExtraTypes.StockMatches);
            JArray jSon;

            // The per-config file is moved only when FilePath is free; if both files exist, the
            // per-config file is left in place.
            if (System.IO.File.Exists(FilePathNew) && !System.IO.File.Exists(FilePath))
            {

                System.IO.File.Move(FilePathNew, FilePath);

            }

            bool localExistance = System.IO.File.Exists(FilePath);
            if (exts == null || !exts.Any())
            {
                // With no server copy there is nothing to compare against, so the load time is
                // simply now.
                loadTime = CurrentTimeMilis(DateTimeOffset.UtcNow);

                if (localExistance)
                {
                    string mylocaldata = System.IO.File.ReadAllText(FilePath, Encoding.UTF8);
                    if (string.IsNullOrWhiteSpace(mylocaldata))
                    {

                        Matches = new ObservableCollection<RalreMex.Data.Local.StockMatch>();
                        return;

                    }
                    jSon = JArray.Parse(mylocaldata);
                }
                else
                {

                    Matches = new ObservableCollection<RalreMex.Data.Local.StockMatch>();
                    return;

                }
            }
            else
            {
                // The server's saved timestamp becomes the baseline for the conflict check in
                // Save.
                loadTime = long.Parse(exts.FirstOrDefault().Name ?? "0");

                if (localExistance)
                {
                    string mylocaldata = System.IO.File.ReadAllText(FilePath, Encoding.UTF8);
                    if (!string.IsNullOrWhiteSpace(mylocaldata))
                    {
                        // When both a non-empty local file and a server copy exist, the user
                        // chooses: Yes keeps the local file's matches, and No takes the server's.
                        if (MessageBox.Show("ÖNEMLİ!!! " + Environment.NewLine + Environment.NewLine + "Bu Bilgisayardaki Dosya Sunucudaki Dosya Üzerine Yazılsın mı? " + Environment.NewLine + Environment.NewLine + "Hayır Seçmeniz Halinde Bu Bilgisayardaki Dosya SİLİNECEKTİR ve Sunucudaki Eşleştirmeler Kullanılacaktır!", "Dosya Senkronizasyon!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            jSon = JArray.Parse(mylocaldata);
                        else
                            jSon = JArray.Parse(exts.First().Data);
                    }
                    else
                    {
                        jSon = JArray.Parse(exts.First().Data);
                    }
                }

                else
                {
                    jSon = JArray.Parse(exts.First().Data);
                }
            }




            Matches = new ObservableCollection<StockMatch>();

            foreach (JObject item in jSon)
            {
                Matches.Add(StockMatch.ConvertFromJson(item));

            }

            // A local file is used only once: it is deleted, and the loaded matches are saved to
            // the repository, so later loads read only the server copy.
            if (localExistance)
            {
                System.IO.File.Delete(FilePath);
                Save();
            }



        }

        /// <summary>
        /// Uses the same Unix millisecond clock as the stored Name values.
        /// </summary>
        long CurrentTimeMilis(DateTimeOffset dat)
        {
            return dat.ToUnixTimeMilliseconds();
        }



    }

}
