/*
 * Turns a group of order lines that share one stock item into a single row summarising its piece,
 * box and pallet quantities and whether its receiver is marked for despatch.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.eDOCUMENT.EFATURA;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using Saxon.Api;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace RalreMex.Forms.Common.B2B
{
    public partial class SevkiyatYap : XtraForm
    {
        private orderitems BuildOrderItem(IGrouping<MAINSTOCK, ORDERLINES> m)
        {
            ORDERLINES firstLine = m.First();
            // The list box data source must hold orderGrup items, and one of them must have an ID
            // equal to the first line's order receiver.
            List<orderGrup> groups = (List<orderGrup>)listboxSevkiyatDetails.DataSource;
            bool status = groups.FirstOrDefault(y => y.ID == firstLine.ORDER.RECEIVERID).status;
            // Each line is divided by pieces per box, then boxes per pallet, before summing; for
            // example, 120 pieces at 12 per box and 5 boxes per pallet gives 2 pallets.
            double? palletQuantity = m.Sum(a => a.QUANTITY / a.MAINSTOCK.koliAdet / a.MAINSTOCK.PaletAdet);

            // When the receiver's status is false, both OK quantities are zero while the full
            // quantities stay filled.
            return new orderitems
            {
                status = status,
                TRACKINGCODE = firstLine.ORDER.TRACKINGCODE,
                ORDERID = firstLine.ORDERID.Value,
                CARDID = firstLine.CARDID.Value,
                ID = m.Key.ID,
                PRODUCT = m.Key.PRODUCT,
                STOCK = m.Key,
                QUANTITY = m.Sum(y => y.QUANTITY),
                QUANTITYKoli = m.Sum(a => a.QUANTITY / a.MAINSTOCK.koliAdet),
                QUANTITYPalet = palletQuantity,
                QUANTITYPALETOK = status ? palletQuantity : 0d,
                QUANTITYOK = status ? m.Sum(y => y.QUANTITY) : 0d
            };
        }

        /// <summary>
        /// One summarised row per stock item, built by BuildOrderItem.
        /// </summary>
        private class orderitems
        {
            public int ID { get; set; }
            public int ORDERID { get; set; }
            public string PRODUCT { get; set; }
            public double? QUANTITY { get; set; }
            public double? QUANTITYKoli { get; set; }
            public double? QUANTITYPalet { get; set; }
            public int CARDID { get; set; }
            public string TRACKINGCODE { get; set; }
            public bool status { get; set; }
            public double? QUANTITYOK { get; set; }
            public double? QUANTITYPALETOK { get; set; }
            public MAINSTOCK STOCK { get; set; }
        }
    }
}
