/*
 * Wraps a dynamically typed record so that its unvan, subeadi and depoadi members can be read as
 * strings, with the subeadi value serving as the object's text.
 */
namespace RalreMex.Forms.Common.Options
{
    using RalreMex.Common;
    using RalreMex.Common.Data.EDI;
    using RalreMex.Data.eDOCUMENT.EFATURA.Design;
    using DevExpress.XtraEditors;
    using RalreMex.Forms.Common.NotificationService.Data;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.DXErrorProvider;
    using RalreMex.Data.eDOCUMENT.EFATURA;
    using System.Drawing.Imaging;
    using DevExpress.Skins;
    using RalreMex.Data.Model;
    using System.Net.Mail;
    using DevExpress.XtraEditors.Controls;
    using Process = System.Diagnostics.Process;
    using System.Net.NetworkInformation;

    public partial class Ayarlar : DevExpress.XtraEditors.XtraForm
    {
        public class Cardo
        {
            /// <summary>
            /// Members are looked up on this value at run time, so it must expose the names the
            /// properties below read.
            /// </summary>
            public dynamic Value { get; set; }
            /// <summary>
            /// Appending an empty string makes the member's value come back as a string.
            /// </summary>
            public string Unvan { get { return Value.unvan + ""; } }
            public string Sube { get { return Value.subeadi + ""; } }
            public string Depo { get { return Value.depoadi + ""; } }
            /// <summary>
            /// Controls that show an item through ToString display its Sube value.
            /// </summary>
            public override string ToString() { return Sube; }
        }
    }
}
