using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bazaar.Api;
using RalreMex.Data.Bazaar.Entity;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Extras.Api;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RalreMex.Forms.Common.Order
{
    /// <summary>
    /// The members the order screen's parts use and do not hold: the session lists, the
    /// marketplace client, the auto refresh timer and the handlers its designer wires.
    /// </summary>
    public partial class Orders
    {
        /// <summary>Order transaction codes as the waybill conversion names them.</summary>
        private static class TrCodeAll
        {
            public const int Siparis = 18;
            public const int TeklifSatis = 19;
        }

        public int trcode;
        public event EventHandler element4Invoke;
        public event EventHandler element72Invoke;
        public event EventHandler B2BSiparisClicked;
        private logOperator logop;
        private garleniaRepository rp;
        private BazaarClient baz;
        private List<MAINSTOCK> mainStok;
        private List<MAINSTOCK_KIND> kinds;
        private List<IL_TABLE> iller;
        private List<ORDER> vouchers;
        private List<ORDERLINES> oLines;
        private List<RalreMex.Data.Model.Model.Bazaars> pazaryerleri;
        private List<string> strs;
        private List<OrderListItem> orderItems;
        private List<OrderListItem> tempOrders;
        private RalreMex.Common.Data.Local.StockMatches matchs;
        private EntityLoader<List<PrintedBarkodes>> entRefLoaded;
        private DateTime lastreq;
        private bool firststart;
        private bool pageClosing;
        private int no;
        private int tryNumber;
        private int refreshTicks;

        private void Vouchers_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            rp = new garleniaRepository();
            date1.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 1);
            date2.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 1);
            try
            {
                // The layouts Orders_FormClosed saves are restored.
                if (File.Exists("sipaReport.xml"))
                    gridView.RestoreLayoutFromXml("sipaReport.xml");
                if (File.Exists("gridViewOrderItemList.xml"))
                    gridViewOrderItemList.RestoreLayoutFromXml("gridViewOrderItemList.xml");
                if (File.Exists("gridViewOrderItemListLine.xml"))
                    gridView5.RestoreLayoutFromXml("gridViewOrderItemListLine.xml");
                checkOtoPrint.Checked = KiviProfileManager.SelectedProfileConfig.otoSiparisPrint;
                gridView.LoadingPanelVisible = true;
                backgroundWorkerLoad.RunWorkerAsync();
                timerStart();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Vouchers_Load", "object", Name);
            }
        }

        /// <summary>The city's IL_TABLE ID, matched by name without regard to case; null when no city matches.</summary>
        private int? MatchCity(string city, List<IL_TABLE> cities)
        {
            var tr = new CultureInfo("tr-TR");
            string name = city?.Trim().ToUpper(tr);
            return cities?.FirstOrDefault(x => x.IL?.Trim().ToUpper(tr) == name)?.ID;
        }

        /// <summary>Gives each line of a production slip its own transaction id.</summary>
        private void setTxGuid(FICHELINES line)
        {
            if (line.TxGUID == null)
                line.TxGUID = Guid.NewGuid();
        }

        private void SetBusyBazaarScreen()
        {
            groupControl9.Enabled = false;
            btnYenile.Enabled = false;
        }

        private void SetEnableBazaarScreen()
        {
            groupControl9.Enabled = true;
            btnYenile.Enabled = true;
            marqueeProgressBarControl1.Visible = false;
            gridViewOrderItemList.LoadingPanelVisible = false;
        }

        private void timerStop()
        {
            timer1.Stop();
        }

        private void timerStart()
        {
            refreshTicks = 0;
            if (checkedRefereshOto.Checked)
                timer1.Start();
        }

        /// <summary>With auto refresh on, the orders are reloaded every five minutes (300 ticks of one second).</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (++refreshTicks < 300) return;
            refreshTicks = 0;
            btnYenile_ItemClick(null, null);
        }

        private void checkedRefereshOto_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (checkedRefereshOto.Checked)
                timerStart();
            else
                timerStop();
        }

        private void checkOtoPrint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (KiviProfileManager.SelectedProfileConfig.otoSiparisPrint == checkOtoPrint.Checked) return;
            KiviProfileManager.SelectedProfileConfig.otoSiparisPrint = checkOtoPrint.Checked;
            KiviProfileManager.Save();
        }

        private void radioDurum_EditValueChanged(object sender, EventArgs e)
        {
            if (firststart)
                btnYenile_ItemClick(null, null);
        }

        /// <summary>The amount of an order in its currency (tax included divided by the rate).</summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumn12 && e.Row is ORDER order)
                e.Value = order.CURRENCYRATE > 0 ? (decimal)((order.TAXEXAMOUNT ?? 0) / order.CURRENCYRATE.Value) : 0m;
        }

        /// <summary>Marketplace orders already turned into a voucher (strs) are shown in green.</summary>
        private void gridViewOrderItemList_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && gridViewOrderItemList.GetRow(e.RowHandle) is OrderListItem item && strs != null && strs.Contains(item.OrderNumber))
                e.Appearance.BackColor = Color.LightGreen;
        }

        /// <summary>The order number of an order whose form was printed (entRefLoaded) is shown in orange.</summary>
        private void gridViewOrderItemList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && e.Column == colOrderNumber1 && gridViewOrderItemList.GetRow(e.RowHandle) is OrderListItem item
                && entRefLoaded?.EntityData != null && entRefLoaded.EntityData.Any(x => x.brd == item.OrderNumber))
                e.Appearance.BackColor = Color.Orange;
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>A manual order is entered in Order, as the new button opens it.</summary>
        private void btnAddManual_Click(object sender, EventArgs e)
        {
            btnNew_ItemClick(sender, null);
        }

        private void btn_NewManualOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnNew_ItemClick(sender, e);
        }
    }
}
