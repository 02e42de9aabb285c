/*
 * Gathers the choices for taking in one JSON file and raises TakeIn with them; the control reads
 * no file content and saves nothing. FileName must be set first: it shows the name and fills the
 * MDU list with the other JSON files of the same folder. On TakeIn, the checked MDU names are
 * joined back to that folder and plate and driver are packed into one shipment JSON. Both buttons
 * only raise events, so showing and hiding the control is left to the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalreMex.Data.Local;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;
using static RalreMex.Data.eDOCUMENT.EFATURA.Invoice;

namespace RalreMex.Forms.Extras
{
    /// <summary>
    /// The details asked before a distributor's JSON file is taken in (shortcut10): the document and
    /// delivery dates, a note, how sales lines are grouped, the delivery (MDU) files billed with an
    /// invoice file, the invoice a return refers to, and the carrier of a despatch. TakeIn hands
    /// them to the form; Close hides the panel.
    /// </summary>
    public class ImportDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Carries one take-in request. MduInvoices is an empty list, not null, when nothing is
        /// checked, while BillRefs and DriverJson may be null.
        /// </summary>
        public class TakeInEvent : EventArgs
        {
            public NotImportedFiles FileToGet { get; set; }
            public DateTime Date { get; set; }
            public DateTime DeliveryDate { get; set; }
            public string Explanation { get; set; }
            public int GroupType { get; set; }
            public List<NotImportedFiles> MduInvoices { get; set; }
            public List<InvBillRef> BillRefs { get; set; }
            public string DriverJson { get; set; }
        }

        public event EventHandler<TakeInEvent> TakeIn;
        public event EventHandler Close;

        private NotImportedFiles fileName;
        private readonly LabelControl lblFile = new LabelControl { Name = "lblFile" };
        private readonly DateEdit dateDoc = new DateEdit { Name = "dateDoc" };
        private readonly DateEdit dateDelivery = new DateEdit { Name = "dateDelivery" };
        private readonly TextEdit txtExplanation = new TextEdit { Name = "txtExplanation" };
        private readonly ComboBoxEdit comboGroup = new ComboBoxEdit { Name = "comboGroup" };
        private readonly CheckedListBox listMdu = new CheckedListBox { Name = "listMdu", Height = 60, CheckOnClick = true };
        private readonly TextEdit txtBillNo = new TextEdit { Name = "txtBillNo" };
        private readonly DateEdit dateBill = new DateEdit { Name = "dateBill" };
        private readonly TextEdit txtPlate = new TextEdit { Name = "txtPlate" };
        private readonly TextEdit txtDriverName = new TextEdit { Name = "txtDriverName" };
        private readonly TextEdit txtDriverSurname = new TextEdit { Name = "txtDriverSurname" };
        private readonly TextEdit txtDriverTC = new TextEdit { Name = "txtDriverTC" };
        private readonly SimpleButton btnTakeIn = new SimpleButton { Name = "btnTakeIn", Text = "İçeri Al" };
        private readonly SimpleButton btnClose = new SimpleButton { Name = "btnClose", Text = "Kapat" };

        /// <summary>The invoices a return refers to; when not set, the number and date typed here.</summary>
        public List<InvBillRef> InvBillRefs { get; set; }

        /// <summary>The file to take in; setting it lists the other JSON files of its folder for MDU.</summary>
        public NotImportedFiles FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                lblFile.Text = value?.FileName ?? "";
                // The list is cleared on every set, so checks from an earlier file never carry
                // over. A null file or a missing folder leaves the list empty.
                listMdu.Items.Clear();
                // The file itself is left out by comparing full paths. Each other file is listed
                // only by its FileName text, which is all the list keeps.
                if (value != null && Directory.Exists(Path.GetDirectoryName(value.Path)))
                    foreach (var file in Directory.GetFiles(Path.GetDirectoryName(value.Path), "*.json").Where(x => x != value.Path))
                        listMdu.Items.Add(new NotImportedFiles { Path = file }.FileName);
            }
        }

        public ImportDetailsControl()
        {
            dateDoc.DateTime = dateDelivery.DateTime = dateBill.DateTime = DateTime.Now;
            comboGroup.Properties.Items.AddRange(new object[] { "Ürün Koduna Göre", "Sayıya Göre" });
            // The chosen index is passed on unchanged as GroupType: 0 for the first option, 1 for
            // the second.
            comboGroup.SelectedIndex = 0;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // With two columns and no cell positions given, each caption and editor pair fills one
            // row, in the order listed here.
            var rows = new (string, Control)[]
            {
                ("Dosya", lblFile), ("Belge Tarihi", dateDoc), ("Teslim Tarihi", dateDelivery), ("Açıklama", txtExplanation),
                ("Gruplama", comboGroup), ("Birlikte İşlenecek MDU", listMdu), ("İade Edilen Fatura No", txtBillNo),
                ("İade Edilen Fatura Tarihi", dateBill), ("Plaka", txtPlate), ("Şoför Adı", txtDriverName),
                ("Şoför Soyadı", txtDriverSurname), ("Şoför TC", txtDriverTC)
            };
            foreach (var (caption, editor) in rows)
            {
                editor.Dock = DockStyle.Fill;
                table.Controls.Add(new LabelControl { Text = caption });
                table.Controls.Add(editor);
            }
            // The right-to-left flow puts the first-added take-in button at the right edge, with
            // close to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnTakeIn);
            buttons.Controls.Add(btnClose);
            // The fill table is added before the bottom-docked button strip. The strip therefore
            // claims its height first and the table takes what is left.
            Controls.Add(table);
            Controls.Add(buttons);
            btnTakeIn.Click += btnTakeIn_Click;
            btnClose.Click += (o, e) => Close?.Invoke(this, EventArgs.Empty);
        }

        private void btnTakeIn_Click(object sender, EventArgs e)
        {
            // Without a file, no event is raised.
            if (fileName == null) return;
            var dir = Path.GetDirectoryName(fileName.Path);
            var shipment = new Shipment { Plaka = txtPlate.Text, Drivers = new List<Driver>() };
            // A driver is added only when a name or TC is typed; a surname on its own is dropped.
            if (!string.IsNullOrWhiteSpace(txtDriverName.Text) || !string.IsNullOrWhiteSpace(txtDriverTC.Text))
                shipment.Drivers.Add(new Driver { Name = txtDriverName.Text, Surname = txtDriverSurname.Text, TC = txtDriverTC.Text });
            // With only the plate filled, DriverJson holds the plate and an empty driver list;
            // with plate and driver boxes all blank, it is null. When InvBillRefs is set, the
            // typed number and date are ignored. Otherwise a blank number gives null BillRefs, and
            // a filled one gives a single reference dated from dateBill.
            TakeIn?.Invoke(this, new TakeInEvent
            {
                FileToGet = fileName,
                Date = dateDoc.DateTime,
                DeliveryDate = dateDelivery.DateTime,
                Explanation = txtExplanation.Text,
                GroupType = comboGroup.SelectedIndex,
                MduInvoices = listMdu.CheckedItems.Cast<string>().Select(x => new NotImportedFiles { Path = Path.Combine(dir, x) }).ToList(),
                BillRefs = InvBillRefs ?? (string.IsNullOrWhiteSpace(txtBillNo.Text) ? null : new List<InvBillRef> { new InvBillRef { ID = txtBillNo.Text, IssueDate = dateBill.DateTime } }),
                DriverJson = string.IsNullOrWhiteSpace(shipment.Plaka) && shipment.Drivers.Count == 0 ? null : shipment.ToJson()
            });
        }
    }
}
