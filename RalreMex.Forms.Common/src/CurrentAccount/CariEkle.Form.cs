/*
 * Edits one account card in a form: the load handler binds shared lookup lists and repository
 * lists, and when the card has a non-zero ID it reads the card again and copies its fields into
 * the editors; otherwise it sets defaults for a new card. Helper handlers then fill editors from
 * outside sources: a tax-number service, the accounting program's card with the same code, a new
 * district and an importer picked in a dialog. The card, externalCode and firmaServer are state
 * shared between these handlers and the background workers for loading and saving. logop is
 * created only in the load handler, and every other handler's catch block logs through it, so they
 * rely on load having run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RalreMex.Common;
using RalreMex.Common.Ado;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.ServerSide;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
    /// <summary>
    /// The account card. A new card is opened as is (card null); an existing one with card set.
    /// code is the prefix of the account codes: a new card gets the next code under it.
    /// </summary>
    public partial class CariEkle : XtraForm
    {
        /// <summary>
        /// Set by the caller before the form is shown; for an existing card, load replaces it with
        /// what rp.GetCard returns for its ID, so its groups, sales people, prices and importer
        /// come from that fresh read.
        /// </summary>
        public CARDS card;
        public string code = "120";
        /// <summary>
        /// Comes from the card on load, or from the matched accounting-program card in
        /// BtnDetay2_Click; it is kept apart from the text box that shows it.
        /// </summary>
        private string externalCode;
        /// <summary>
        /// The importer/producer firm of the card, taken from the card on load or from the picker
        /// dialog; its AD fills buttonEdit1.
        /// </summary>
        private IMPORTERPRODUCER firmaServer;
        private List<string> grups;
        private List<string> ozelkodlar;
        private List<COUNTRY> ulkeler;
        /// <summary>
        /// Logs failures of every handler; it is created as the first step of the load handler,
        /// outside the try.
        /// </summary>
        private logOperator logop;

        public CariEkle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookups, then the editors from the card when one is edited (read again with its
        /// groups, sales people and prices), and starts the load of groups, special codes and
        /// countries.
        /// </summary>
        private void CariEkle_Load(object sender, EventArgs e)
        {
            // Created before the try so that the catch below can always log through it.
            logop = new logOperator();
            try
            {
                // Only the catch below hides the panel; on success it is still visible when this
                // method returns.
                progressPanel1.Visible = true;
                iL_TABLEBindingSource.DataSource = SingleSharedComplex.iller;
                cURRENCIESBindingSource.DataSource = SingleSharedComplex.currency;
                uSERSBindingSource.DataSource = SingleSharedComplex.userList;
                lookUNIT.Properties.DataSource = SingleSharedComplex.units;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    pRICEDISCOUNTBindingSource.DataSource = rp.GetPRICEDISCOUNT();
                    mAINSTOCKBindingSource.DataSource = rp.GetMainStok(1);
                    // An ID of 0 counts as a new card, the same as a null card.
                    if (card != null && card.ID != 0)
                    {
                        card = rp.GetCard(card.ID);
                        // The ?? fallbacks make every grid bind to a list, never to null, even
                        // when the card has no rows of that kind.
                        cARDGROUPBindingSource.DataSource = card.CARDGROUP?.ToList() ?? new List<CARDGROUP>();
                        sALESPERSONBindingSource.DataSource = card.SALESPERSON?.ToList() ?? new List<SALESPERSON>();
                        pRICENOAGREEMENTBindingSource.DataSource = card.PRICENOAGREEMENT?.ToList() ?? new List<PRICENOAGREEMENT>();
                        firmaServer = card.IMPORTERPRODUCER;
                    }
                    else
                    {
                        cARDGROUPBindingSource.DataSource = new List<CARDGROUP>();
                        sALESPERSONBindingSource.DataSource = new List<SALESPERSON>();
                        pRICENOAGREEMENTBindingSource.DataSource = new List<PRICENOAGREEMENT>();
                    }
                }
                // The same test is made again after the repository is closed, so the editors are
                // filled from the card that was just read.
                if (card != null && card.ID != 0)
                {
                    txtCode.EditValue = card.CODE;
                    txtName.EditValue = card.NAME;
                    txtTCNO.EditValue = card.TCN;
                    txtVergiNo.EditValue = card.VGN;
                    txtVergiDairesi.EditValue = card.VD;
                    txtMersis.EditValue = card.MERSISNO;
                    txtIlgili.EditValue = card.ILGILI;
                    txtCep.EditValue = card.CEP;
                    txtTel1.EditValue = card.TELEFON;
                    txtTel2.EditValue = card.TELEFON2;
                    txtFax.EditValue = card.FAX;
                    txtMail.EditValue = card.MAIL;
                    // The flags are nullable; comparing with true makes null show as unchecked.
                    checkBayi.Checked = card.BAYI == true;
                    checkMasraf.Checked = card.MASRAF == true;
                    checkMusteri.Checked = card.MUSTERI == true;
                    checkUretici.Checked = card.URETICI == true;
                    checkTedarikci.Checked = card.TEDARIKCI == true;
                    txtAdres.EditValue = card.ADRES;
                    txtFaturaAdres.EditValue = card.FADRES;
                    lookIl.EditValue = card.IL;
                    lookIlce.EditValue = card.ILCE;
                    lookUlke.EditValue = card.ULKE;
                    txtLimit.EditValue = card.LIMIT ?? 0;
                    lookUNIT.EditValue = card.LIMITBIRIM;
                    txtExplanation.EditValue = card.ACIKLAMA;
                    txtUyari.EditValue = card.UYARI;
                    txtSpecialCode.EditValue = card.OZELKOD;
                    txtKorx.Text = card.KORX;
                    txtKorY.Text = card.KORY;
                    // ACTIVE is used directly as an index, so it must be a valid index of
                    // comboAktif.
                    comboAktif.SelectedIndex = card.ACTIVE;
                    comboGrup.Text = card.GRUP;
                    comboRG.SelectedIndex = card.RG ?? 0;
                    txtExtras1.Text = card.Extras1;
                    // Extras2 holds two values joined by " / ": "A / B" gives "A" and "B"; "A"
                    // gives "A" and ""; null gives [""], so both boxes are empty; with "A / B / C"
                    // only "A" and "B" are shown.
                    var extras2 = (card.Extras2 ?? "").Split(new[] { " / " }, StringSplitOptions.None);
                    txtExtras2_1.Text = extras2[0];
                    txtExtras2_2.Text = extras2.Length > 1 ? extras2[1] : "";
                    txtExtras3.Text = card.Extras3;
                    txtExtras4.Text = card.Extras4;
                    txtExtras5.Text = card.Extras5;
                    txtInvoiceNote.Text = card.INVOICEEX;
                    externalCode = card.ExternalCode;
                    txtExternalCode.Text = card.ExternalCode;
                    txtKep.Text = card.KEPADRES;
                    txtEfaturaPK.Text = card.EFATURAPK;
                    txtPostCode.Text = card.POSTCODE;
                    lookDiscountGroup.EditValue = card.DISCOUNTGROUP;
                    txtExpDay.EditValue = card.EXPRATIONDAY ?? 0;
                    checkBayiCansee.Checked = card.BRANCHCANSEE == true;
                    comboFaturaSenaryo.SelectedIndex = card.invoiceScenario ?? 0;
                    buttonEdit1.Text = firmaServer?.AD;
                    // Each stored picture is turned back into an image from its bytes; a null byte
                    // array leaves the editor empty.
                    if (card.Pictures?.Pic != null) pictureEdit1.Image = Image.FromStream(new MemoryStream(card.Pictures.Pic));
                    if (card.Pictures?.CardPic != null) pictureEdit2.Image = Image.FromStream(new MemoryStream(card.Pictures.CardPic));
                }
                else
                {
                    // Defaults for a new card: index 1 of the active combo and the first invoice
                    // scenario.
                    comboAktif.SelectedIndex = 1;
                    comboFaturaSenaryo.SelectedIndex = 0;
                }
                // The load worker is started only when every step above has succeeded, because an
                // exception jumps straight to the catch.
                backgroundWorkerLoad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // On failure the panel is hidden and the error goes to both Logger and logop; the
                // form stays open with whatever was already filled.
                progressPanel1.Visible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "CariEkle_Load", "object", Name);
            }
        }

        /// <summary>
        /// F2 saves only while the save button is visible; Escape closes.
        /// </summary>
        private void CariEkle_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 calls the save handler with null arguments, the same as clicking it, and does
            // nothing while the save button is hidden.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.F2 && btnKaydet.Visible)
                btnKaydet_Click(null, null);
        }

        /// <summary>
        /// A card needs a code and a name; the save runs on the save worker.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Old errors are cleared first; the code is checked before the name, so only the first
            // failing editor is marked.
            dxErrorProvider1.ClearErrors();
            if (string.IsNullOrWhiteSpace(txtCode.Text))
                dxErrorProvider1.SetError(txtCode, "Boş Olamaz");
            else if (string.IsNullOrWhiteSpace(txtName.Text))
                dxErrorProvider1.SetError(txtName, "Boş Olamaz");
            else if (!backgroundWorkerSave.IsBusy)
            {
                progressPanel1.Visible = true;
                backgroundWorkerSave.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The button on the code proposes again the next free code under the prefix typed (the part
        /// before the last dot).
        /// </summary>
        private void txtCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The prefix is the text before the last dot: "120.01.005" gives "120.01", and the
                // new value is "120.01." followed by what getLastCode returns for "120.01."; text
                // with no dot, such as "120", is used whole as the prefix.
                string prefix = txtCode.Text.Contains(".") ? txtCode.Text.Substring(0, txtCode.Text.LastIndexOf('.')) : txtCode.Text;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    txtCode.EditValue = prefix + "." + rp.getLastCode(prefix + ".");
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "txtCode_ButtonClick", "object", Name);
            }
        }

        private void txtCode_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the same handler as the editor's button.
        /// </summary>
        private void txtTCNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtTCNO_ButtonClick(null, null);
        }

        /// <summary>
        /// Enter runs the tax-number lookup, as the button does.
        /// </summary>
        private void txtVergiNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtVergiNo_ButtonClick(null, null);
        }

        /// <summary>
        /// Looks up the taxpayer by a 10-digit tax number, as the ID number lookup does, and fills
        /// the name, tax office and addresses.
        /// </summary>
        private async void txtVergiNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Only text of exactly 10 characters is looked up; any other length does nothing,
                // with no message.
                if (txtVergiNo.Text.Length == 10)
                {
                    progressPanel1.Visible = true;
                    // The handler is async void, so the await is inside the try; any failure of
                    // the service call is caught below.
                    GetUserWithVKNModel user = await new coreEngine().GetRealUser(txtVergiNo.Text);
                    if (user != null)
                    {
                        txtName.EditValue = user.Title;
                        txtVergiDairesi.EditValue = user.TaxOfficeName;
                        // The name and tax office are always overwritten, but the addresses change
                        // only when the service returns one that is not blank, and then both
                        // addresses get the same text.
                        if (!string.IsNullOrWhiteSpace(user.Address))
                        {
                            txtAdres.EditValue = user.Address;
                            txtFaturaAdres.EditValue = user.Address;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Bulunamadı.");
                    }
                    // The panel is hidden whether or not the taxpayer was found.
                    progressPanel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // An exception is reported to the user the same way as a taxpayer that was not
                // found.
                XtraMessageBox.Show("Bulunamadı.");
                progressPanel1.Visible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "txtVergiNo_ButtonClick", "object", Name);
            }
        }

        private void comboRG_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lookUlke_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The "Ekle" button of the district adds the text typed as a district of the chosen province.
        /// </summary>
        private void lookIlce_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button with index 1 adds, and only when a province is chosen and some text
            // is typed.
            if (e.Button.Index != 1 || lookIl.EditValue == null || string.IsNullOrWhiteSpace(lookIlce.Text)) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                {
                    // The district is stored in upper case; the province's EditValue is cast to
                    // int, so a value of another type throws and ends up in the catch.
                    var ilce = rp.InsertILCE_TABLE(new ILCE_TABLE { IL = (int)lookIl.EditValue, ILCE = lookIlce.Text.ToUpper() });
                    // The district list of the province is read again so the new row is in the
                    // lookup before it is selected.
                    iLCE_TABLEBindingSource.DataSource = rp.GetILCE_TABLE((int)lookIl.EditValue);
                    lookIlce.EditValue = ilce?.ID;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookIlce_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Picks the importer/producer firm of the account.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                importerServer frm = new importerServer();
                frm.ShowDialog();
                // Only OK takes the dialog's firm; a cancel keeps the earlier firm and text.
                if (frm.DialogResult == DialogResult.OK)
                {
                    buttonEdit1.Text = frm.crd.AD;
                    firmaServer = frm.crd;
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
            }
        }

        /// <summary>
        /// Takes the name, tax numbers, address and phone of the account with the same code from the
        /// connected accounting program; its code is kept as the external code.
        /// </summary>
        private void BtnDetay2_Click(object sender, EventArgs e)
        {
            try
            {
                // A null list, or a list with no card whose CODE is exactly equal to the typed
                // code, counts as not found.
                CARDS external = new ADO_Muhasebe().GetCards(txtCode.Text)?.FirstOrDefault(x => x.CODE == txtCode.Text);
                if (external == null)
                {
                    XtraMessageBox.Show("Bulunamadı.");
                    return;
                }
                // Only these fields are replaced; the other editors keep what they had.
                txtName.EditValue = external.NAME;
                txtVergiNo.EditValue = external.VGN;
                txtTCNO.EditValue = external.TCN;
                txtVergiDairesi.EditValue = external.VD;
                txtAdres.EditValue = external.ADRES;
                txtTel1.EditValue = external.TELEFON;
                externalCode = external.CODE;
                txtExternalCode.Text = external.CODE;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "BtnDetay2_Click", "object", Name);
            }
        }

        /// <summary>
        /// A click on the card picture loads one from a file; the button beside it removes it.
        /// </summary>
        private void pictureEdit2_Click(object sender, EventArgs e)
        {
            // The picture is set only when a file is chosen; a cancel keeps the current image.
            if (browse_CardPic.ShowDialog() == DialogResult.OK)
                pictureEdit2.Image = Image.FromFile(browse_CardPic.FileName);
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            pictureEdit2.Image = null;
        }

        /// <summary>
        /// Always encodes as PNG, whatever format the image came from, and returns the bytes the
        /// stream holds after the save.
        /// </summary>
        public byte[] ImageToByteArray(Image imageIn)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imageIn.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// A new sales person joins from today.
        /// </summary>
        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The start date includes the current time of day, not just the date.
            gridView1.SetRowCellValue(e.RowHandle, colPARTICIPATEDATE, DateTime.Now);
        }

        private void repositoryItemLookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The delete buttons of the sales person, group and price grids remove the focused row.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Row handles below zero, such as the new-item row, are not deleted.
            if (gridView1.FocusedRowHandle >= 0)
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle >= 0)
                gridView2.DeleteRow(gridView2.FocusedRowHandle);
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (gridViewPriceNoAgreement.FocusedRowHandle >= 0)
                gridViewPriceNoAgreement.DeleteRow(gridViewPriceNoAgreement.FocusedRowHandle);
        }

        /// <summary>
        /// A product chosen for a special price brings its sales VAT into the row, which the save
        /// reads the VAT rate from.
        /// </summary>
        private void searchedMainStock_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue matches no stock, and when no stock matches, the row's TAXID cell
            // keeps its old value.
            var stock = ((List<MAINSTOCK>)mAINSTOCKBindingSource.DataSource)?.FirstOrDefault(x => x.ID == (int?)((BaseEdit)sender).EditValue);
            if (stock != null)
                gridViewPriceNoAgreement.SetRowCellValue(gridViewPriceNoAgreement.FocusedRowHandle, "TAXID", stock.TAXOUTID);
        }
    }
}
