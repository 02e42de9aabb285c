namespace RalreMex.Forms.Common.Bascule
{
    /// <summary>
    /// The weighbridge menu (its screen is in KantarMenu.Form.cs). KantarGC reads and keeps here the
    /// scale picked last and the name of the user who signed in at the menu.
    /// </summary>
    public partial class KantarMenu : DevExpress.XtraEditors.XtraForm
    {
        public static object lastkantar;
        public static string lasUserName;
    }
}
