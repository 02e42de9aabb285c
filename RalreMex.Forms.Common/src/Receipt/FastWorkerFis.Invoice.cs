using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Linq;

namespace RalreMex.Forms.Common.Receipt
{
    /// <summary>
    /// The quick invoice's save, which the load starts (radio value 3 makes an INVOICE) but the
    /// first commit's save worker lacks; in the shape of that worker's waybill branch.
    /// </summary>
    public partial class FastWorkerFis
    {
        /// <summary>
        /// Fills the invoice and its one line from the controls, then inserts it, or updates it
        /// unless it changed since it was opened ("update").
        /// </summary>
        object SaveInvoice(garleniaRepository context, double amount, double totaltax, double taxamount)
        {
            var invoice = (INVOICE)main;
            invoice.DOCUMENTNUMBER = txtSira.Text;
            invoice.SERI = txtSeri.Text;
            invoice.IMPORTANCE = comboRG.SelectedIndex;
            invoice.TRCODE = trcode;
            invoice.STATUS = comboStatus.SelectedIndex;
            invoice.AMOUNT = amount;
            invoice.TOTALTAX = totaltax;
            invoice.TAXEXAMOUNT = taxamount;
            invoice.DISCOUNT = 0;
            invoice.DISCOUNTPER = 0;
            if (!update)
                invoice.CREATETIME = DateTime.Now;
            else
            {
                invoice.LASTUPDATE = DateTime.Now;
                invoice.UPDATEDUSER = (int?)lookupUser.EditValue;
            }
            invoice.DATE = ((DateTime)txtDate.EditValue).Date;
            invoice.TIME = ((DateTime)txtDate.EditValue).TimeOfDay;
            invoice.CURRENCYID = (int)lookCurrency.EditValue;
            invoice.CURRENCYRATE = Convert.ToDouble(txtRate.Text);
            invoice.TRACKINGCODE = txtTrackingCode.Text;
            invoice.EXPLANATION = txtEx1.Text;
            invoice.EXPRATIONDATE = (DateTime?)txtExpireDate.EditValue;
            invoice.EXPRATIONDAY = Convert.ToInt32(ExpireDay);
            invoice.LOCK = false;
            invoice.PAYMENTTYPE = comboPaymentType.SelectedIndex;
            invoice.PUBLISHED = 0;
            invoice.RECEIVERID = crdn.ID;
            invoice.RECEIVERNAME = crdn.NAME;
            invoice.RECEIVERNO = crdn.CODE;
            invoice.WAREHOUSE = (int?)lookWareHouse.EditValue;
            invoice.USERID = (int?)lookupUser.EditValue;
            invoice.SalesPersonID = (int?)lookupUser.EditValue;
            invoice.BRANCHID = SingleSharedPrimal.subeID;
            invoice.CardGroupID = (int?)lookCardG.EditValue;
            invoice.DELIVERYDATE = txtDeliveryDate.DateTime;
            invoice.DELIVERYTYPE = comboDeliveryType.SelectedIndex;
            invoice.PLK = txtPlaka.Text;
            invoice.ModelID = SingleSharedComplex.trcodes.FirstOrDefault(x => x.TRCODE == trcode)?.TRCODEMODELS.FirstOrDefault(x => x.ModelNo == 1)?.ID;

            // The form edits one line: the first, or a new one.
            if (vlf.Count == 0) vlf.Add(new INVOICELINES());
            var line = vlf.First();
            var mainstock = (MAINSTOCK)lookMainStok.GetSelectedDataRow();
            line.CONNECTEDPRICEID = (int?)lookBaglantilar.EditValue;
            line.DEBTTYPE = 1;
            line.DISCOUNTAMOUNT = 0;
            line.DISCOUNTPER = 0;
            line.Ex1 = txtEx1.Text;
            line.LINEEXTENSIONAMOUNT = amount;
            line.MAINSTOKID = mainstock.ID;
            line.PRICE = Convert.ToDouble(Convert.ToDecimal(txtBirimFiyat.EditValue));
            line.QUANTITY = Convert.ToDouble(txtMiktar.Text);
            line.SERINO = txtSerial.Text;
            line.TAXABLEAMOUNT = amount;
            line.TAXAMOUNT = totaltax;
            line.TAXINCLUDEDAMOUNT = taxamount;
            // A purchase (30) takes the stock's incoming tax, a sale its outgoing tax.
            line.TAXID = trcode == (int)TRCODEENM.ALIM_FATURASI ? mainstock.TAXINID : mainstock.TAXOUTID;
            line.TAXPER = (trcode == (int)TRCODEENM.ALIM_FATURASI ? mainstock.TAXES : mainstock.TAXES1)?.TAXPER;
            line.UNIT = mainstock.UNIT;
            line.WAREHOUSE = (int?)lookWareHouse.EditValue;
            Invoice.StampLines(invoice, vlf);
            if (update)
                return context.GetINVOICE(invoice.ID, dtNow) == null ? context.updateINVOICE(invoice) : (object)"update";
            return context.InsertINVOICE(invoice);
        }
    }
}
