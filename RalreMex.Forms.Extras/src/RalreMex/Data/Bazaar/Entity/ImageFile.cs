using System.Drawing;

namespace RalreMex.Data.Bazaar.Entity
{
    /// <summary>An image picked from disk, to be uploaded to the marketplace service.</summary>
    public class ImageFile
    {
        public Image Image { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string FileExtension { get; set; }
    }
}
