/*
 * Pairs a string with a boolean in a private type visible only inside the Orders form.
 */
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Order
{
    public partial class Orders : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private class PrintedBarkodes
        {
            public string brd { get; set; }
            public bool printer { get; set; }
        }
    }
}
