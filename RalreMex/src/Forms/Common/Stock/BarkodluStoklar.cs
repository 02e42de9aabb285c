/*
 * Lists the barcoded stocks and opens the stock card to add, edit or view one. Load reads the
 * card's lookup lists once into fields and then fills the grid. Open hands those lists to a new
 * BarkodluStokEkle each time, together with the session's shared units and warehouses. Yenile
 * reloads only the grid, never the lookups, so a changed lookup shows only after the form is
 * opened again. Edit, view and delete all act on the focused grid row, and each path that may
 * change data ends by reloading the list.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    /// <summary>
    /// The barcoded stock of the gas cylinder edition (PROGRAMTYPE 1): the list of BARCODESTOCK,
    /// added and changed in the edition's stock card BarkodluStokEkle with the lookup lists
    /// BarkodluStoklarGeneral gives its twin BarkodTekstilAdd.
    /// </summary>
    public partial class BarkodluStoklar : XtraForm
    {
        /// <summary>
        /// Read once in Load and given to every stock card that Open creates; Yenile does not read
        /// them again.
        /// </summary>
        private List<GAZTYPE> gazs;
        private List<IMPORTERPRODUCER> impurs;
        private List<MAINSTOCK> mainstok;
        private List<PRODUCESTDS> pStd;
        private List<MAINSTOCK_SPEC> specs;
        private List<TESTS> tests;
        logOperator logop = new logOperator();

        public BarkodluStoklar()
        {
            InitializeComponent();
        }

        private void BarkodluStoklar_Load(object sender, EventArgs e)
        {
            try
            {
                // Left open, as BarkodluStoklarGeneral leaves its own: the stock card reads the
                // lists' relations.
                garleniaRepository rp = new garleniaRepository();
                specs = rp.GetMainStokSPEC();
                mainstok = rp.GetMainStok();
                gazs = rp.GetGazTypes();
                // The whole list is kept here, and Open splits it by TYPE: 0 goes to the importer
                // source and 1 to the producer source.
                impurs = rp.GetIMPORTERPRODUCER(-1);
                pStd = rp.GetPRODUCESTDS();
                tests = rp.GetTESTS();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "BarkodluStoklar_Load", "object", Name);
            }
            // Outside the try, so the grid is still filled when a lookup list fails to load.
            btnYenile_Click(null, null);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Left open, as BarkodluStoklarGeneral leaves its own: the stock card reads the row's relations.
                gridControl1.DataSource = new garleniaRepository().GetBarcodeStock(0);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>Opens the stock card on the row (null for a new one); the list reloads after a save.</summary>
        void Open(BARCODESTOCK main, bool look)
        {
            using (BarkodluStokEkle frm = new BarkodluStokEkle())
            {
                frm.mAINSTOCKBindingSource.DataSource = mainstok;
                // The gas stock source gets only the main stocks whose KIND equals the selected
                // profile's ikincilStokID.
                frm.bindingSourceGazMainStock.DataSource = mainstok.Where(x => x.KIND == KiviProfileManager.SelectedProfileConfig.ikincilStokID).ToList();
                frm.uNITSBindingSource.DataSource = SingleSharedComplex.units;
                frm.mAINSTOCK_SPECBindingSource.DataSource = specs;
                frm.gAZTYPEBindingSource.DataSource = gazs;
                frm.iMPORTERBindingSource.DataSource = impurs.Where(x => x.TYPE == 0).ToList();
                frm.bindingSourceProducer.DataSource = impurs.Where(x => x.TYPE == 1).ToList();
                frm.pRODUCESTDSBindingSource.DataSource = pStd;
                frm.tESTSBindingSource.DataSource = tests;
                frm.wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
                frm.main = main;
                // look is true only on the Gor path; Yeni and Duzenle pass false.
                frm.look = look;
                if (frm.ShowDialog() == DialogResult.OK) btnYenile_Click(null, null);
            }
        }

        private void btnYeni_Click(object sender, EventArgs e) => Open(null, false);

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // Nothing opens when no row is focused or the focused row is not a BARCODESTOCK.
            if (gridView1.GetFocusedRow() is BARCODESTOCK row) Open(row, false);
        }

        private void btnGor_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is BARCODESTOCK row) Open(row, true);
        }

        /// <summary>As BarkodluStoklarGeneral: only a serial number the movement check allows is deleted.</summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is BARCODESTOCK row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // The && stops at a false movement check, so deleteBARCODESTOCK runs only after
                // that check passes. A false from either call shows the same message as an
                // exception.
                using (garleniaRepository rp = new garleniaRepository())
                    if (!(rp.CheckBARCODESTOCKMovement(row.SERINO) && rp.deleteBARCODESTOCK(row)))
                        XtraMessageBox.Show("Hata Silinemedi !");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSil_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
            // The list reloads after a failed delete too, but not when the user answers No,
            // because that returns earlier.
            btnYenile_Click(null, null);
        }
    }
}
