using System;
using System.IO;

namespace RalreMex.Data.Local
{
    /// <summary>
    /// A document file taken in from the import folder (ImportHistory.Files): its path and type,
    /// how many of its documents were sent or not, and when. FileName, CreateTime and LastEditTime
    /// are read from the path for the list.
    /// </summary>
    public class ImportedFiles
    {
        public string Path { get; set; }
        public string Type { get; set; }
        public int SentInvs { get; set; }
        public int UnSentInvs { get; set; }
        public DateTime SentTime { get; set; }

        public string FileName => System.IO.Path.GetFileName(Path);
        public DateTime? CreateTime => File.Exists(Path) ? File.GetCreationTime(Path) : (DateTime?)null;
        public DateTime? LastEditTime => File.Exists(Path) ? File.GetLastWriteTime(Path) : (DateTime?)null;
    }
}
