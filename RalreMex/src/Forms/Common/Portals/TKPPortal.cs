using DevExpress.XtraEditors;

namespace RalreMex.Forms.Common.Portals
{
    /// <summary>The TKP portal (agricultural insurance deduction check) in TKPControl, which signs in with the stored TKP user.</summary>
    public partial class TKPPortal : XtraForm
    {
        public TKPPortal()
        {
            InitializeComponent();
        }
    }
}
