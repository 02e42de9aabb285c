using DevExpress.XtraEditors;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.eDOCUMENT.EFATURA.Design;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using RalreMex.Common.Shared;
using System.Data;
using DevExpress.XtraPrinting;
using RalreMex.Data.Local;
using DevExpress.XtraReports.UI;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Http;
using Newtonsoft.Json;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using RalreMex.Common;
using static DiaLib.Connector;


namespace RalreMex.Forms.Common.Options {
    public partial class Ayarlar : DevExpress.XtraEditors.XtraForm {
        RalreMex.Common.Shared.logOperator logop = new RalreMex.Common.Shared.logOperator();

        private EFUser designuser;
        /// <summary>
        /// Read only in Ayarlar_Load, so it must be set before the form is shown. A value of 1
        /// opens the window on the integrator tab; any other value leaves the designer's default
        /// tab selected.
        /// </summary>
        public int setingsType = 0;
        private bool flipped;
        private RalreMex.Data.eDOCUMENT.EFATURA.Design.OldImg newImza;
        private RalreMex.Data.eDOCUMENT.EFATURA.Design.OldImg newLogo;
        private List<OldImg> OldImages;
        private RalreMex.Data.eDOCUMENT.EFATURA.Design.OldImg oldImza;
        private RalreMex.Data.eDOCUMENT.EFATURA.Design.OldImg oldLogo;
        private DataTable dtYazicilar;
        /// <summary>
        /// Fixed UBL 2.1 invoice (TR1.2.1 customization, TICARIFATURA profile) kept as a single
        /// string literal. Elements are separated by tab characters, not newlines, so any edit must
        /// keep it both well-formed XML and one valid C# string with its quotes escaped. Its
        /// amounts are consistent with each other: line totals 7.87 + 1990.71 = 1998.58, and adding
        /// the 1.42 tax gives the 2000 payable.
        /// </summary>
        private string ornekxml = "<inv:Invoice xmlns:inv=\"urn:oasis:names:specification:ubl:schema:xsd:Invoice-2\" xmlns:ext=\"urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2\" xmlns:cac=\"urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2\" xmlns:udt=\"urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2\" xmlns:cbc=\"urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2\" xmlns:cct=\"urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2\" xmlns:sbc=\"urn:oasis:names:specification:ubl:schema:xsd:SignatureBasicComponents-2\">\t<cbc:UBLVersionID>2.1</cbc:UBLVersionID>\t<cbc:CustomizationID>TR1.2.1</cbc:CustomizationID>\t<cbc:ProfileID>TICARIFATURA</cbc:ProfileID>\t<cbc:ID>HSR2019000000001</cbc:ID>\t<cbc:CopyIndicator>false</cbc:CopyIndicator>\t<cbc:UUID>c1af8207-d07b-44e2-8d82-b9689c631830</cbc:UUID>\t<cbc:IssueDate>2019-01-14</cbc:IssueDate>\t<cbc:IssueTime>16:23:39</cbc:IssueTime>\t<cbc:InvoiceTypeCode>OZELMATRAH</cbc:InvoiceTypeCode>\t<cbc:Note> HAS: 229,49</cbc:Note>\t<cbc:DocumentCurrencyCode>TRY</cbc:DocumentCurrencyCode>\t<cbc:LineCountNumeric>1</cbc:LineCountNumeric>\t<cac:AccountingSupplierParty>\t\t<cac:Party>\t\t\t<cac:PartyIdentification>\t\t\t\t<cbc:ID schemeID=\"VKN\">9876543210</cbc:ID>\t\t\t</cac:PartyIdentification>\t\t\t<cac:PartyName>\t\t\t\t<cbc:Name>JalroMex</cbc:Name>\t\t\t</cac:PartyName>\t\t\t<cac:PostalAddress>\t\t\t\t<cbc:StreetName>Örnek Mh. Deneme Cd. Numune sk.</cbc:StreetName>\t\t\t\t<cbc:BuildingNumber>No:1 Kat:1 D:1</cbc:BuildingNumber>\t\t\t\t<cbc:PostalZone>00000</cbc:PostalZone>\t\t\t\t<cbc:CitySubdivisionName>Birİlçe</cbc:CitySubdivisionName>\t\t\t\t<cbc:CityName>BİRİL</cbc:CityName>\t\t\t\t<cac:Country>\t\t\t\t\t<cbc:Name>TÜRKİYE</cbc:Name>\t\t\t\t</cac:Country>\t\t\t</cac:PostalAddress>\t\t\t<cac:PartyTaxScheme>\t\t\t\t<cac:TaxScheme>\t\t\t\t\t<cbc:Name>KARADENİZ</cbc:Name>\t\t\t\t</cac:TaxScheme>\t\t\t</cac:PartyTaxScheme>\t\t\t<cac:Contact>\t\t\t\t<cbc:ElectronicMail>info@firma.example</cbc:ElectronicMail>\t\t\t</cac:Contact>\t\t</cac:Party>\t</cac:AccountingSupplierParty>\t<cac:AccountingCustomerParty>\t\t<cac:Party>\t\t\t<cac:PartyIdentification>\t\t\t\t<cbc:ID schemeID=\"TCKN\">01234567890</cbc:ID>\t\t\t</cac:PartyIdentification>\t\t\t<cac:PostalAddress>\t\t\t\t<cbc:StreetName>KUYUMCULAR ÇARŞISI NO:35</cbc:StreetName>\t\t\t\t<cbc:CitySubdivisionName>Birİlçe</cbc:CitySubdivisionName>\t\t\t\t<cbc:CityName>Birİl</cbc:CityName>\t\t\t\t<cac:Country>\t\t\t\t\t<cbc:Name>Türkiye</cbc:Name>\t\t\t\t</cac:Country>\t\t\t</cac:PostalAddress>\t\t\t<cac:PartyTaxScheme>\t\t\t\t<cac:TaxScheme>\t\t\t\t\t<cbc:Name>Bir Vergi Dairesi Müdürlüğü</cbc:Name>\t\t\t\t</cac:TaxScheme>\t\t\t</cac:PartyTaxScheme>\t\t\t<cac:Contact>\t\t\t\t<cbc:Telephone>(500) 000 00 00</cbc:Telephone>\t\t\t\t<cbc:ElectronicMail>kullanıcının@eposta.adresi</cbc:ElectronicMail>\t\t\t</cac:Contact>\t\t\t<cac:Person>\t\t\t\t<cbc:FirstName>Ali</cbc:FirstName>\t\t\t\t<cbc:FamilyName>Veli</cbc:FamilyName>\t\t\t</cac:Person>\t\t</cac:Party>\t</cac:AccountingCustomerParty>\t<cac:TaxTotal>\t\t<cbc:TaxAmount currencyID=\"TRY\">1.42</cbc:TaxAmount>\t\t<cac:TaxSubtotal>\t\t\t<cbc:TaxableAmount currencyID=\"TRY\">7.87</cbc:TaxableAmount>\t\t\t<cbc:TaxAmount currencyID=\"TRY\">1.42</cbc:TaxAmount>\t\t\t<cbc:CalculationSequenceNumeric>1</cbc:CalculationSequenceNumeric>\t\t\t<cbc:Percent>20</cbc:Percent>\t\t\t<cac:TaxCategory>\t\t\t\t<cac:TaxScheme>\t\t\t\t\t<cbc:Name>KDV GERCEK</cbc:Name>\t\t\t\t\t<cbc:TaxTypeCode>0015</cbc:TaxTypeCode>\t\t\t\t</cac:TaxScheme>\t\t\t</cac:TaxCategory>\t\t</cac:TaxSubtotal>\t\t<cac:TaxSubtotal>\t\t\t<cbc:TaxableAmount currencyID=\"TRY\">1990.71</cbc:TaxableAmount>\t\t\t<cbc:TaxAmount currencyID=\"TRY\">0</cbc:TaxAmount>\t\t\t<cbc:CalculationSequenceNumeric>1</cbc:CalculationSequenceNumeric>\t\t\t<cbc:Percent>0</cbc:Percent>\t\t\t<cac:TaxCategory>\t\t\t\t<cbc:TaxExemptionReasonCode>805</cbc:TaxExemptionReasonCode>\t\t\t\t<cbc:TaxExemptionReason>Altından mamül veya altın ihtiva eden ziynet eşyaları ile sikke altınların teslim ve ithali</cbc:TaxExemptionReason>\t\t\t\t<cac:TaxScheme>\t\t\t\t\t<cbc:Name>KDV GERCEK</cbc:Name>\t\t\t\t\t<cbc:TaxTypeCode>0015</cbc:TaxTypeCode>\t\t\t\t</cac:TaxScheme>\t\t\t</cac:TaxCategory>\t\t</cac:TaxSubtotal>\t</cac:TaxTotal>\t<cac:LegalMonetaryTotal>\t\t<cbc:LineExtensionAmount currencyID=\"TRY\">1998.58</cbc:LineExtensionAmount>\t\t<cbc:TaxExclusiveAmount currencyID=\"TRY\">1998.58</cbc:TaxExclusiveAmount>\t\t<cbc:TaxInclusiveAmount currencyID=\"TRY\">2000</cbc:TaxInclusiveAmount>\t\t<cbc:PayableAmount currencyID=\"TRY\">2000</cbc:PayableAmount>\t</cac:LegalMonetaryTotal>\t<cac:InvoiceLine>\t\t<cbc:ID>1</cbc:ID>\t\t<cbc:InvoicedQuantity unitCode=\"GRM\">7.87184634155941</cbc:InvoicedQuantity>\t\t<cbc:LineExtensionAmount currencyID=\"TRY\">7.87</cbc:LineExtensionAmount>\t\t<cac:TaxTotal>\t\t\t<cbc:TaxAmount currencyID=\"TRY\">1.42</cbc:TaxAmount>\t\t\t<cac:TaxSubtotal>\t\t\t\t<cbc:TaxableAmount currencyID=\"TRY\">7.87</cbc:TaxableAmount>\t\t\t\t<cbc:TaxAmount currencyID=\"TRY\">1.42</cbc:TaxAmount>\t\t\t\t<cbc:CalculationSequenceNumeric>1</cbc:CalculationSequenceNumeric>\t\t\t\t<cbc:Percent>20</cbc:Percent>\t\t\t\t<cac:TaxCategory>\t\t\t\t\t<cac:TaxScheme>\t\t\t\t\t\t<cbc:Name>KDV GERCEK</cbc:Name>\t\t\t\t\t\t<cbc:TaxTypeCode>0015</cbc:TaxTypeCode>\t\t\t\t\t</cac:TaxScheme>\t\t\t\t</cac:TaxCategory>\t\t\t</cac:TaxSubtotal>\t\t</cac:TaxTotal>\t\t<cac:Item>\t\t\t<cbc:Name>İşçilik</cbc:Name>\t\t</cac:Item>\t\t<cac:Price>\t\t\t<cbc:PriceAmount currencyID=\"TRY\">1</cbc:PriceAmount>\t\t</cac:Price>\t</cac:InvoiceLine>\t<cac:InvoiceLine>\t\t<cbc:ID>0</cbc:ID>\t\t<cbc:InvoicedQuantity unitCode=\"GRM\">7.87184634155941</cbc:InvoicedQuantity>\t\t<cbc:LineExtensionAmount currencyID=\"TRY\">1990.71</cbc:LineExtensionAmount>\t\t<cac:TaxTotal>\t\t\t<cbc:TaxAmount currencyID=\"TRY\">0</cbc:TaxAmount>\t\t\t<cac:TaxSubtotal>\t\t\t\t<cbc:TaxableAmount currencyID=\"TRY\">1990.71</cbc:TaxableAmount>\t\t\t\t<cbc:TaxAmount currencyID=\"TRY\">0</cbc:TaxAmount>\t\t\t\t<cbc:CalculationSequenceNumeric>1</cbc:CalculationSequenceNumeric>\t\t\t\t<cbc:Percent>0</cbc:Percent>\t\t\t\t<cac:TaxCategory>\t\t\t\t\t<cbc:TaxExemptionReasonCode>805</cbc:TaxExemptionReasonCode>\t\t\t\t\t<cbc:TaxExemptionReason>Altından mamül veya altın ihtiva eden ziynet eşyaları ile sikke altınların teslim ve ithali</cbc:TaxExemptionReason>\t\t\t\t\t<cac:TaxScheme>\t\t\t\t\t\t<cbc:Name>KDV GERCEK</cbc:Name>\t\t\t\t\t\t<cbc:TaxTypeCode>0015</cbc:TaxTypeCode>\t\t\t\t\t</cac:TaxScheme>\t\t\t\t</cac:TaxCategory>\t\t\t</cac:TaxSubtotal>\t\t</cac:TaxTotal>\t\t<cac:Item>\t\t\t<cbc:Name>22 Ayar</cbc:Name>\t\t</cac:Item>\t\t<cac:Price>\t\t\t<cbc:PriceAmount currencyID=\"TRY\">252.89</cbc:PriceAmount>\t\t</cac:Price>\t</cac:InvoiceLine></inv:Invoice>";
        /// <summary>
        /// Matches a quoted data URI such as "data:image/png;base64,...". Group 1 is the image
        /// subtype and group 2 is the base64 payload. Both groups are greedy, so on text holding
        /// several quoted values one match runs up to the last closing quote.
        /// </summary>
        private System.Text.RegularExpressions.Regex RegEx = new System.Text.RegularExpressions.Regex("\"data:image/(.*);base64,(.*)\"");
        private CARDS crdn;
        private CARDS pesincrdn;
        private bool sistemGuncellme;
        /// <summary>
        /// Both trackers start disabled, so they do nothing until some code sets Enabled. While
        /// enabled, a WinForms timer keeps firing every 100 ms until it is disabled again, not just
        /// once.
        /// </summary>
        private System.Windows.Forms.Timer b2bMessagechangeTrackerHtml = new Timer(){Enabled = false, Interval = 100};
        private System.Windows.Forms.Timer b2bMessagechangeTrackerTxt = new Timer(){Enabled = false, Interval = 100};
        private List<Cardo> cardos;
        /// <summary>
        /// DiaLib connection used for the Dia settings. It stays null until some code assigns it,
        /// so members that use it must not run before that.
        /// </summary>
        private DiaLib.Connector conn;
        private double nowBalance;
        private bool internalChange = false;

