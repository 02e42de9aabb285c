/*
 * A borderless dialog where the user picks a model from the shared TRCODEMODELS list; it hands
 * back the chosen model's ID and its TRCODE. Before showing it, callers set statictrcode or
 * trcodeType, and optionally model. On load it binds the models of the matching trcodes and
 * preselects model. Save resolves trcode from the bound list and closes with DialogResult.OK,
 * while Escape closes without setting OK.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Extras
{
    public partial class TRCODECHOOSER : XtraForm
    {
        public int trcodeType;
        public int trcode;
        public int model;
        public int statictrcode;
        logOperator logop = new logOperator();
        public TRCODECHOOSER()
        {
            InitializeComponent();
        }

        private void TRCODECHOOSER_Load(object sender, EventArgs e)
        {
            try
            {
                // A nonzero statictrcode wins, so the list is filtered by that exact TRCODE and
                // trcodeType is ignored.
                if (statictrcode != 0)
                {
                    // If SingleSharedComplex.trcodes is null, the binding source gets a null
                    // DataSource.
                    tRCODEMODELSBindingSource.DataSource = SingleSharedComplex.trcodes?.Where(x => x.TRCODE == statictrcode)?.SelectMany(x => x.TRCODEMODELS)?.ToList();
                }
                else
                {
                    tRCODEMODELSBindingSource.DataSource = SingleSharedComplex.trcodes?.Where(x => x.TYPE == trcodeType)?.SelectMany(x => x.TRCODEMODELS)?.ToList();
                }
                searchLookTRCODE.EditValue = model;
            }

            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "TRCODECHOOSER_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                model = (int)searchLookTRCODE.EditValue;
                // The cast relies on Load having bound a List. An empty selection makes the int
                // cast throw, and so does a null TRCODE; the catch logs it and the dialog stays
                // open.
                trcode = ((List<TRCODEMODELS>)tRCODEMODELSBindingSource.DataSource).First(y => y.ID == model).TRCODE.Value;
                // Setting DialogResult lets the code that called ShowDialog tell a saved choice
                // from an Escape close.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
            }
        }

        private void searchLookTRCODE_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void TRCODECHOOSER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
