/*
 * Lists one of four record kinds, chosen in the combo box, for the date range and current branch,
 * and writes the same selection as an XML file through Maker. The combo's item order, the
 * name-column table in btnYenile_Click and the switch in Records must stay in step, since all
 * three are indexed by SelectedIndex.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Data.EXTERNALAPP.GO3.XMLClass;
using RalreMex.Common.Shared;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Options.DataMigration
{
    /// <summary>
    /// The transfer to the accounting program: the sales despatches, sales invoices, cash lines or
    /// bank lines of the dates, written as the GO3 import XML Maker builds.
    /// </summary>
    public partial class ExternalTransfer : XtraForm
    {
        logOperator logop = new logOperator();

        public ExternalTransfer()
        {
            InitializeComponent();
        }

        private void ExternalTransfer_Load(object sender, EventArgs e)
        {
            date1.EditValue = DateTime.Now.Date;
            date2.EditValue = DateTime.Now.Date;
            // Setting the index raises SelectedIndexChanged, which is wired to btnYenile_Click, so
            // the form lists the sales despatches at once.
            comboType.SelectedIndex = 0;
        }

        /// <summary>The records of the chosen kind; Maker reads their lines and cards while rp is open.</summary>
        IList Records(garleniaRepository rp)
        {
            // Time of day is dropped from both ends; the range is passed as chosen, even when the
            // end is before the start.
            DateTime d1 = date1.DateTime.Date, d2 = date2.DateTime.Date;
            switch (comboType.SelectedIndex)
            {
                case 0: return rp.GetVOUCHER((int)TRCODEENM.SATIS_IRSALIYESI, d1, d2, -1, -1, SingleSharedPrimal.subeID, 0, -1);
                case 1: return rp.GetINVOICE((int)TRCODEENM.SATIS_FATURASI, d1, d2, -1, -1, SingleSharedPrimal.subeID, 0);
                case 2: return rp.GetSAFELINES(d1, d2, SingleSharedPrimal.subeID, null);
                default: return rp.GetBANKLINES(d1, d2, SingleSharedPrimal.subeID, null);
            }
        }

        /// <summary>The GO3 XML of the records, by their kind.</summary>
        static string Xml(IList records)
        {
            // Picks the Maker method by the runtime type of the list Records returned; anything
            // that is none of the first three is cast to a BANKLINES list.
            if (records is System.Collections.Generic.List<RalreMex.Data.Model.Model.VOUCHER> vouchers) return Maker.DispachMaker(vouchers);
            if (records is System.Collections.Generic.List<RalreMex.Data.Model.Model.INVOICE> invoices) return Maker.InvoiceMaker(invoices);
            if (records is System.Collections.Generic.List<RalreMex.Data.Model.Model.SAFELINES> safes) return Maker.SafeMaker(safes);
            return Maker.VirmanMaker((System.Collections.Generic.List<RalreMex.Data.Model.Model.BANKLINES>)records);
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                // Sales despatches and invoices both show RECEIVERNAME, cash lines CARDNAME and
                // bank lines VIRMANNAME in the Cari column.
                colName.FieldName = new[] { "RECEIVERNAME", "RECEIVERNAME", "CARDNAME", "VIRMANNAME" }[comboType.SelectedIndex];
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = Records(rp);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        private void btnXml_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog save = new SaveFileDialog { Filter = "XML|*.xml", FileName = comboType.Text + ".xml" })
            {
                if (save.ShowDialog() != DialogResult.OK) return;
                try
                {
                    using (garleniaRepository rp = new garleniaRepository())
                        File.WriteAllText(save.FileName, Xml(Records(rp)));
                    XtraMessageBox.Show("Aktarım Dosyası Oluşturuldu");
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnXml_Click", "object", Name);
                    XtraMessageBox.Show("Hata ! Aktarım Dosyası Oluşturulamadı!");
                }
            }
        }
    }
}