        /// <summary>
        /// Designer-managed container for the form's components. It is disposed together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtServer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.ComboBoxEdit comboMuhasebe;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboGecmis;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtEntegrator;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.TextEdit txtWeb;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtSehir;
        private DevExpress.XtraEditors.TextEdit txtVd;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtUlke;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtUnvan;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtVgn;
        private DevExpress.XtraEditors.TextEdit txtEarsivSeri;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtEfaturaSeri;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.ButtonEdit brwsLogo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.ButtonEdit brwsSig;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.TextBox txtDesign;
        private System.Windows.Forms.TextBox txtNewDesign;
        private System.Windows.Forms.Label FileSize1_Copy;
        private System.Windows.Forms.Label FileSize2_Copy;
        private System.Windows.Forms.WebBrowser HtmlShower;
        private System.Windows.Forms.Button invChange;
        private DevExpress.XtraEditors.ImageListBoxControl imageBox1;
        private DevExpress.XtraWaitForm.ProgressPanel LoadingPane;
        private DevExpress.XtraEditors.ImageListBoxControl imageBox2;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.SimpleButton btnSave2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.SimpleButton btnArac;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.BindingSource mAINSTOCK_KINDBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookikincilStok;
        private DevExpress.XtraEditors.SimpleButton btnArayuzKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit comboRG;
        private DevExpress.XtraEditors.CheckEdit checkFatura;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SimpleButton btnChangePW;
        private DevExpress.XtraEditors.TextEdit txtUserr;
        private RalreMex.Forms.Extras.ChangePassword changePassword1;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.TextEdit txt_Port;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton saveMail;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txt_Smtp;
        private DevExpress.XtraEditors.TextEdit txt_MailPass;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit txt_MailUser;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.ComboBoxEdit txtProvider;
        private System.Windows.Forms.CheckBox chk_isSSL;
        private DevExpress.XtraEditors.PanelControl pnl_TKP;
        private DevExpress.XtraEditors.SimpleButton btn_SaveTkp;
        private DevExpress.XtraEditors.TextEdit txt_TKPuser;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txt_TKPpass;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.GroupControl groupControl12;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LookUpEdit lookCurrency2;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LookUpEdit lookCurrency;
        public System.Windows.Forms.BindingSource cURRENCIESBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnSystemConfigSave;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.PanelControl pnlOBS;
        private DevExpress.XtraEditors.SimpleButton btnSaveOBS;
        private DevExpress.XtraEditors.TextEdit txt_OBS_User;
        private DevExpress.XtraEditors.LabelControl lblObsPass;
        private DevExpress.XtraEditors.LabelControl lblOBS;
        private DevExpress.XtraEditors.TextEdit txt_OBS_Pass;
        private DevExpress.XtraEditors.LabelControl lblObsUser;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.PanelControl pnlPortalLog;
        private DevExpress.XtraEditors.SimpleButton btn_portalSave;
        private DevExpress.XtraEditors.TextEdit txt_portalUser;
        private DevExpress.XtraEditors.LabelControl portalLbl2;
        private DevExpress.XtraEditors.LabelControl portalLbl3;
        private DevExpress.XtraEditors.TextEdit txt_portalPass;
        private DevExpress.XtraEditors.LabelControl portalLbl1;
        private DevExpress.XtraEditors.SimpleButton btn_ProcessExRate;
        private DevExpress.XtraTab.XtraTabPage YaziciTab;
        private DevExpress.XtraEditors.GroupControl groupControl13;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtKantarFisAdet;
        private DevExpress.XtraEditors.LookUpEdit lookFatura;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LookUpEdit lookPosYaz;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LookUpEdit lookRaporYaz;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraTab.XtraTabPage b2bTab;
        private DevExpress.XtraEditors.GroupControl groupControl14;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.GroupControl groupControl15;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.ComboBoxEdit comboRaporStatus;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.ComboBoxEdit comboOrderStatus;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.ComboBoxEdit comboPayStatus;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.ComboBoxEdit comboB2BStatus;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        public DevExpress.XtraEditors.LookUpEdit lookB2BUser;
        private System.Windows.Forms.BindingSource uSERSBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnSaveB2B;
        private DevExpress.XtraEditors.PanelControl pnl_Notify;
        private DevExpress.XtraEditors.SimpleButton connectToNotify;
        private DevExpress.XtraEditors.TextEdit txt_NotifyTOTP;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.GroupControl groupControl16;
        private DevExpress.XtraEditors.GroupControl groupControlNebim;
        private DevExpress.XtraEditors.CheckEdit checkDebitEnd;
        private DevExpress.XtraEditors.ToggleSwitch switchNebimProductTransfer;
        private DevExpress.XtraEditors.GroupControl groupControl17;
        private DevExpress.XtraEditors.CheckEdit checkVGNoff;
        public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.GroupControl groupControl18;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit2;
        private DevExpress.XtraEditors.LabelControl lblApiKey;
        private DevExpress.XtraEditors.TextEdit txtApiKey;
        private DevExpress.XtraEditors.SimpleButton btnGetDia;
        private DevExpress.XtraEditors.ComboBoxEdit txtFirma;
        private DevExpress.XtraEditors.ComboBoxEdit txtDonem;
        private DevExpress.XtraEditors.ComboBoxEdit txtDb;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit checkGridColor;
        private DevExpress.XtraEditors.GroupControl groupControl19;
        private System.Windows.Forms.WebBrowser b2bMessageBrowser;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraEditors.MemoEdit b2bMessageTxt;
        private DevExpress.XtraEditors.GroupControl grpEdi;
        private DevExpress.XtraEditors.SimpleButton btnSaveEdi;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtMgUser;
        private DevExpress.XtraEditors.TextEdit txtMgPass;
        private DevExpress.XtraEditors.SimpleButton btnSyncNebimProds;

