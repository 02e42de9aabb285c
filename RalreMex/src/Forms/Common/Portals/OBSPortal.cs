using DevExpress.XtraEditors;

namespace RalreMex.Forms.Common.Portals
{
    /// <summary>The OBS portal (dispatch and returns) in OBSController.</summary>
    public partial class OBSPortal : XtraForm
    {
        public OBSPortal()
        {
            InitializeComponent();
        }
    }
}
