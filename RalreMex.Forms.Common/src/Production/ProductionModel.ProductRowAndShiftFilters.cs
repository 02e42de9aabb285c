/*
 * Holds a row type pairing a stock record with its code, product name, quantity and picture, plus
 * predicates selecting fiche lines of mStok with IO 0 whose fiche's JOBID matches the lookVardiya
 * selection.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Resizing;
using RalreMex.Common;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using System.Drawing;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Production
{
    public partial class ProductionModel : XtraForm
    {
        public class customMainList
        {
            public string CODE { get; set; }
            public string PRODUCT { get; set; }
            public double? QUANTITY { get; set; }
            public Image MAINSTOCK_PICTURE { get; set; }
            public MAINSTOCK main { get; set; }
        }
        /// <summary>
        /// The cast gives null when lookVardiya has no value and throws if it holds a non-int;
        /// x.FICHES must be loaded.
        /// </summary>
        private bool IsShiftOutputLine(FICHELINES x)
        {
            return
                x.MAINSTOKID == mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)lookVardiya.EditValue;
        }
        private bool IsShiftOutputLineForTotal(FICHELINES x)
        {
            return
                x.MAINSTOKID == mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)lookVardiya.EditValue;
        }
        private bool IsShiftOutputLineForPackage(FICHELINES x)
        {
            return
                x.MAINSTOKID == mStok.ID && x.IO == 0 && x.FICHES.JOBID == (int?)lookVardiya.EditValue;
        }
        /// <summary>
        /// Same test, but mStok?.ID compares against null rather than throwing when mStok is null.
        /// </summary>
        private bool IsShiftOutputLineSafe(FICHELINES x)
        {
            return
                x.MAINSTOKID == mStok?.ID && x.IO == 0 && x.FICHES.JOBID == (int?)lookVardiya.EditValue;
        }
    }
}
