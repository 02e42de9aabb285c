using System;

namespace RalreMex.Data.Local
{
    /// <summary>
    /// A JSON file found in the import folder (shortcut10's file list): its path, whether it was
    /// processed ("İşlenmiş" / "İşlenmemiş") and when it was last written.
    /// </summary>
    public class NotImportedFiles
    {
        public string Path { get; set; }
        public string Status { get; set; }
        public DateTime LastDato { get; set; }

        public string FileName => System.IO.Path.GetFileName(Path);
    }
}
