/*
 * Edits a cash slip with many lines. The header editors set code, direction, date, number, cash
 * box and note, and the grid edits a BindingList of lines. Load fetches accounts only if the
 * caller has not already put a List<CARDS> into cARDSBindingSource. It then limits codes to those
 * starting with 6 and fills the header and lines from main or mainCopy. Save stamps each line with
 * the header values and a sequence number, converts its amount to TL, totals the lines into the
 * header, and writes the slip through one repository.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Finance.Kasa
{
    /// <summary>
    /// A cash slip: its header (code, date, number, cash box, direction) and one line per
    /// account. main is edited (update), shown (look) or, as mainCopy, copied into a new slip.
    /// </summary>
    public partial class KasaFisi : XtraForm
    {
        /// <summary>
        /// mainCopy gives values but no document number, date or line identity, so saving it
        /// creates a new slip.
        /// </summary>
        public SAFEFICHIES main, mainCopy;
        /// <summary>
        /// look hides the save button; update together with main makes saving rewrite main.
        /// </summary>
        public bool update, look;
        BindingList<SAFELINES> lines;
        logOperator logop = new logOperator();

        public KasaFisi()
        {
            InitializeComponent();
        }

        private async void KasaFisi_Load(object sender, EventArgs e)
        {
            try
            {
                // A list already supplied by the caller is kept, and no fetch happens.
                if (!(cARDSBindingSource.DataSource is List<CARDS>))
                    cARDSBindingSource.DataSource = await Task.Run(() => { using (var rp = new garleniaRepository()) return rp.GetCards(); });
                // Only codes whose number starts with 6 are offered, matching the cash codes 60
                // and 61.
                lookTrcode.Properties.DataSource = SingleSharedComplex.trcodes?.Where(x => x.TRCODE.ToString().StartsWith("6")).ToList();
                // Nothing here fills sAFESBindingSource, since the designer only gives it the
                // SAFES item type, so the cash boxes come from the caller.
                lookAccount.Properties.DataSource = sAFESBindingSource;
                var source = main ?? mainCopy;
                txtDate.EditValue = DateTime.Now;
                radioIO.EditValue = 0;
                lines = new BindingList<SAFELINES>();
                if (source != null)
                {
                    lookTrcode.EditValue = source.TRCODE;
                    radioIO.EditValue = source.IO ?? 0;
                    txtSeri.Text = source.SERI;
                    // A copy starts with an empty number and, since the date step below is
                    // skipped, with the current time.
                    txtDocumentNo.Text = mainCopy == null ? source.DOCUMENTNO : "";
                    txtEx1.Text = source.EX1;
                    lookAccount.EditValue = source.SAFELINES?.FirstOrDefault()?.SAFEID;
                    if (mainCopy == null && source.DATE != null) txtDate.EditValue = source.DATE.Value.Add(source.TIME ?? TimeSpan.Zero);
                    // A copy gets new line objects holding only the entry fields, so saving does
                    // not change the source's lines.
                    foreach (var l in source.SAFELINES ?? new List<SAFELINES>())
                        lines.Add(mainCopy == null ? l : new SAFELINES { CARDID = l.CARDID, CURRENCYPRICE = l.CURRENCYPRICE, CURRENCYID = l.CURRENCYID, CURRENCYRATE = l.CURRENCYRATE, EX1 = l.EX1, AGREEMENTID = l.AGREEMENTID });
                }
                // Rows added through the grid start in TL at the shared USD rate.
                lines.AddingNew += (s, a) => a.NewObject = new SAFELINES { CURRENCYID = 1, CURRENCYRATE = (double)SingleSharedPrimal.usdSatis };
                gridControl1.DataSource = lines;
                btnSave.Visible = !look;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "KasaFisi_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the row being edited into lines before the checks run.
                gridView1.UpdateCurrentRow();
                var account = lookAccount.GetSelectedDataRow() as SAFES;
                if (lookTrcode.EditValue == null || account == null || lines.Count == 0)
                {
                    XtraMessageBox.Show("Tip, Kasa ve Satırlar Boş Olamaz");
                    return;
                }
                int trcode = Convert.ToInt32(lookTrcode.EditValue), io = Convert.ToInt32(radioIO.EditValue);
                DateTime date = txtDate.DateTime == DateTime.MinValue ? DateTime.Now : txtDate.DateTime;
                var cards = cARDSBindingSource.DataSource as List<CARDS>;
                int info = 0;
                foreach (var l in lines)
                {
                    // An account missing from the cached list leaves the line's name and code
                    // null.
                    var card = cards?.FirstOrDefault(x => x.ID == l.CARDID);
                    l.DATE = date.Date; l.TIME = date.TimeOfDay; l.IO = io; l.TRCODE = trcode; l.LINEINFO = info++;
                    l.SAFEID = account.ID; l.FICHENO = txtDocumentNo.Text; l.BRANCHID = SingleSharedPrimal.subeID;
                    l.CARDNAME = card?.NAME; l.CARDNO = card?.CODE; l.VIRMANID = l.CARDID;
                    // A TL line keeps its amount; a foreign one is turned into TL at its rate.
                    l.AMOUNT = l.CURRENCYID == 1 ? l.CURRENCYPRICE : l.CURRENCYPRICE * l.CURRENCYRATE;
                }
                // Only update together with main reuses the loaded slip; a copy or a new slip is
                // freshly stamped.
                var fiche = update && main != null ? main : new SAFEFICHIES { CREATETIME = DateTime.Now, USERID = SingleSharedPrimal.userID };
                fiche.SAFEID = account.ID; fiche.TRCODE = trcode; fiche.IO = io; fiche.DATE = date.Date; fiche.TIME = date.TimeOfDay; fiche.SERI = txtSeri.Text; fiche.DOCUMENTNO = txtDocumentNo.Text; fiche.EX1 = txtEx1.Text;
                // The header sums the TL amounts and the raw prices, and takes currency and rate
                // from the first line. For example, 100 TL plus 10 USD at 30 gives AMOUNT 400 and
                // CURRENCYPRICE 110.
                fiche.AMOUNT = lines.Sum(x => x.AMOUNT); fiche.CURRENCYID = lines.First().CURRENCYID; fiche.CURRENCYRATE = lines.First().CURRENCYRATE; fiche.CURRENCYPRICE = lines.Sum(x => x.CURRENCYPRICE);
                fiche.BRANCHID = SingleSharedPrimal.subeID; fiche.WAREHOUSEID = account.WAREHOUSEID;
                fiche.SAFELINES = lines.ToList();
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // An update whose slip has ID 0 is inserted instead.
                    if (update && fiche.ID != 0) { fiche.LASTUPDATE = DateTime.Now; fiche.UPDATEDUSER = SingleSharedPrimal.userID; rp.updateSAFEFICHIES(fiche); }
                    else rp.InsertSAFEFICHIES(fiche);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }
    }
}
