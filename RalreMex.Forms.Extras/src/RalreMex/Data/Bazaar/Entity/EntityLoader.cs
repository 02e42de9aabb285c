using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using RalreMex.Common.Shared;

namespace RalreMex.Data.Bazaar.Entity
{
    /// <summary>
    /// Local cache of one marketplace answer: EntityData with the time it was fetched (LastGet),
    /// kept as a JSON file per type and key under the program's data folder.
    /// </summary>
    public class EntityLoader<T>
    {
        public DateTime? LastGet { get; set; }
        public T EntityData { get; set; }

        static string FilePath(string owner, string key, string name)
        {
            var folder = Path.Combine(SingleSharedPrimal.GetProFiles, "EntityCache");
            Directory.CreateDirectory(folder);
            var fileName = string.Join("_", typeof(T).ToString(), owner, key, name);
            foreach (var c in Path.GetInvalidFileNameChars())
                fileName = fileName.Replace(c, '_');
            return Path.Combine(folder, fileName + ".json");
        }

        public static EntityLoader<T> Load(string owner, string key, string name)
        {
            var path = FilePath(owner, key, name);
            if (!File.Exists(path))
                return new EntityLoader<T>();
            return JsonConvert.DeserializeObject<EntityLoader<T>>(File.ReadAllText(path, Encoding.UTF8)) ?? new EntityLoader<T>();
        }

        public void Save(string owner, string key, string name)
        {
            File.WriteAllText(FilePath(owner, key, name), JsonConvert.SerializeObject(this), Encoding.UTF8);
        }
    }
}