        /// <summary>
        /// The constructor attaches the Tick handlers once per form instance, after
        /// InitializeComponent. The timers themselves are field initializers, so they already exist
        /// when this body runs. Attaching the handlers again anywhere else would run each one twice
        /// per tick.
        /// </summary>
        public Ayarlar() {
            InitializeComponent(); 
            b2bMessagechangeTrackerHtml.Tick += B2bMessagechangeTrackerHtmlOnTick;
            b2bMessagechangeTrackerTxt.Tick += B2bMessagechangeTrackerTxtOnTick;
        }

        // Repeat of Ayarlar_Load from another edition (it calls members that exist nowhere); the copy built is in Ayarlar.Load.cs.
#if REPEAT_NOT_BUILT
        /// <summary>
        /// Load steps run in a fixed order inside one try block. If a step throws, every later step
        /// is skipped, so tabs filled further down stay empty while the form still opens. The error
        /// reaches the user only as a toast message.
        /// </summary>
        private async void Ayarlar_Load(object sender, EventArgs e){
            try{
                #region genel load

                // Loaded first, before the Nebim switch and the tab rules below.
                LoadSystemConfigData();
                // GlobalConfig.NebimValues may be null, in which case the switch keeps its
                // designer state. A missing or null "NebimProductTransfer" entry turns the switch
                // off through the ?? false fallback.
                if (GlobalConfig.NebimValues != null){
                    // The value is unboxed with a direct (bool) cast. A stored value that is not a
                    // boolean therefore throws here, and the catch below then skips every
                    // remaining load step.
                    switchNebimProductTransfer.IsOn = (bool)(GlobalConfig.NebimValues["NebimProductTransfer"] ?? false);
                }
                // The operator, stock kind, print form and printer lists come after the system
                // config. A failure in any one of them also stops the B2B settings from loading.
                LoadOperatorList();
            
                LoadStockKind();
                LoadPrintForms();
                LoadPrinters();
                // Only an exact value of 1 counts as administrator. Any other value, including 0,
                // hides the customer and integrator tabs. This runs before the setingsType check,
                // so for a non-admin that check targets a tab that is already hidden.
                if (GlobalConfig.ADMIN != 1){
                    tabMusteri.PageVisible = false;
                    tabEntegrator.PageVisible = false;
                }

                // The tab is chosen after visibility is set, so the selection is made against the
                // final set of visible pages.
                if (setingsType == 1){
                    xtraTabControl1.SelectedTabPage = tabEntegrator;
                }


                #endregion

                #region b2b load
                // B2B settings load last. Any exception in the earlier steps leaves this tab with
                // its designer defaults.
                LoadB2BSettings();
                #endregion
            }catch(Exception exx){
                // Only the exception message is shown. The stack trace and the name of the step
                // that failed are not kept here.
                ToastNotification.Show(this, exx.Message);
            }
        }
#endif
    }
}
