/*
 * Enters or edits a bank slip: a header on top and a grid of lines below, one per account. On load
 * it fetches the cards if none were given, offers only transaction codes starting with 5, and
 * fills the header and lines from main, or from mainCopy as a fresh copy. On save it checks the
 * header, writes the header values onto every line, works out each line's TL amount, and inserts a
 * new slip or updates main through the repository. The caller sets bankaccounts, main or mainCopy,
 * update and look before showing the form, because Load reads them.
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

namespace RalreMex.Forms.Common.Finance.Banka
{
    /// <summary>
    /// A bank slip: its header (code, date, number, bank account, direction) and one line per
    /// account. main is edited (update), shown (look) or, as mainCopy, copied into a new slip.
    /// </summary>
    public partial class BankaFisi : XtraForm
    {
        /// <summary>
        /// Items must be BANKACCOUNTS, since Save reads the selected row as that type to get the
        /// account, bank and warehouse ids.
        /// </summary>
        public List<BANKACCOUNTS> bankaccounts;
        /// <summary>
        /// Load uses main when both are set, but a non-null mainCopy still switches it to copy
        /// mode.
        /// </summary>
        public BANKFICHIES main, mainCopy;
        /// <summary>
        /// update only overwrites main when main already has an ID; look hides Kaydet so the slip
        /// is view-only.
        /// </summary>
        public bool update, look;
        /// <summary>
        /// Built in Load and bound to the grid, so Save needs Load to have run first.
        /// </summary>
        BindingList<BANKLINES> lines;
        logOperator logop = new logOperator();

        public BankaFisi()
        {
            InitializeComponent();
        }

        private async void BankaFisi_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer sets a type as the data source, so cards are fetched on a worker
                // thread unless a caller has already put a List<CARDS> there.
                if (!(cARDSBindingSource.DataSource is List<CARDS>))
                    cARDSBindingSource.DataSource = await Task.Run(() => { using (var rp = new garleniaRepository()) return rp.GetCards(); });
                lookTrcode.Properties.DataSource = SingleSharedComplex.trcodes?.Where(x => x.TRCODE.ToString().StartsWith("5")).ToList();
                lookAccount.Properties.DataSource = bankaccounts;
                var source = main ?? mainCopy;
                // New-slip defaults: the current time and direction 0 (Tahsilat).
                txtDate.EditValue = DateTime.Now;
                radioIO.EditValue = 0;
                lines = new BindingList<BANKLINES>();
                if (source != null)
                {
                    lookTrcode.EditValue = source.TRCODE;
                    radioIO.EditValue = source.IO ?? 0;
                    txtSeri.Text = source.SERI;
                    // A copy gets an empty document number and, per the date line below, keeps
                    // today's date.
                    txtDocumentNo.Text = mainCopy == null ? source.DOCUMENTNO : "";
                    txtEx1.Text = source.EX1;
                    // The bank account is taken from the first line, since Save writes the same
                    // account onto every line.
                    lookAccount.EditValue = source.BANKLINES?.FirstOrDefault()?.BANKACCOUNTID;
                    if (mainCopy == null && source.DATE != null) txtDate.EditValue = source.DATE.Value.Add(source.TIME ?? TimeSpan.Zero);
                    // When editing, the slip's own line objects are bound, so grid edits change
                    // them in place. A copy gets new BANKLINES holding only the entered values.
                    foreach (var l in source.BANKLINES ?? new List<BANKLINES>())
                        lines.Add(mainCopy == null ? l : new BANKLINES { VIRMANID = l.VIRMANID, CURRENCYPRICE = l.CURRENCYPRICE, CURRENCYID = l.CURRENCYID, CURRENCYRATE = l.CURRENCYRATE, EX1 = l.EX1, AGREEMENTID = l.AGREEMENTID });
                }
                // New grid rows start in currency 1, the one Save leaves unconverted, with the
                // shared usdSatis rate filled in.
                lines.AddingNew += (s, a) => a.NewObject = new BANKLINES { CURRENCYID = 1, CURRENCYRATE = (double)SingleSharedPrimal.usdSatis };
                gridControl1.DataSource = lines;
                btnSave.Visible = !look;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "BankaFisi_Load", "object", Name);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the row being edited so its values are in lines before the checks.
                gridView1.UpdateCurrentRow();
                var account = lookAccount.GetSelectedDataRow() as BANKACCOUNTS;
                if (lookTrcode.EditValue == null || account == null || lines.Count == 0)
                {
                    XtraMessageBox.Show("Tip, Banka Hesabı ve Satırlar Boş Olamaz");
                    return;
                }
                int trcode = Convert.ToInt32(lookTrcode.EditValue), io = Convert.ToInt32(radioIO.EditValue);
                // An empty date falls back to now.
                DateTime date = txtDate.DateTime == DateTime.MinValue ? DateTime.Now : txtDate.DateTime;
                var cards = cARDSBindingSource.DataSource as List<CARDS>;
                // Lines are numbered 0, 1, 2… in grid order into LINEINFO.
                int info = 0;
                foreach (var l in lines)
                {
                    // A VIRMANID with no matching card leaves VIRMANNAME and VIRMANNO null.
                    var card = cards?.FirstOrDefault(x => x.ID == l.VIRMANID);
                    l.DATE = date.Date; l.TIME = date.TimeOfDay; l.IO = io; l.TRCODE = trcode; l.LINEINFO = info++;
                    l.BANKACCOUNTID = account.ID; l.BANKID = account.BANKID; l.FICHENO = txtDocumentNo.Text; l.BRANCHID = SingleSharedPrimal.subeID;
                    l.VIRMANNAME = card?.NAME; l.VIRMANNO = card?.CODE;
                    // A TL line keeps its amount; a foreign one is turned into TL at its rate.
                    l.AMOUNT = l.CURRENCYID == 1 ? l.CURRENCYPRICE : l.CURRENCYPRICE * l.CURRENCYRATE;
                }
                // An update reuses the main object itself; otherwise a new slip records its
                // creation time and user.
                var fiche = update && main != null ? main : new BANKFICHIES { CREATETIME = DateTime.Now, USERID = SingleSharedPrimal.userID };
                fiche.TRCODE = trcode; fiche.IO = io; fiche.DATE = date.Date; fiche.TIME = date.TimeOfDay; fiche.SERI = txtSeri.Text; fiche.DOCUMENTNO = txtDocumentNo.Text; fiche.EX1 = txtEx1.Text;
                // Totals: lines of 100 in currency 1 and 10 at rate 30 give AMOUNT 400 but
                // CURRENCYPRICE 110. The currency and rate are taken from the first line.
                fiche.AMOUNT = lines.Sum(x => x.AMOUNT); fiche.CURRENCYID = lines.First().CURRENCYID; fiche.CURRENCYRATE = lines.First().CURRENCYRATE; fiche.CURRENCYPRICE = lines.Sum(x => x.CURRENCYPRICE);
                fiche.BRANCHID = SingleSharedPrimal.subeID; fiche.WAREHOUSEID = account.WAREHOUSEID;
                fiche.BANKLINES = lines.ToList();
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // An update with a slip that has no ID yet is inserted instead.
                    if (update && fiche.ID != 0) { fiche.LASTUPDATE = DateTime.Now; fiche.UPDATEDUSER = SingleSharedPrimal.userID; rp.updateBANKFICHIES(fiche); }
                    else rp.InsertBANKFICHIES(fiche);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                // The error is logged and shown, and the form stays open so the user can save
                // again.
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }
    }
}
