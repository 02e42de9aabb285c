using DevExpress.XtraBars.Ribbon;

namespace RalreMex
{
    public partial class MainPage : RibbonForm
    {
    }
}
