/*
 * Loads and saves a current-account card in a DevExpress form, running repository work on two
 * BackgroundWorkers and applying the results on the UI thread. The load worker fills the group,
 * special-code and country fields and, for a new card, extends code with the next number from the
 * repository. Its completed handler fills the combos, seeds TL and USD card groups and hides the
 * progress panel. The save worker copies the editors into the card field, then updates an existing
 * card or inserts a new one after code and tax-number checks. It reports a short string in
 * e.Result, which the save completed handler turns into closing with OK or a message. Smaller
 * handlers keep the role check boxes consistent, load districts for a chosen province, copy the
 * address for new cards and fill identity fields from an 11-character lookup through coreEngine.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Bank;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Stock;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.CurrentAccount
{
    public partial class CariEkle : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// Runs off the UI thread but reads the form's editors directly. It sets e.Result to "ok",
        /// "kod", "kayitli" or "r" for backgroundWorkerSave_RunWorkerCompleted. If anything throws,
        /// the catch leaves e.Result null, which that handler reports as "Hata".
        /// </summary>
        private void backgroundWorkerSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository garleniaRepository = new garleniaRepository();
                // A card with a non-zero ID is updated in place; a null card or one with ID 0
                // takes the insert branch below.
                if(card != null && card.ID!=0)
                {

                    card.CODE = txtCode.EditValue?.ToString() ?? "";
                    // TrimEnd followed by TrimStart removes spaces at both ends, so "  Acme " is
                    // stored as "Acme".
                    card.NAME = (txtName.EditValue?.ToString() ?? "").TrimEnd().TrimStart();
                    card.TCN = txtTCNO.Text.Trim();
                    card.VGN = txtVergiNo.Text.Trim();
                    card.VD = txtVergiDairesi.Text.Trim();
                    card.MERSISNO = txtMersis.Text.Trim();
                    card.ILGILI = txtIlgili.EditValue?.ToString() ?? "";
                    card.CEP = txtCep.EditValue?.ToString() ?? "";
                    card.TELEFON = txtTel1.EditValue?.ToString() ?? "";
                    card.TELEFON2 = txtTel2.EditValue?.ToString() ?? "";
                    card.FAX = txtFax.EditValue?.ToString() ?? "";
                    card.MAIL = txtMail.EditValue?.ToString() ?? "";
                    card.BAYI = checkBayi.Checked;
                    card.MASRAF = checkMasraf.Checked;
                    card.MUSTERI = checkMusteri.Checked;
                    card.URETICI = checkUretici.Checked;
                    card.TEDARIKCI = checkTedarikci.Checked;
                    card.ADRES = txtAdres.EditValue?.ToString() ?? "";
                    card.FADRES = txtFaturaAdres.EditValue?.ToString() ?? "";
                    // Unboxing casts: a null EditValue gives null and a boxed int gives its value.
                    // Any other boxed type throws and ends the save through the catch.
                    card.IL = (int?)lookIl.EditValue;
                    card.ILCE = (int?)lookIlce.EditValue;
                    card.ULKE = (int?)lookUlke.EditValue;
                    // The text is parsed with the current culture. Text that is not a number
                    // throws and ends the save with no result; a null EditValue stores 0.
                    card.LIMIT = txtLimit.EditValue !=null ? (double?)Convert.ToDouble(txtLimit.Text) : 0d;
                    card.LIMITBIRIM = lookUNIT.EditValue?.ToString() ?? "";
                    card.ACIKLAMA = txtExplanation.EditValue?.ToString() ?? "";
                    card.UYARI = txtUyari.EditValue?.ToString() ?? "";
                    card.OZELKOD = txtSpecialCode.EditValue?.ToString() ?? "";
                    card.KORX = txtKorx.Text;
                    card.KORY =txtKorY.Text;
                    // ACTIVE and RG store the combo's position, not its text, so reordering the
                    // combo items changes the saved meaning.
                    card.ACTIVE = comboAktif.SelectedIndex;
                    card.GRUP = comboGrup.Text;
                    card.RG = comboRG.SelectedIndex;

                    card.Extras1 = txtExtras1.Text;
                    // The two boxes are joined with " / ", so "A" and "B" give "A / B", and two
                    // empty boxes give " / ".
                    card.Extras2 = txtExtras2_1.Text + " / " + txtExtras2_2.Text;
                    card.Extras3 = txtExtras3.Text;
                    card.Extras4 = txtExtras4.Text;
                    card.Extras5 = txtExtras5.Text;
                    card.INVOICEEX = txtInvoiceNote.Text;
                    card.ExternalCode = externalCode;
                    card.KEPADRES = txtKep.Text;
                    card.EFATURAPK = txtEfaturaPK.Text;
                    card.POSTCODE = txtPostCode.Text;
                    card.DISCOUNTGROUP = (int?)lookDiscountGroup.EditValue;
                    // This overwrites the externalCode field value assigned a few lines above, so
                    // the text box wins.
                    card.ExternalCode = txtExternalCode.Text;

                    if (card.Pictures == null)
                    {
                        card.Pictures = new Data.Model.Model.Pictures();
                    }

                    // An image whose PhysicalDimension is exactly 32x32 is not written. In this
                    // update branch that leaves the stored bytes unchanged, while a cleared editor
                    // sets them to null.
                    if (pictureEdit1.Image != null && pictureEdit1.Image.PhysicalDimension != new SizeF(32f, 32f))
                    {
                        card.Pictures.Pic = ImageToByteArray(pictureEdit1.Image);
                    }
                    else if (pictureEdit1.Image == null)
                    {
                        card.Pictures.Pic = null;
                    }

                    if (pictureEdit2.Image != null && pictureEdit2.Image.PhysicalDimension != new SizeF(32f, 32f))
                    {
                        card.Pictures.CardPic = ImageToByteArray(pictureEdit2.Image);
                    }
                    else if (pictureEdit2.Image == null)
                    {
                        card.Pictures.CardPic = null;
                    }

                    // When neither picture has bytes, Pictures is set to null rather than sending
                    // an empty picture record.
                    if (card.Pictures?.CardPic == null && card.Pictures?.Pic == null)
                    {
                        card.Pictures = null;
                    }
                    // An empty or non-numeric expiry-day box throws here, and the save ends in the
                    // catch with the "Hata" message.
                    card.EXPRATIONDAY = Convert.ToInt32(txtExpDay.Text);
                    card.BRANCHCANSEE = checkBayiCansee.Checked;
                    card.ImporterProducerID = firmaServer?.ID;
                    // On update, only card groups with a CURRENCYID other than null or 0 are kept.
                    // Each kept group is then stamped with the card's branch and ID.
                    card.CARDGROUP = (((List<CARDGROUP>)cARDGROUPBindingSource.DataSource).Where(x => x.CURRENCYID != 0 && x.CURRENCYID != null).ToList());
                    card.CARDGROUP.ToList().ForEach(x => x.BRANCHID = card.SUBEID);
                    card.CARDGROUP.ToList().ForEach(x => x.CARDID = card.ID);
                    card.SALESPERSON = (List<SALESPERSON>)sALESPERSONBindingSource.DataSource;
                    card.SALESPERSON.ToList().ForEach(x => x.CARDID = card.ID);
                    var fiyatlar = (List<PRICENOAGREEMENT>)pRICENOAGREEMENTBindingSource.DataSource;
                    // First throws if a price row's TAXID has no match in
                    // SingleSharedComplex.taxs, which ends the save through the catch. Each row
                    // also gets this card's ID, the current branch and price group 0.
                    fiyatlar?.ForEach(x => x.TAXPER = SingleSharedComplex.taxs.First(y => y.ID == x.TAXID)?.TAXPER);
                    fiyatlar?.ForEach(x => x.CARDID = card.ID);
                    fiyatlar?.ForEach(x => x.BRANCHID = SingleSharedPrimal.subeID);
                    fiyatlar?.ForEach(x => x.PRICEGROUP = 0);
                    card.PRICENOAGREEMENT = fiyatlar;
                    card.invoiceScenario = comboFaturaSenaryo.SelectedIndex;
                    // updateCARDS returns the card, which replaces the form's card field.
                    card = garleniaRepository.updateCARDS(card);

                    e.Result = "ok";

                }
                else
                {
                    // A fresh CARDS object replaces any existing card with ID 0, so only values
                    // read from the editors are kept.
                    card = new CARDS();
                    card.EXPRATIONDAY = Convert.ToInt32(txtExpDay.Text);

                    card.CODE = txtCode.EditValue?.ToString() ?? "";
                    card.NAME = (txtName.EditValue?.ToString() ?? "").TrimEnd().TrimStart();
                    card.TCN = txtTCNO.Text.Trim();
                    card.VGN = txtVergiNo.Text.Trim();
                    card.VD = txtVergiDairesi.Text.Trim();
                    card.MERSISNO = txtMersis.Text.Trim();
                    card.ILGILI = txtIlgili.EditValue?.ToString() ?? "";
                    card.CEP = txtCep.EditValue?.ToString() ?? "";
                    card.TELEFON = txtTel1.EditValue?.ToString() ?? "";
                    card.TELEFON2 = txtTel2.EditValue?.ToString() ?? "";
                    card.FAX = txtFax.EditValue?.ToString() ?? "";
                    card.MAIL = txtMail.EditValue?.ToString() ?? "";
                    card.BAYI = checkBayi.Checked;
                    card.MUSTERI = checkMusteri.Checked;
                    card.URETICI = checkUretici.Checked;
                    card.TEDARIKCI = checkTedarikci.Checked;
                    card.ADRES = txtAdres.EditValue?.ToString() ?? "";
                    card.FADRES = txtFaturaAdres.EditValue?.ToString() ?? "";
                    card.IL = (int?)lookIl.EditValue;
                    card.ILCE = (int?)lookIlce.EditValue;
                    card.ULKE = (int?)lookUlke.EditValue;
                    card.LIMIT = txtLimit.EditValue != null? (double?)Convert.ToDouble(txtLimit.Text) : 0d;
                    card.LIMITBIRIM = lookUNIT.EditValue?.ToString() ?? "";
                    card.ACIKLAMA = txtExplanation.EditValue?.ToString() ?? "";
                    card.UYARI = txtUyari.EditValue?.ToString() ?? "";
                    card.OZELKOD = txtSpecialCode.EditValue?.ToString() ?? "";
                    card.KORX = txtKorx.Text;
                    card.KORY = txtKorY.Text;

                    card.ACTIVE = comboAktif.SelectedIndex;
                    card.GRUP = comboGrup.Text;
                    card.MASRAF = checkMasraf.Checked;
                    card.ImporterProducerID = firmaServer?.ID;

                    // New cards take their branch from SingleSharedPrimal.subeID and their
                    // creation time from the local clock.
                    card.SUBEID = SingleSharedPrimal.subeID;
                    card.CREATEDATE = DateTime.Now;
                    card.BRANCHCANSEE = checkBayiCansee.Checked;

                    card.KEPADRES = txtKep.Text;
                    card.EFATURAPK  = txtEfaturaPK.Text;
                    card.POSTCODE = txtPostCode.Text;
                    card.RG = comboRG.SelectedIndex;

                    card.Extras1 = txtExtras1.Text;
                    card.Extras2 = txtExtras2_1.Text + " / " + txtExtras2_2.Text;
                    card.Extras3 = txtExtras3.Text;
                    card.Extras4 = txtExtras4.Text;
                    card.Extras5 = txtExtras5.Text;
                    card.ExternalCode = externalCode;
                    if (card.Pictures == null)
                    {
                        card.Pictures = new Pictures();
                    }
                    card.ExternalCode = txtExternalCode.Text;
                    // Unlike the update branch, a missing image simply leaves the new Pictures
                    // entry empty; the null check below then drops it.
                    if (pictureEdit1.Image != null && pictureEdit1.Image.PhysicalDimension != new SizeF(32f, 32f))
                    {
                        card.Pictures.Pic = ImageToByteArray(pictureEdit1.Image);
                    }
                    if (pictureEdit2.Image != null && pictureEdit2.Image.PhysicalDimension != new SizeF(32f, 32f))
                    {
                        card.Pictures.CardPic = ImageToByteArray(pictureEdit2.Image);
                    }
                    if (card.Pictures?.CardPic == null && card.Pictures?.Pic == null)
                    {
                        card.Pictures = null;
                    }

                    card.INVOICEEX = txtInvoiceNote.Text;
                    // On insert, the card groups are taken unfiltered, including the TL and USD
                    // rows seeded by the load handler. Their branch comes from the logged-in
                    // user's BRANCHID.
                    card.CARDGROUP = (List<CARDGROUP>)cARDGROUPBindingSource.DataSource;
                    card.CARDGROUP.ToList().ForEach(x => x.BRANCHID = SingleSharedComplex.usrr.BRANCHID);
                    card.SALESPERSON = (List<SALESPERSON>)sALESPERSONBindingSource.DataSource;
                    card.DISCOUNTGROUP = (int?)lookDiscountGroup.EditValue;
                    card.invoiceScenario = comboFaturaSenaryo.SelectedIndex;
                    var fiyatlar = (List<PRICENOAGREEMENT>)pRICENOAGREEMENTBindingSource.DataSource;
                    fiyatlar?.ForEach(x => x.TAXPER = SingleSharedComplex.taxs.First(y => y.ID == x.TAXID)?.TAXPER);
                    // The price rows receive the card's ID before insertion, while it is still the
                    // value of the unsaved object.
                    fiyatlar?.ForEach(x => x.CARDID = card.ID);
                    fiyatlar?.ForEach(x => x.BRANCHID = SingleSharedPrimal.subeID);
                    fiyatlar?.ForEach(x => x.PRICEGROUP = 0);
                    card.PRICENOAGREEMENT = fiyatlar;

                    // A code the repository already knows yields "r" without any tax-number check.
                    if(garleniaRepository.GetCardCode(card.CODE) == null)
                    {
                        // With VGNErrorOff in the selected profile, CheckCard is skipped and the
                        // card is inserted directly. Otherwise a false CheckCard result yields
                        // "kayitli".
                        if (KiviProfileManager.SelectedProfileConfig.VGNErrorOff)
                        {
                            card = garleniaRepository.InsertCARDS(card);
                            // An ID still 0 after InsertCARDS is treated as a failed insert and
                            // reported as "kod".
                            if (card.ID == 0)
                            {
                                e.Result = "kod";
                            }
                            else
                                e.Result = "ok";
                        }
                        else
                        {
                            if (garleniaRepository.CheckCard(card, SingleSharedPrimal.subeID))
                            {
                                card = garleniaRepository.InsertCARDS(card);
                                if (card.ID == 0)
                                {
                                    e.Result = "kod";
                                }
                                else
                                    e.Result = "ok";
                            }
                            else
                            {
                                e.Result = "kayitli";
                            }
                        }
                        
                    }
                    else
                    {
                        e.Result = "r";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                // The error is written both to Logger and to logop, tagged with this method's name
                // and the form's Name.
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", Name);
            }
        }
        /// <summary>
        /// Runs on the UI thread. "ok" closes the form with DialogResult.OK. Every other result
        /// hides the progress panel and shows a message, and a null result falls through to "Hata".
        /// </summary>
        private void backgroundWorkerSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if ((e.Result?.ToString() ?? "") == "ok")
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if ((e.Result?.ToString() ?? "") == "kod")
                {
                    progressPanel1.Visible = false;
                    XtraMessageBox.Show("Kod Daha Önce Girilmiş.");
                }
                else if ((e.Result?.ToString() ?? "") == "kayitli")
                {
                    progressPanel1.Visible = false;
                    XtraMessageBox.Show("Vergi No veya TC no daha önce Kayıt edilmiş.");
                }
                else if ((e.Result?.ToString() ?? "") == "r")
                {
                    progressPanel1.Visible = false;
                    // The message repeats the current text of txtCode in front of the fixed text.
                    XtraMessageBox.Show(txtCode.Text + " Bu cari no zaten kayıtlı");
                }
                else
                {
                    progressPanel1.Visible = false;
                    XtraMessageBox.Show("Hata");
                }



            }
            catch (Exception ex)
            {
                progressPanel1.Visible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", Name);
            }
        }
        /// <summary>
        /// ACTIVE is saved as this index. Index 0 paints the combo dark gray and any other index
        /// paints it dark green.
        /// </summary>
        private void comboAktif_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboAktif.SelectedIndex == 0)
            {
                comboAktif.BackColor = Color.DarkGray;
            }
            else
            {
                comboAktif.BackColor = Color.DarkGreen;

            }


        }
        /// <summary>
        /// Fills the grups, ozelkodlar and ulkeler fields for the completed handler. For a new card
        /// it appends "." plus getLastCode's result to the code prefix; if the prefix is 120 and
        /// getLastCode returns 7, code becomes 120.7. An exception leaves code and any unfetched
        /// fields as they were.
        /// </summary>
        private void backgroundWorkerLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                garleniaRepository garleniaRepository = new garleniaRepository();
                grups = garleniaRepository.GetGrups();
                ozelkodlar = garleniaRepository.GetSpecialCodes();
                ulkeler = garleniaRepository.GetCOUNTRies();
                if (card?.ID == 0 || card==null)
                    code = code + "." + garleniaRepository.getLastCode(code + ".");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
            }


        }
        /// <summary>
        /// Runs on the UI thread after backgroundWorkerLoad_DoWork, so the fields it reads are
        /// already filled. The DataSource of cARDGROUPBindingSource must already be a
        /// List&lt;CARDGROUP&gt; for the seeding casts to work.
        /// </summary>
        private void backgroundWorkerLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                
                if (grups != null)
                {
                    foreach (var item in grups)
                    {
                        comboGrup.Properties.Items.Add(item);
                    }
                }
                if (ozelkodlar != null)
                {
                    foreach (var item in ozelkodlar)
                    {
                        txtSpecialCode.Properties.Items.Add(item);
                    }
                }
                if (card?.ID == 0 || card == null)
                {
                    // A new card gets the generated code and two default card groups (currency 1,
                    // TL and currency 2, USD) that carry the same code.
                    txtCode.EditValue = code;
                    ((List<CARDGROUP>)cARDGROUPBindingSource.DataSource).Add(new CARDGROUP { CURRENCYID=1,EX1="TL GRUBU",COD = code });
                    ((List<CARDGROUP>)cARDGROUPBindingSource.DataSource).Add(new CARDGROUP { CURRENCYID = 2, EX1 = "USD GRUBU",COD = code });
                    gridView2.RefreshData();
                }
                
                // txtCode is enabled only after the generated code is in place.
                txtCode.Enabled = true;
                cOUNTRYBindingSource.DataSource = ulkeler;


            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", Name);
            }
            // This line sits outside the try, so the progress panel is hidden even if filling the
            // controls throws.
            progressPanel1.Visible = false;
        }

        /// <summary>
        /// Each non-null province choice replaces the district list with that province's districts
        /// from the repository. Clearing the province leaves the previous list in place.
        /// </summary>
        private void lookIl_EditValueChanged(object sender, EventArgs e)
        {
            if (lookIl.EditValue != null)
            {
                try
                {
                    garleniaRepository garleniaRepository = new garleniaRepository();
                    
                    iLCE_TABLEBindingSource.DataSource = garleniaRepository.GetILCE_TABLE((int)lookIl.EditValue);
                   
                }
                catch (Exception ex)
                {
                    Logger.AddLog(ex);
                    logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookIl_EditValueChanged", "object", Name);
                }
            
            }
        }

        /// <summary>
        /// Ticking Masraf clears and disables the customer, dealer, producer and supplier boxes.
        /// Unticking re-enables them but does not restore their earlier states.
        /// </summary>
        private void checkMasraf_CheckedChanged(object sender, EventArgs e)
        {
            if(checkMasraf.Checked)
            {
                checkMusteri.Enabled =false;
                checkMusteri.Checked=false;
                checkBayi.Enabled =false;
                checkBayi.Checked=false;
                checkUretici.Enabled =false;
                checkUretici.Checked=false;
                checkTedarikci.Enabled =false;
                checkTedarikci.Checked=false;
            }
            else
            {
                checkMusteri.Enabled = true;
                checkBayi.Enabled = true;
                checkUretici.Enabled = true;
                checkTedarikci.Enabled = true;
            }
        }

        /// <summary>
        /// The invoice address follows the address only while the card field is null. An existing
        /// card, even one with ID 0, keeps its invoice address separate.
        /// </summary>
        private void txtAdres_EditValueChanged(object sender, EventArgs e)
        {
            if (card == null)
            {
                txtFaturaAdres.Text = txtAdres.Text;

            }


        }

        /// <summary>
        /// Only an 11-character, non-blank number triggers a lookup; other lengths do nothing and
        /// show no message. Name and invoice address are cleared before the await, so a failed
        /// lookup leaves them empty.
        /// </summary>
        private async void txtTCNO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(txtTCNO.Text))
                {
                    if (txtTCNO.Text.Length == 11)
                    {
                        progressPanel1.Visible = true;
                        coreEngine core = new coreEngine();
                        txtName.Text = "";
                        txtFaturaAdres.EditValue = "";
                        GetUserWithVKNModel user = await core.GetRealUser(txtTCNO.Text);
                        if (user != null)
                        {
                            txtName.EditValue = user?.Title;
                            txtVergiDairesi.EditValue = user?.TaxOfficeName;
                            if (!string.IsNullOrWhiteSpace(user?.Address))
                            {
                                txtAdres.EditValue = user?.Address;
                                txtFaturaAdres.EditValue = user?.Address;
                            }
                            // The province is matched by upper-casing each IL entry and comparing
                            // it with City as received. If nothing matches, lookIl is set to null.
                            if (!string.IsNullOrWhiteSpace(user?.City))
                                lookIl.EditValue = ((List<IL_TABLE>)iL_TABLEBindingSource.DataSource).FirstOrDefault(x => x.IL.ToUpper() == user?.City)?.ID;
                            // The district is searched in whatever list iLCE_TABLEBindingSource
                            // holds at this point, which lookIl_EditValueChanged fills for the
                            // chosen province.
                            if (!string.IsNullOrWhiteSpace(user?.SubCity))
                                lookIlce.EditValue = ((List<ILCE_TABLE>)iLCE_TABLEBindingSource.DataSource).FirstOrDefault(x => x.ILCE.ToUpper() == user?.SubCity)?.ID;


                        }
                        else
                        {
                            XtraMessageBox.Show("Bulunamadı.");
                        }
                        progressPanel1.Visible = false;
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception during the lookup shows the same "Bulunamadı." message as an empty
                // result and hides the progress panel.
                XtraMessageBox.Show("Bulunamadı.");
                progressPanel1.Visible = false;
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookIl_EditValueChanged", "object", this.Name);
            }

        }

        private void txtVergiNo_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
