using System.Drawing;

namespace RalreMex.Data.eDOCUMENT.EFATURA.Design
{
    /// <summary>
    /// An image embedded in the e-invoice design as a data URI (Ayarlar lists the logo and the
    /// signature): its subtype ("png", "jpeg"...), its Base64 payload and the decoded picture.
    /// </summary>
    public class OldImg
    {
        public string Type { get; set; }
        public string Base64 { get; set; }
        public Image Img { get; set; }

        public override string ToString() => Type;
    }
}
