using DevExpress.Accessibility;
using DevExpress.Data.Filtering;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using RalreMex.Data.Bank;
using RalreMex.Data.Bazaar;
using RalreMex.Data.eDOCUMENT;
using RalreMex.Data.Local;
using RalreMex.Data.Model;
using RalreMex.Data.Pay;
using RalreMex.Forms.Design;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Production;
using RalreMex.Forms.Stock;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Options
{
    public partial class Ayarlar : XtraForm
{
    // Handlers of another edition (its settings classes exist nowhere); this form's own copies are in Ayarlar.SaveHandlers.cs and Ayarlar.IntegrationsAndB2BMessage.cs.
#if REPEAT_NOT_BUILT
    /// <summary>
    /// This validates the currencies, and the firm when the first firm has ISLOGO = 1. It then
    /// writes UserConfig, the DefCompanyDB and DefKeys settings and the toolbar editors, and shows
    /// the done form.
    /// </summary>
    private void btnSystemConfigSave_Click(object sender, EventArgs e)
{
    var firma = db.FIRMS.FirstOrDefault();
    var defCurrencyRes = int.TryParse(lookCurrency.EditValue.ToString_(), out int defIntCurrency);
    // These are assigned before any check, so they change even when the save stops below. A value
    // that does not parse leaves 0.
    defaultCurrency = defIntCurrency;
    var defCurrrencyRes2 = int.TryParse(lookCurrency2.EditValue.ToString_(), out int defIntCurrency2);
    defaultCurrency2 = defIntCurrency2;
    FORMEMPTYVALUES frmEmpty = new FORMEMPTYVALUES();
    // The firm is required only when the first FIRMS row has ISLOGO = 1. Both 0 and -1 count as no
    // selection.
    if (firma.ISLOGO == 1)
    {
        if (lkpFirm.EditValue.ToInt_() == 0 || (int)lkpFirm.EditValue == -1)
        {
            frmEmpty.WarningText = "Firma Seçilmelidir.";
            frmEmpty.ShowDialog();
            ((Control)lkpFirm).Focus();
            return;
        }
    }
    // If either currency value is not an integer, the save stops here with focus on the first
    // currency and no warning.
    if (defCurrencyRes && defCurrrencyRes2)
    {
        var currency = lookCurrency.Text.ToString_();
        var currency2 = lookCurrency2.Text.ToString_();
        if (string.IsNullOrEmpty(currency) == true)
        {
            frmEmpty.WarningText = "sistem 1. dövizi seçilmelidir.";
            frmEmpty.ShowDialog();
            ((Control)lookCurrency).Focus();
            return;
        }
        else if (string.IsNullOrEmpty(currency2) == true)
        {
            frmEmpty.WarningText = "sistem 2. dövizi seçilmelidir.";
            frmEmpty.ShowDialog();
            ((Control)lookCurrency2).Focus();
            return;
        }
    }

    else
    {
        ((Control)lookCurrency).Focus();
        return;
    }
    UserConfig.UserConfig_.USEROFFICES = CNT_USEROFFICE.USEROFFICES;
    if (selectFirm != null)
    {
        UserConfig.FirmId = selectFirm.ID;
    }

    // An empty value and this fixed type-name text are not taken as an address. In those cases
    // connfile and the stored connection string keep their earlier values.
    if (!string.IsNullOrEmpty(BasculeBankaAdresi.EditValue.ToString_()) && BasculeBankaAdresi.EditValue.ToString_() != "EnterpriseManagementBase.Module.BusinessObjects.BAGLANTI")
    {
        connfile = BasculeBankaAdresi.EditValue.ToString();
        saveEntConnStr();
    }

    // These combos must hold integer text, or int.Parse throws. By then UserConfig has already
    // been partly updated above.
    int stok_id = int.Parse(cmbStokzorunlu.EditValue.ToString());
    int cariid = int.Parse(cmbcarizorunlu.EditValue.ToString());
    int kasaid = int.Parse(cmbkasazorunlu.EditValue.ToString());
    int bankaid = int.Parse(cmbbankazorunlu.EditValue.ToString());
    // A null selection is stored as 0 in both UserConfig and the form field.
    if (lookDepartment.EditValue != null)
    {
        UserConfig.DepartmentId = (int)lookDepartment.EditValue;
        DepartmentId = (int)lookDepartment.EditValue;
    }
    else
    {
        UserConfig.DepartmentId = 0;
        DepartmentId = 0;
    }

    if (lookWarehouses.EditValue != null)
    {
        UserConfig.WarehouseId = (int)lookWarehouses.EditValue;
        WarehouseID = (int)lookWarehouses.EditValue;
    }
    else
    {
        UserConfig.WarehouseId = 0;
        WarehouseID = 0;
    }

    if (lkpPsCashDesk.EditValue != null)
    {
        UserConfig.PsDefCashDesk = (int)lkpPsCashDesk.EditValue;
    }
    else
    {
        UserConfig.PsDefCashDesk = 0;
    }

    UserConfig.FirstCurrencyId = int.Parse(lookCurrency.EditValue.ToString());
    UserConfig.SecondCurrencyId = int.Parse(lookCurrency2.EditValue.ToString());
    UserConfig.StockZorunlu = stok_id;
    UserConfig.CariZorunlu = cariid;
    UserConfig.KasaZorunlu = kasaid;
    if (int.TryParse(cmbbackuphour.Text.Split(':')[0], out int backupHour))
        UserConfig.backukpsaati = backupHour;
    // When no language is selected, it falls back to "tr-TR".
    if (textLanguage.EditValue == null)
    {
        UserConfig.Language = "tr-TR";
        Language = "tr-TR";
    }
    else
    {
        UserConfig.Language = textLanguage.EditValue.ToString();
        Language = textLanguage.EditValue.ToString();
    }

    // The filter firm is kept only when ckbIsLogo is checked; otherwise it is reset to 0.
    if (ckbIsLogo.Checked && lkpFilterFirm.EditValue != null)
    {
        UserConfig.FilterFirm = (int)lkpFilterFirm.EditValue;
        XTRFilterFirm.EditValue = lkpFilterFirm.EditValue;
    }
    else
    {
        UserConfig.FilterFirm = 0;
        XTRFilterFirm.EditValue = 0;
    }

    // The default office is chosen in this order: the Logo office when ckbIsLogo is checked and
    // the value is positive, else selectOffice when a firm is chosen, else 0.
    if (ckbIsLogo.Checked && lkpDefaultOffice.EditValue != null && (int)lkpDefaultOffice.EditValue > 0)
    {
        UserConfig.DefaultOffice = (int)lkpDefaultOffice.EditValue;
        XTRDefaultOffice.EditValue = (int)lkpDefaultOffice.EditValue;
    }

    else if (lkpFirm.EditValue != null    && (int)lkpFirm.EditValue > 0)
    {
        if(lkpOffices!=null && lkpOffices.Items!=null)
        {
            UserConfig.DefaultOffice = selectOffice.ID;
            XTRDefaultOffice.EditValue = selectOffice.ID;
        }
        else
        {
            UserConfig.DefaultOffice = 0;
            XTRDefaultOffice.EditValue = 0;
        }
    }
    else
    {
        UserConfig.DefaultOffice = 0;
        XTRDefaultOffice.EditValue = 0;
    }

    char[] delimiterChars = { ';' };
    if (!string.IsNullOrEmpty(_CariServisiYedekEmailAdresleri))
        _CariServisiYedekEmailAdresleri = _CariServisiYedekEmailAdresleri.Trim();
    if (!string.IsNullOrEmpty(_CariServisiTarih))
        _CariServisiTarih = _CariServisiTarih.Trim();
    if (!string.IsNullOrEmpty(_CariOzetServisiYedekEmailAdresleri))
        _CariOzetServisiYedekEmailAdresleri = _CariOzetServisiYedekEmailAdresleri.Trim();
    if (!string.IsNullOrEmpty(_CariOzetServisiCCEmailAdresleri))
        _CariOzetServisiCCEmailAdresleri = _CariOzetServisiCCEmailAdresleri.Trim();
    if (!string.IsNullOrEmpty(_FaturaEMailServisiYedekEmailAdresleri))
        _FaturaEMailServisiYedekEmailAdresleri = _FaturaEMailServisiYedekEmailAdresleri.Trim();
    if (!string.IsNullOrEmpty(_FaturaEMailServisiCCEmailAdresleri))
        _FaturaEMailServisiCCEmailAdresleri = _FaturaEMailServisiCCEmailAdresleri.Trim();
    if (!string.IsNullOrEmpty(_FaturaEMailServisiBODefaultCCEmailAddress))
        _FaturaEMailServisiBODefaultCCEmailAddress = _FaturaEMailServisiBODefaultCCEmailAddress.Trim();
    if (!string.IsNullOrEmpty(CmpSearchDBName.EditValue.ToString_()))
    {
        CmpSearchDBName.EditValue = CmpSearchDBName.EditValue.ToString_().Trim();
        cariServisDBName = CmpSearchDBName.EditValue.ToString_();
        DefCompanyDB.Settings.Default.CariServisDBName = cariServisDBName;
    }
    DefCompanyDB.Settings.Default.CariServisServerName = cariServisServerAddress;
    DefCompanyDB.Settings.Default.CariServisDBUser = cariServisDBUser;
    DefCompanyDB.Settings.Default.CariServisDBPass = cariServisDBPass;
    DefCompanyDB.Settings.Default.DefWSpdfeMailPass = _defspdfMailPass;
    // The date and the backup address lists are written only when non-empty, so clearing them
    // keeps the previously stored value. The CC fields below are always overwritten, even with
    // empty text.
    if (!string.IsNullOrEmpty(_CariServisiTarih))
    {
        DefCompanyDB.Settings.Default.CariServisTarih = _CariServisiTarih;
        cariServisTarih = _CariServisiTarih;
    }

    if (!string.IsNullOrEmpty(_CariServisiYedekEmailAdresleri) && _CariServisiYedekEmailAdresleri != null)
    {
        DefCompanyDB.Settings.Default.CariServisYedekEmailAdresleri = _CariServisiYedekEmailAdresleri;
        cariServisYedekEmailAdresleri = _CariServisiYedekEmailAdresleri.Split(delimiterChars);
    }
    DefCompanyDB.Settings.Default.CariServisEmailCC = _CariServisiCCEmailAdresleri;
    DefCompanyDB.Settings.Default.WSMailAdresi = _WSMailAdresi;
    DefCompanyDB.Settings.Default.WSMailPass = _WSMailPass;
    DefCompanyDB.Settings.Default.WSServerAddress = _WSServerAddress;
    DefCompanyDB.Settings.Default.WSDefMailServer = WSDefMailServer;

    DefCompanyDB.Settings.Default.WSDefOrderMailServer = WSDefOrderMailServer;
    DefCompanyDB.Settings.Default.WSDefOrderMailUserName = WSDefOrderMailUserName;
    DefCompanyDB.Settings.Default.WSDefOrderMailPassword = WSDefOrderMailPassword;
    DefCompanyDB.Settings.Default.WSDefOrderMailPort = WSDefOrderMailPort;
    DefCompanyDB.Settings.Default.WSDefOrderMailSslorTls = WSDefOrderMailSslorTls.ToInt_();
    DefCompanyDB.Settings.Default.WSDefOrderMailReCoverUserName = WSDefOrderMailReCoverUserName;

    if (!string.IsNullOrEmpty(_CariOzetServisiYedekEmailAdresleri) && _CariOzetServisiYedekEmailAdresleri != null)
    {
        DefCompanyDB.Settings.Default.OzetServisYedekEmailAdresleri = _CariOzetServisiYedekEmailAdresleri;
        cariOzetServisYedekEmailAdresleri = _CariOzetServisiYedekEmailAdresleri.Split(delimiterChars);
    }

    DefCompanyDB.Settings.Default.OzetServisEmailCC = _CariOzetServisiCCEmailAdresleri;
    DefCompanyDB.Settings.Default.FaturaEmailServisiYedekEmailAdresleri = _FaturaEMailServisiYedekEmailAdresleri;
    DefCompanyDB.Settings.Default.FaturaEmailServisiEmailCC = _FaturaEMailServisiCCEmailAdresleri;
    DefCompanyDB.Settings.Default.AutomaticSaleCc = _FaturaEMailServisiBODefaultCCEmailAddress;
    DefCompanyDB.Settings.Default.AutomaticCompanyName = cmbsalescariname.Text;
    DefCompanyDB.Settings.Default.OfferAutomaticCompanyName = cmbOfferSalesCariName.Text;
    DefCompanyDB.Settings.Default.CarisenkronMesaji = _CariSenkronMesaji;
    DefCompanyDB.Settings.Default.FaturaGondermeTipi = _FaturaGondermeTipi;
    DefCompanyDB.Settings.Default.OzetGondermeTipi = _OzetGondermeTipi;
    DefCompanyDB.Settings.Default.FaturaEmailServisiTarih = _FaturaEmailServisiTarih;
    DefCompanyDB.Settings.Default.DefWSfatReqMailServer = _defwsfatReqMailServer;
    DefCompanyDB.Settings.Default.DefWSfatReqMailAdress = _defwsfatReqMailAdress;
    DefCompanyDB.Settings.Default.DefWSfatReqMailPass = _defwsfatReqMailPass;
    DefCompanyDB.Settings.Default.DefWSfatReqMailPort = _defwsfatReqMailPort;
    DefCompanyDB.Settings.Default.DefQueueUsedItemsOnly = Convert.ToBoolean(chkQueueUsedItemsOnly.EditValue);
    DefCompanyDB.Settings.Default.DefStockMerge = Convert.ToBoolean(chkStockMerge.EditValue);
    DefCompanyDB.Settings.Default.Save();
    // These go into DefKeys, which only the DefKeys save further down persists, not the
    // DefCompanyDB save that follows.
    DefKeys.Settings.Default.Zorunlu_Stok = stok_id;
    DefKeys.Settings.Default.Zorunlu_Cari = cariid;
    DefKeys.Settings.Default.Zorunlu_Kasa = kasaid;
    DefCompanyDB.Settings.Default.ZORUNLU_BANKA = bankaid.ToString();
    DefCompanyDB.Settings.Default.BackUpSaat = cmbbackuphour.Text;
    DefCompanyDB.Settings.Default.SqlAtlasSaat = cmbsalesatlas.Text;
    DefCompanyDB.Settings.Default.FaturaImageQuality = cmbfaturakalite.Text;
    DefCompanyDB.Settings.Default.AutomaticINaSales = cmbinafat.Text;
    DefCompanyDB.Settings.Default.AutomaticActionAfterINaSales = cmbwsonra.Text;
    DefCompanyDB.Settings.Default.AutomaticINaSalesHour = cmbinasalesatlas.Text;
    DefCompanyDB.Settings.Default.DefTaxOffice = txtVD.Text;
    DefCompanyDB.Settings.Default.DefCity = cmbil.Text;
    DefCompanyDB.Settings.Default.FirmTaxOfficeCode = cmbTaxOfficeCode.Text;
    DefCompanyDB.Settings.Default.TaxOfficeArea = cmbTaxOfficeCategory.Text;
    DefCompanyDB.Settings.Default.Not = txtNot.Text;
    DefCompanyDB.Settings.Default.Ac_kod_uz = textuznok.Text;
    DefCompanyDB.Settings.Default.Ac_kod_1 = textbyk1.Text;
    DefCompanyDB.Settings.Default.Ac_kod_2 = textbyk2.Text;
    DefCompanyDB.Settings.Default.Ac_kod_3 = textbyk3.Text;
    DefCompanyDB.Settings.Default.Lg_Numara = textLogoFirmaKodu.Text;
    DefCompanyDB.Settings.Default.Save();
    DefKeys.Settings.Default.Firma_secim = textFirmaSecim.Text;
    DefKeys.Settings.Default.Lg_connstr = textLgConnStr.Text;
    DefKeys.Settings.Default.Mikro_connstr = textMikroConnStr.Text;
    DefKeys.Settings.Default.BasculeConnStr = txtBascConnStr.Text;
    DefKeys.Settings.Default.BasculeProvider = cmbProvider.Text;
    DefKeys.Settings.Default.Save();
    // A blank isolation id keeps the stored one.
    if (!string.IsNullOrEmpty(cmbstockisolationid.Text))
    {
        DefCompanyDB.Settings.Default.AutomaticStockIsolationId = cmbstockisolationid.Text;
    }

    DefCompanyDB.Settings.Default.Save();

    // The B2B account fields are copied only while B2BCntState is true. The status handler clears
    // it before each login dialog.
    if (B2BCntState)
    {
        // Only the B2BAccountId assignment runs inside RequestResult.Run; the assignments below
        // run directly.
        var b2bRes = RequestResult<int>.Run(() =>
        DefCompanyDB.Settings.Default.B2BAccountId = CNT_B2B.B2BAccountId);
        DefCompanyDB.Settings.Default.B2BAccountPassword = CNT_B2B.B2BAccountPassword;
        DefCompanyDB.Settings.Default.B2BAccountMail = CNT_B2B.B2BAccountMail;
        DefCompanyDB.Settings.Default.B2BBranchCode = CNT_B2B.B2BBranchCode;
        DefCompanyDB.Settings.Default.B2BCompanyTitle = CNT_B2B.B2BCompanyTitle;
        DefCompanyDB.Settings.Default.B2BRegisterNumber = CNT_B2B.B2BRegisterNumber;
        DefCompanyDB.Settings.Default.B2BMail = CNT_B2B.B2BMail;
        DefCompanyDB.Settings.Default.B2BMailPassword = CNT_B2B.B2BMailPassword;
        DefCompanyDB.Settings.Default.B2BAccountGuid = CNT_B2B.guid;
    }

    DefCompanyDB.Settings.Default.Save();

    if (!string.IsNullOrEmpty(txtDefCurrency.Text))
    {
        Currency_Symbol = txtDefCurrency.Text;
    }
    else
    {
        Currency_Symbol = "";
    }

    // The toolbar editors are refreshed so they show the values just saved.
    XTRCurrency1.EditValue = UserConfig.FirstCurrencyId;
    XTRCurrency2.EditValue = UserConfig.SecondCurrencyId;
    XTRLanguage.EditValue = UserConfig.Language;
    FORMDONE frmDone = new FORMDONE();
    frmDone.ShowDialog();
}

private void b2bMessageTxt_EditValueChanged(object sender, EventArgs e)
{
    // Empty text or a lone line break clears the preview. Anything else is inserted into the HTML
    // as-is.
    if (!string.IsNullOrEmpty(b2bMessageTxt.EditValue.ToString()) && b2bMessageTxt.EditValue.ToString() != Environment.NewLine)
    {
        b2bMessageBrowser.Text = "<center><body style=\"font-size: 170 %>" + b2bMessageTxt.EditValue + "</center>";
    }
    else
    {
        b2bMessageBrowser.Text = "";
    }
}

private void b2bMessageTxt_Enter(object sender, EventArgs e)
{
    b2bInfoGroup.Expanded = true;
}

private void b2bMessageTxt_Leave(object sender, EventArgs e)
{
    b2bInfoGroup.Expanded = false;
}

private void btnSaveB2B_Click(object sender, EventArgs e)
{
    FORMEMPTYVALUES formEmptyValue = new FORMEMPTYVALUES();
    // A B2B user must be chosen before any B2B setting is saved.
    if (string.IsNullOrEmpty(lookB2BUser.Text.ToString_()))
    {
        formEmptyValue.WarningText = "B2B maili ve şifre bilgisi girilmeli.";
        formEmptyValue.ShowDialog();
        return;
    }
    DefCompanyDB.Settings.Default.b2bInfo = b2bMessageTxt.EditValue.ToString();
    DefCompanyDB.Settings.Default.CompanySyncUser = lookB2BUser.EditValue.ToInt_();
    DefCompanyDB.Settings.Default.PayStatus = comboPayStatus.SelectedIndex;
    DefCompanyDB.Settings.Default.OrderStatus = comboOrderStatus.SelectedIndex;
    DefCompanyDB.Settings.Default.RaporStatus = comboRaporStatus.SelectedIndex;
    DefCompanyDB.Settings.Default.Save();
    FORMDONE formDone = new FORMDONE();
    formDone.ShowDialog();
    B2BStatusCheck();
}

/// <summary>
/// This handler is shared by the general B2B, payment, order and report combos, yet it reads only
/// comboB2BStatus. Only a change raised by comboB2BStatus itself at index 1 (AKTİF) opens the
/// login dialog.
/// </summary>
private void comboB2BStatus_SelectedIndexChanged(object sender, EventArgs e)
{
    if (sender == comboB2BStatus && comboB2BStatus.SelectedIndex == 1)
    {
        using (CNT_B2B_LOGIN cnt = new CNT_B2B_LOGIN())
        {
            XtraForm xtraForm = Window.CreateForm(xtraForm2: new XtraForm { BackColor = Color.Gray, ControlBox = false, AutoScaleMode = AutoScaleMode.Inherit, StartPosition = FormStartPosition.CenterParent, AutoScaleDimensions = new SizeF(96f, 96f), Enabled = true, Size = new Size(400, 300), FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false }, xtraformName: "B2B LOGIN", userControl: cnt, xtraformTheme: new ClassTheme().classBible());
            // Cleared before the dialog, so the combo stays at AKTİF only if B2BCntState is true
            // once the dialog closes; otherwise it falls back to PASİF.
            B2BCntState = false;
            xtraForm.KeyPreview = true;
            xtraForm.KeyUp += CheckKeyAscii;
            xtraForm.ShowDialog();
            if (B2BCntState)
            {
                comboB2BStatus.SelectedIndex = 1;
            }
            else
            {
                // Setting index 0 raises this handler again, but index 0 skips the login branch,
                // so it does not recurse.
                comboB2BStatus.SelectedIndex = 0;
            }
        }
    }
}

private void cmbbackuphour_SelectedIndexChanged(object sender, EventArgs e)
{
    // "Saat Seç" is the placeholder. It and "20:00" leave backup unchecked; any other hour checks
    // it.
    if (cmbbackuphour.Text == "Saat Seç")
    {
        chkbackup.Checked = false;
        ((Control)cmbbackuphour).Focus();
    }
    else if (cmbbackuphour.Text == "20:00")
    {
        chkbackup.Checked = false;
        ((Control)lkpFirm).Focus();
    }
    else
    {
        chkbackup.Checked = true;
        ((Control)lkpFirm).Focus();
    }
}

private void lookCurrency_Leave(object sender, EventArgs e)
{
    FORMEMPTYVALUES formEmptyValue = new FORMEMPTYVALUES();
    int x = 0;
    int y = 0;
    currencyId1 = lookCurrency.EditValue.ToInt_();
    int z = 0;
    if (lookCurrency.EditValue != null && lookCurrency.EditValue.ToString() != "" && lookCurrency2.EditValue != null && lookCurrency2.EditValue.ToString() != "")
    {
        int firstOk = 0;
        if (!string.IsNullOrEmpty(lookCurrency.EditValue.ToString()) && !string.IsNullOrEmpty(lookCurrency2.EditValue.ToString()))
        {
            // z ends as the second parse result, so it is 1 only when both values parse. For
            // example, "3" and "abc" give 0 and fall through to the per-editor updates below.
            firstOk = int.TryParse(lookCurrency.EditValue.ToString(), out x) ? 1 : 0;
            z = firstOk;
        }

        if (firstOk != 0 && !string.IsNullOrEmpty(lookCurrency2.EditValue.ToString()))
        {
            int secondOk = int.TryParse(lookCurrency2.EditValue.ToString(), out y) ? 1 : 0;
            z = secondOk;
        }

        // When both parsed, both are stored and the method returns without the warning below.
        if (z != 0)
        {
            defaultCurrency = x;
            defaultCurrency2 = y;
            UserConfig.FirstCurrencyId = x;
            UserConfig.SecondCurrencyId = y;
            return;
        }
    }

    if (lookCurrency.EditValue != null && lookCurrency.EditValue.ToString() != "")
    {
        // The value is updated only when it differs from the stored default. A failed parse stores
        // 0.
        if (defaultCurrency != lookCurrency.EditValue.ToInt_())
        {
            bool parsed = int.TryParse(lookCurrency.EditValue.ToString(), out int result);
            UserConfig.FirstCurrencyId = result;
            defaultCurrency = result;
        }
    }

    if (lookCurrency2.EditValue != null && lookCurrency2.EditValue.ToString() != "")
    {
        if (defaultCurrency2 != lookCurrency2.EditValue.ToInt_())
        {
            bool parsed = int.TryParse(lookCurrency2.EditValue.ToString(), out int result2);
            UserConfig.SecondCurrencyId = result2;
            defaultCurrency2 = result2;
        }
    }

    if (currencyId1 == 0)
    {
        formEmptyValue.WarningText = "Birim 1. dövizi seçilmelidir.";
        formEmptyValue.ShowDialog();
        ((Control)lookCurrency).Focus();
    }
    else
    {
        changedCurrency1 = currencyId1;
    }
}

private void lookCurrency2_Leave(object sender, EventArgs e)
{
    currencyId2 = lookCurrency2.EditValue.ToInt_();
    currencyId1 = 0;
    FORMEMPTYVALUES formEmptyValue = new FORMEMPTYVALUES();
    if (lookCurrency.EditValue != null && lookCurrency.EditValue.ToString() != "" && lookCurrency2.EditValue != null && lookCurrency2.EditValue.ToString() != "")
    {
        // The second currency is updated only when both editors have a value. A value that does
        // not parse stores 0.
        bool parsed = int.TryParse(lookCurrency2.EditValue.ToString(), out int result);
        UserConfig.SecondCurrencyId = result;
        defaultCurrency2 = result;
    }
    if (currencyId2 == 0)
    {
        formEmptyValue.WarningText = "Birim 2. dövizi seçilmelidir.";
        formEmptyValue.ShowDialog();
        ((Control)lookCurrency2).Focus();
    }
    else
    {
        changedCurrency2 = currencyId2;
    }
}

private void simpleButton1_Click(object sender, EventArgs e)
{
    OpenPosPrinter();
}
#endif

/// <summary>
/// This lays out the system-currency group, the printer tab and the B2B tab. The status combos list
/// "PASİF" then "AKTİF", so index 1 means active, and all four share
/// comboB2BStatus_SelectedIndexChanged. The currency lookups use ID as their value, which the save
/// parses as an integer.
/// </summary>
private void InitializeComponentPart4()
{
    ComponentResourceManager resources = new ComponentResourceManager(typeof(Ayarlar));
    EditorButtonImageOptions faturaImageOptions = new EditorButtonImageOptions();
    SerializableAppearanceObject faturaAppearance1 = new SerializableAppearanceObject();
    SerializableAppearanceObject faturaAppearance2 = new SerializableAppearanceObject();
    SerializableAppearanceObject faturaAppearance3 = new SerializableAppearanceObject();
    SerializableAppearanceObject faturaAppearance4 = new SerializableAppearanceObject();
    EditorButtonImageOptions posImageOptions = new EditorButtonImageOptions();
    SerializableAppearanceObject posAppearance1 = new SerializableAppearanceObject();
    SerializableAppearanceObject posAppearance2 = new SerializableAppearanceObject();
    SerializableAppearanceObject posAppearance3 = new SerializableAppearanceObject();
    SerializableAppearanceObject posAppearance4 = new SerializableAppearanceObject();
    EditorButtonImageOptions raporImageOptions = new EditorButtonImageOptions();
    SerializableAppearanceObject raporAppearance1 = new SerializableAppearanceObject();
    SerializableAppearanceObject raporAppearance2 = new SerializableAppearanceObject();
    SerializableAppearanceObject raporAppearance3 = new SerializableAppearanceObject();
    SerializableAppearanceObject raporAppearance4 = new SerializableAppearanceObject();

    // btnSystemConfigSave
    btnSystemConfigSave.Name = "btnSystemConfigSave";
    btnSystemConfigSave.Size = new Size(1056, 45);
    btnSystemConfigSave.TabIndex = 24;
    btnSystemConfigSave.Text = "Kaydet";
    btnSystemConfigSave.Click += btnSystemConfigSave_Click;

    // groupControl12
    groupControl12.Controls.Add(lookCurrency2);
    groupControl12.Controls.Add(labelControl32);
    groupControl12.Controls.Add(lookCurrency);
    groupControl12.Controls.Add(labelControl28);
    groupControl12.Location = new Point(11, 15);
    groupControl12.Name = "groupControl12";
    groupControl12.Size = new Size(443, 100);
    groupControl12.TabIndex = 21;
    groupControl12.Text = "Sistem Dövizleri";

    // lookCurrency2
    lookCurrency2.Location = new Point(103, 63);
    lookCurrency2.Name = "lookCurrency2";
    lookCurrency2.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
    lookCurrency2.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    lookCurrency2.Properties.Appearance.Options.UseBackColor = true;
    lookCurrency2.Properties.Appearance.Options.UseFont = true;
    lookCurrency2.Properties.AppearanceFocused.BackColor = Color.Black;
    lookCurrency2.Properties.AppearanceFocused.ForeColor = Color.White;
    lookCurrency2.Properties.AppearanceFocused.Options.UseBackColor = true;
    lookCurrency2.Properties.AppearanceFocused.Options.UseForeColor = true;
    lookCurrency2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    lookCurrency2.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("CURRENCYNAME", "Birim", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookCurrency2.Properties.DataSource = cURRENCIESBindingSource;
    lookCurrency2.Properties.DisplayMember = "CURRENCYNAME";
    lookCurrency2.Properties.NullText = "Birim Seçiniz";
    lookCurrency2.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
    lookCurrency2.Properties.ValueMember = "ID";
    lookCurrency2.Size = new Size(323, 28);
    lookCurrency2.TabIndex = 22;

    // cURRENCIESBindingSource
    cURRENCIESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.CURRENCIES);

    // labelControl32
    labelControl32.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl32.Appearance.Options.UseFont = true;
    labelControl32.Location = new Point(16, 66);
    labelControl32.Name = "labelControl32";
    labelControl32.Size = new Size(55, 21);
    labelControl32.TabIndex = 21;
    labelControl32.Text = "2. Döviz";

    // lookCurrency
    lookCurrency.Location = new Point(103, 29);
    lookCurrency.Name = "lookCurrency";
    lookCurrency.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 192);
    lookCurrency.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    lookCurrency.Properties.Appearance.Options.UseBackColor = true;
    lookCurrency.Properties.Appearance.Options.UseFont = true;
    lookCurrency.Properties.AppearanceFocused.BackColor = Color.Black;
    lookCurrency.Properties.AppearanceFocused.ForeColor = Color.White;
    lookCurrency.Properties.AppearanceFocused.Options.UseBackColor = true;
    lookCurrency.Properties.AppearanceFocused.Options.UseForeColor = true;
    lookCurrency.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    lookCurrency.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("CURRENCYNAME", "Birim", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookCurrency.Properties.DataSource = cURRENCIESBindingSource;
    lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
    lookCurrency.Properties.NullText = "Birim Seçiniz";
    lookCurrency.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
    lookCurrency.Properties.ValueMember = "ID";
    lookCurrency.Size = new Size(323, 28);
    lookCurrency.TabIndex = 20;

    // labelControl28
    labelControl28.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl28.Appearance.Options.UseFont = true;
    labelControl28.Location = new Point(16, 32);
    labelControl28.Name = "labelControl28";
    labelControl28.Size = new Size(55, 21);
    labelControl28.TabIndex = 19;
    labelControl28.Text = "1. Döviz";

    // YaziciTab
    YaziciTab.Controls.Add(simpleButton1);
    YaziciTab.Controls.Add(groupControl13);
    YaziciTab.Name = "YaziciTab";
    YaziciTab.Size = new Size(1056, 653);
    YaziciTab.Text = "Yazıcı ve Rapor Ayarları";

    // simpleButton1
    simpleButton1.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    simpleButton1.Appearance.Options.UseFont = true;
    simpleButton1.Dock = DockStyle.Bottom;
    simpleButton1.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButton1.ImageOptions.SvgImage");
    simpleButton1.Location = new Point(0, 612);
    simpleButton1.Name = "simpleButton1";
    simpleButton1.Size = new Size(1056, 41);
    simpleButton1.TabIndex = 67;
    simpleButton1.Text = "Yazıcı Ayarlarını KAYDET - F2";
    simpleButton1.Click += simpleButton1_Click;

    // groupControl13
    groupControl13.Controls.Add(labelControl33);
    groupControl13.Controls.Add(txtKantarFisAdet);
    groupControl13.Controls.Add(lookFatura);
    groupControl13.Controls.Add(labelControl34);
    groupControl13.Controls.Add(lookPosYaz);
    groupControl13.Controls.Add(labelControl35);
    groupControl13.Controls.Add(lookRaporYaz);
    groupControl13.Controls.Add(labelControl36);
    groupControl13.Dock = DockStyle.Top;
    groupControl13.Location = new Point(0, 0);
    groupControl13.Name = "groupControl13";
    groupControl13.Size = new Size(1056, 165);
    groupControl13.TabIndex = 25;
    groupControl13.Text = "Geçerli Yazıcı";

    // labelControl33
    labelControl33.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    labelControl33.Appearance.Options.UseFont = true;
    labelControl33.Location = new Point(698, 85);
    labelControl33.Name = "labelControl33";
    labelControl33.Size = new Size(41, 21);
    labelControl33.TabIndex = 50;
    labelControl33.Text = "ADET";

    // txtKantarFisAdet
    txtKantarFisAdet.EditValue = 1;
    txtKantarFisAdet.Location = new Point(745, 75);
    txtKantarFisAdet.Name = "txtKantarFisAdet";
    txtKantarFisAdet.Properties.AllowNullInput = DefaultBoolean.False;
    txtKantarFisAdet.Properties.Appearance.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold);
    txtKantarFisAdet.Properties.Appearance.Options.UseFont = true;
    txtKantarFisAdet.Properties.Appearance.Options.UseTextOptions = true;
    txtKantarFisAdet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    txtKantarFisAdet.Properties.Mask.EditMask = "d";
    txtKantarFisAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    txtKantarFisAdet.Size = new Size(100, 36);
    txtKantarFisAdet.TabIndex = 49;

    // lookFatura
    lookFatura.Location = new Point(139, 117);
    lookFatura.Name = "lookFatura";
    lookFatura.Properties.Appearance.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    lookFatura.Properties.Appearance.Options.UseFont = true;
    faturaAppearance1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    faturaAppearance1.Options.UseFont = true;
    faturaAppearance2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    faturaAppearance2.Options.UseFont = true;
    faturaAppearance3.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    faturaAppearance3.Options.UseFont = true;
    faturaAppearance4.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    faturaAppearance4.Options.UseFont = true;
    lookFatura.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, faturaImageOptions, new KeyShortcut(Keys.None), faturaAppearance1, faturaAppearance2, faturaAppearance3, faturaAppearance4, "", null, null, ToolTipAnchor.Default) });
    lookFatura.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("name", "Yazıcı Adı", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookFatura.Properties.NullText = "Yazıcı Seçiniz";
    lookFatura.Size = new Size(533, 36);
    lookFatura.TabIndex = 48;

    // labelControl34
    labelControl34.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    labelControl34.Appearance.Options.UseFont = true;
    labelControl34.Location = new Point(14, 127);
    labelControl34.Name = "labelControl34";
    labelControl34.Size = new Size(109, 21);
    labelControl34.TabIndex = 47;
    labelControl34.Text = "Fatura Yazıcısı";

    // lookPosYaz
    lookPosYaz.Location = new Point(139, 75);
    lookPosYaz.Name = "lookPosYaz";
    lookPosYaz.Properties.Appearance.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    lookPosYaz.Properties.Appearance.Options.UseFont = true;
    posAppearance1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    posAppearance1.Options.UseFont = true;
    posAppearance2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    posAppearance2.Options.UseFont = true;
    posAppearance3.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    posAppearance3.Options.UseFont = true;
    posAppearance4.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    posAppearance4.Options.UseFont = true;
    lookPosYaz.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, posImageOptions, new KeyShortcut(Keys.None), posAppearance1, posAppearance2, posAppearance3, posAppearance4, "", null, null, ToolTipAnchor.Default) });
    lookPosYaz.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("name", "Yazıcı Adı", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookPosYaz.Properties.NullText = "Yazıcı Seçiniz";
    lookPosYaz.Size = new Size(533, 36);
    lookPosYaz.TabIndex = 46;

    // labelControl35
    labelControl35.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    labelControl35.Appearance.Options.UseFont = true;
    labelControl35.Location = new Point(14, 85);
    labelControl35.Name = "labelControl35";
    labelControl35.Size = new Size(88, 21);
    labelControl35.TabIndex = 45;
    labelControl35.Text = "Pos Yazıcısı";

    // lookRaporYaz
    lookRaporYaz.Location = new Point(139, 33);
    lookRaporYaz.Name = "lookRaporYaz";
    lookRaporYaz.Properties.Appearance.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    lookRaporYaz.Properties.Appearance.Options.UseFont = true;
    raporAppearance1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    raporAppearance1.Options.UseFont = true;
    raporAppearance2.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    raporAppearance2.Options.UseFont = true;
    raporAppearance3.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    raporAppearance3.Options.UseFont = true;
    raporAppearance4.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
    raporAppearance4.Options.UseFont = true;
    lookRaporYaz.Properties.Buttons.AddRange(new EditorButton[] {
        new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, raporImageOptions, new KeyShortcut(Keys.None), raporAppearance1, raporAppearance2, raporAppearance3, raporAppearance4, "", null, null, ToolTipAnchor.Default) });
    lookRaporYaz.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("name", "Yazıcı Adı", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookRaporYaz.Properties.NullText = "Yazıcı Seçiniz";
    lookRaporYaz.Size = new Size(533, 36);
    lookRaporYaz.TabIndex = 44;

    // labelControl36
    labelControl36.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    labelControl36.Appearance.Options.UseFont = true;
    labelControl36.Location = new Point(14, 43);
    labelControl36.Name = "labelControl36";
    labelControl36.Size = new Size(106, 21);
    labelControl36.TabIndex = 21;
    labelControl36.Text = "Rapor Yazıcısı";

    // b2bTab
    b2bTab.Controls.Add(groupControl19);
    b2bTab.Controls.Add(btnSaveB2B);
    b2bTab.Controls.Add(groupControl14);
    b2bTab.Controls.Add(groupControl15);
    b2bTab.Name = "b2bTab";
    b2bTab.Size = new Size(1056, 653);
    b2bTab.Text = "B2B Ayarlari";

    // groupControl19
    groupControl19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    groupControl19.Controls.Add(splitContainerControl5);
    groupControl19.Location = new Point(3, 327);
    groupControl19.Name = "groupControl19";
    groupControl19.Size = new Size(1050, 275);
    groupControl19.TabIndex = 65;
    groupControl19.Text = "B2B Ödeme Mesajı";

    // splitContainerControl5
    splitContainerControl5.Dock = DockStyle.Fill;
    splitContainerControl5.Location = new Point(2, 23);
    splitContainerControl5.Name = "splitContainerControl5";
    splitContainerControl5.Panel1.Controls.Add(b2bMessageBrowser);
    splitContainerControl5.Panel1.Text = "Panel1";
    splitContainerControl5.Panel2.Controls.Add(b2bMessageTxt);
    splitContainerControl5.Panel2.Text = "Panel2";
    splitContainerControl5.Size = new Size(1046, 250);
    splitContainerControl5.SplitterPosition = 521;
    splitContainerControl5.TabIndex = 0;

    // b2bMessageBrowser
    b2bMessageBrowser.Dock = DockStyle.Fill;
    b2bMessageBrowser.Location = new Point(0, 0);
    b2bMessageBrowser.MinimumSize = new Size(20, 20);
    b2bMessageBrowser.Name = "b2bMessageBrowser";
    b2bMessageBrowser.Size = new Size(521, 250);
    b2bMessageBrowser.TabIndex = 0;

    // b2bMessageTxt
    b2bMessageTxt.Dock = DockStyle.Fill;
    b2bMessageTxt.Location = new Point(0, 0);
    b2bMessageTxt.Name = "b2bMessageTxt";
    b2bMessageTxt.Size = new Size(515, 250);
    b2bMessageTxt.TabIndex = 0;
    b2bMessageTxt.EditValueChanged += b2bMessageTxt_EditValueChanged;
    b2bMessageTxt.Enter += b2bMessageTxt_Enter;
    b2bMessageTxt.Leave += b2bMessageTxt_Leave;

    // btnSaveB2B
    btnSaveB2B.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    btnSaveB2B.Appearance.Options.UseFont = true;
    btnSaveB2B.Dock = DockStyle.Bottom;
    btnSaveB2B.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnSaveB2B.ImageOptions.SvgImage");
    btnSaveB2B.Location = new Point(0, 608);
    btnSaveB2B.Name = "btnSaveB2B";
    btnSaveB2B.Size = new Size(1056, 45);
    btnSaveB2B.TabIndex = 64;
    btnSaveB2B.Text = "Kaydet";
    btnSaveB2B.Click += btnSaveB2B_Click;

    // groupControl14
    groupControl14.Controls.Add(lookB2BUser);
    groupControl14.Controls.Add(labelControl37);
    groupControl14.Location = new Point(3, 178);
    groupControl14.Name = "groupControl14";
    groupControl14.Size = new Size(439, 140);
    groupControl14.TabIndex = 63;
    groupControl14.Text = "Detay";

    // lookB2BUser
    lookB2BUser.Location = new Point(135, 29);
    lookB2BUser.Name = "lookB2BUser";
    lookB2BUser.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 255);
    lookB2BUser.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    lookB2BUser.Properties.Appearance.Options.UseBackColor = true;
    lookB2BUser.Properties.Appearance.Options.UseFont = true;
    lookB2BUser.Properties.AppearanceFocused.BackColor = Color.Black;
    lookB2BUser.Properties.AppearanceFocused.ForeColor = Color.White;
    lookB2BUser.Properties.AppearanceFocused.Options.UseBackColor = true;
    lookB2BUser.Properties.AppearanceFocused.Options.UseForeColor = true;
    lookB2BUser.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    lookB2BUser.Properties.Columns.AddRange(new LookUpColumnInfo[] {
        new LookUpColumnInfo("USERNAME", "Düzenleyen", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("MAIL", "Mail", 10, FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
    lookB2BUser.Properties.DataSource = uSERSBindingSource;
    lookB2BUser.Properties.DisplayMember = "USERNAME";
    lookB2BUser.Properties.NullText = "Kullanıcı Seçiniz";
    lookB2BUser.Properties.ValueMember = "ID";
    lookB2BUser.Size = new Size(299, 28);
    lookB2BUser.TabIndex = 64;

    // uSERSBindingSource
    uSERSBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.USERS);

    // labelControl37
    labelControl37.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl37.Appearance.Options.UseFont = true;
    labelControl37.Location = new Point(15, 32);
    labelControl37.Name = "labelControl37";
    labelControl37.Size = new Size(100, 21);
    labelControl37.TabIndex = 66;
    labelControl37.Text = "B2B Kullanıcısı";

    // groupControl15
    groupControl15.Controls.Add(labelControl38);
    groupControl15.Controls.Add(comboRaporStatus);
    groupControl15.Controls.Add(labelControl39);
    groupControl15.Controls.Add(comboOrderStatus);
    groupControl15.Controls.Add(labelControl40);
    groupControl15.Controls.Add(comboPayStatus);
    groupControl15.Controls.Add(labelControl41);
    groupControl15.Controls.Add(comboB2BStatus);
    groupControl15.Location = new Point(3, 3);
    groupControl15.Name = "groupControl15";
    groupControl15.Size = new Size(439, 169);
    groupControl15.TabIndex = 62;
    groupControl15.Text = "Sistem Durumları";

    // labelControl38
    labelControl38.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl38.Appearance.Options.UseFont = true;
    labelControl38.Location = new Point(15, 135);
    labelControl38.Name = "labelControl38";
    labelControl38.Size = new Size(100, 21);
    labelControl38.TabIndex = 54;
    labelControl38.Text = "Rapor Modülü";

    // comboRaporStatus
    comboRaporStatus.EditValue = "AKTİF";
    comboRaporStatus.Location = new Point(135, 132);
    comboRaporStatus.Name = "comboRaporStatus";
    comboRaporStatus.Properties.Appearance.BackColor = Color.DarkGreen;
    comboRaporStatus.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    comboRaporStatus.Properties.Appearance.ForeColor = Color.White;
    comboRaporStatus.Properties.Appearance.Options.UseBackColor = true;
    comboRaporStatus.Properties.Appearance.Options.UseFont = true;
    comboRaporStatus.Properties.Appearance.Options.UseForeColor = true;
    comboRaporStatus.Properties.Appearance.Options.UseTextOptions = true;
    comboRaporStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    comboRaporStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    comboRaporStatus.Properties.ButtonsStyle = BorderStyles.HotFlat;
    comboRaporStatus.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
    comboRaporStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
    comboRaporStatus.Size = new Size(299, 28);
    comboRaporStatus.TabIndex = 53;
    comboRaporStatus.SelectedIndexChanged += comboB2BStatus_SelectedIndexChanged;

    // labelControl39
    labelControl39.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl39.Appearance.Options.UseFont = true;
    labelControl39.Location = new Point(15, 101);
    labelControl39.Name = "labelControl39";
    labelControl39.Size = new Size(105, 21);
    labelControl39.TabIndex = 52;
    labelControl39.Text = "Sipariş Modülü";

    // comboOrderStatus
    comboOrderStatus.EditValue = "AKTİF";
    comboOrderStatus.Location = new Point(135, 98);
    comboOrderStatus.Name = "comboOrderStatus";
    comboOrderStatus.Properties.Appearance.BackColor = Color.DarkGreen;
    comboOrderStatus.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    comboOrderStatus.Properties.Appearance.ForeColor = Color.White;
    comboOrderStatus.Properties.Appearance.Options.UseBackColor = true;
    comboOrderStatus.Properties.Appearance.Options.UseFont = true;
    comboOrderStatus.Properties.Appearance.Options.UseForeColor = true;
    comboOrderStatus.Properties.Appearance.Options.UseTextOptions = true;
    comboOrderStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    comboOrderStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    comboOrderStatus.Properties.ButtonsStyle = BorderStyles.HotFlat;
    comboOrderStatus.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
    comboOrderStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
    comboOrderStatus.Size = new Size(299, 28);
    comboOrderStatus.TabIndex = 51;
    comboOrderStatus.SelectedIndexChanged += comboB2BStatus_SelectedIndexChanged;

    // labelControl40
    labelControl40.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl40.Appearance.Options.UseFont = true;
    labelControl40.Location = new Point(15, 67);
    labelControl40.Name = "labelControl40";
    labelControl40.Size = new Size(111, 21);
    labelControl40.TabIndex = 50;
    labelControl40.Text = "Tahsilat Modülü";

    // comboPayStatus
    comboPayStatus.EditValue = "AKTİF";
    comboPayStatus.Location = new Point(135, 64);
    comboPayStatus.Name = "comboPayStatus";
    comboPayStatus.Properties.Appearance.BackColor = Color.DarkGreen;
    comboPayStatus.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    comboPayStatus.Properties.Appearance.ForeColor = Color.White;
    comboPayStatus.Properties.Appearance.Options.UseBackColor = true;
    comboPayStatus.Properties.Appearance.Options.UseFont = true;
    comboPayStatus.Properties.Appearance.Options.UseForeColor = true;
    comboPayStatus.Properties.Appearance.Options.UseTextOptions = true;
    comboPayStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    comboPayStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    comboPayStatus.Properties.ButtonsStyle = BorderStyles.HotFlat;
    comboPayStatus.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
    comboPayStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
    comboPayStatus.Size = new Size(299, 28);
    comboPayStatus.TabIndex = 49;
    comboPayStatus.SelectedIndexChanged += comboB2BStatus_SelectedIndexChanged;

    // labelControl41
    labelControl41.Appearance.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
    labelControl41.Appearance.Options.UseFont = true;
    labelControl41.Location = new Point(15, 29);
    labelControl41.Name = "labelControl41";
    labelControl41.Size = new Size(91, 25);
    labelControl41.TabIndex = 19;
    labelControl41.Text = "Genel B2B";

    // comboB2BStatus
    comboB2BStatus.EditValue = "AKTİF";
    comboB2BStatus.Location = new Point(135, 26);
    comboB2BStatus.Name = "comboB2BStatus";
    comboB2BStatus.Properties.Appearance.BackColor = Color.DarkGreen;
    comboB2BStatus.Properties.Appearance.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
    comboB2BStatus.Properties.Appearance.ForeColor = Color.White;
    comboB2BStatus.Properties.Appearance.Options.UseBackColor = true;
    comboB2BStatus.Properties.Appearance.Options.UseFont = true;
    comboB2BStatus.Properties.Appearance.Options.UseForeColor = true;
    comboB2BStatus.Properties.Appearance.Options.UseTextOptions = true;
    comboB2BStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    comboB2BStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
    comboB2BStatus.Properties.ButtonsStyle = BorderStyles.HotFlat;
    comboB2BStatus.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
    comboB2BStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
    comboB2BStatus.Size = new Size(299, 32);
    comboB2BStatus.TabIndex = 13;
    comboB2BStatus.SelectedIndexChanged += comboB2BStatus_SelectedIndexChanged;

    // labelControl27
    labelControl27.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
    labelControl27.Appearance.Options.UseFont = true;
    labelControl27.Location = new Point(16, 33);
    labelControl27.Name = "labelControl27";
    labelControl27.Size = new Size(40, 21);
    labelControl27.TabIndex = 23;
    labelControl27.Text = "Firma";

    // Ayarlar
    AutoScaleDimensions = new SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    ClientSize = new Size(1058, 678);
    Controls.Add(xtraTabControl1);
    IconOptions.ShowIcon = false;
    Name = "Ayarlar";
    Text = "Ayarlar";
    Load += Ayarlar_Load;
    ((ISupportInitialize)xtraTabControl1).EndInit();
}
    }
}
