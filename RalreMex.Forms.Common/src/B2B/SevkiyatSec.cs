/*
 * Lists the shipment codes of open sales-order lines in a date range and, once one is chosen,
 * groups that shipment's open lines by receiver into siparislistesi. Load sets the range to today
 * and runs the search at once. The search fills the lines field off the UI thread, and the choose
 * handler reads that same field. Both the Seç button and a double-click on the list run the choose
 * handler, so a choice always works on the result of the last search.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.B2B
{
    /// <summary>
    /// Picks the shipment to load: the open B2B order lines of the dates, one entry per shipment
    /// name (TRACKINGCODE). siparislistesi is the picked shipment's lines grouped by customer, null
    /// when the dialog is closed without a choice.
    /// </summary>
    public class SevkiyatSec : XtraForm
    {
        public List<orderGrup> siparislistesi;
        private List<ORDERLINES> lines;
        private DateEdit txtDate1;
        private DateEdit txtDate2;
        private SimpleButton btnFind;
        private ListBoxControl listSevkiyat;
        private SimpleButton btnChoose;
        private FlowLayoutPanel panelTop;

        public SevkiyatSec()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            panelTop = new FlowLayoutPanel();
            txtDate1 = new DateEdit();
            txtDate2 = new DateEdit();
            btnFind = new SimpleButton();
            listSevkiyat = new ListBoxControl();
            btnChoose = new SimpleButton();
            SuspendLayout();
            panelTop.Controls.AddRange(new Control[] { txtDate1, txtDate2, btnFind });
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 36;
            btnFind.Text = "Getir";
            btnFind.Click += btnFind_Click;
            listSevkiyat.Dock = DockStyle.Fill;
            listSevkiyat.Font = new System.Drawing.Font("Segoe UI", 14F);
            listSevkiyat.DoubleClick += btnChoose_Click;
            btnChoose.Dock = DockStyle.Bottom;
            btnChoose.Height = 50;
            btnChoose.Text = "Seç";
            btnChoose.Click += btnChoose_Click;
            ClientSize = new System.Drawing.Size(500, 500);
            Controls.Add(listSevkiyat);
            Controls.Add(btnChoose);
            Controls.Add(panelTop);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sevkiyat Seçiniz";
            Load += SevkiyatSec_Load;
            ResumeLayout(false);
        }

        private void SevkiyatSec_Load(object sender, EventArgs e)
        {
            txtDate1.EditValue = DateTime.Today;
            // The range ends at today's last millisecond, so a Load at any hour searches from
            // 00:00:00.000 to 23:59:59.999 today.
            txtDate2.EditValue = DateTime.Today.AddDays(1).AddMilliseconds(-1);
            btnFind_Click(null, null);
        }

        private async void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dt1 = txtDate1.DateTime, dt2 = txtDate2.DateTime;
                var usr = SingleSharedComplex.usrr;
                // Sales people and storage staff see only their default warehouse, while every
                // other user type passes null. The -1 arguments are passed as they stand.
                lines = await Task.Run(() => new garleniaRepository().GetORDERLinesWithAgreement((int)TRCODEENM.SATIS_SIPARISI, dt1, dt2, -1, -1, usr.BRANCHID, usr.USERTYPE == UserType.SalesPerson || usr.USERTYPE == UserType.StorageWorker || usr.USERTYPE == UserType.StorageManager ? usr.DEFAULTDEPO : null));
                // Only open lines with a non-blank tracking code count, and each code is listed
                // once, in sorted order.
                listSevkiyat.DataSource = lines?.Where(x => !x.CLOSED && !string.IsNullOrWhiteSpace(x.ORDER?.TRACKINGCODE)).Select(x => x.ORDER.TRACKINGCODE).Distinct().OrderBy(x => x).ToList();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            if (!(listSevkiyat.SelectedItem is string code)) return;
            // Lines with no RECEIVERID fall into one null-key group that gets ID 0. The name comes
            // from the card, or else from the order's receiver name. The barcode list starts
            // empty, ready for scans.
            siparislistesi = lines.Where(x => !x.CLOSED && x.ORDER?.TRACKINGCODE == code)
                .GroupBy(x => x.ORDER.RECEIVERID)
                .Select(g => new orderGrup
                {
                    ID = g.Key ?? 0,
                    CARDNAME = g.First().CARDS?.NAME ?? g.First().ORDER.RECEIVERNAME,
                    TRACKINGCODE = code,
                    lines = g.ToList(),
                    crdn = g.First().CARDS,
                    barkodFiches = new List<Tuple<string, double, MAINSTOCK>>()
                }).ToList();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
