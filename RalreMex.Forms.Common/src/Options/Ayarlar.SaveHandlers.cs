/*
 * This partial class holds the save, preview and image handlers of a settings form. PropertiesSave
 * copies the selected profile's database, printer and display settings from the controls into
 * KiviProfileManager.SelectedProfileConfig, rebuilds the shared local connection string and saves
 * the profile; most save buttons call it first, and several then write SingleSharedComplex.config
 * through garleniaRepository.updateSYSTEMCONFIG. The logo and signature pickers shrink the chosen
 * files with ImageMagick into OldImg values. show swaps the old data URIs in the design text for
 * the new ones, and RenderHtml runs that text as XSLT over the sample invoice XML into the
 * embedded browser. Fields such as crdn, newLogo and oldLogo are set by the picker handlers and
 * read later by the save and preview code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using GarleNia.Common;
using ImageMagick;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.eDOCUMENT.EFATURA.Design;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Pay;
using RalreMex.Forms.Common.ServerSide;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Xml;
using System.Xml.Xsl;
using MessageBox = System.Windows.MessageBox;

namespace RalreMex.Forms.Common.Options
{
	public partial class Ayarlar : DevExpress.XtraEditors.XtraForm
	{

		private void PropertiesSave()
		{
			// Index is stored shifted by one: index 0 becomes 1, and an empty selection (-1)
			// becomes 0.
			SingleSharedPrimal.MuhasebeTipi = comboMuhasebe.SelectedIndex + 1;
			KiviProfileManager.SelectedProfileConfig.MUSAHEBE = comboMuhasebe.SelectedIndex + 1;
			KiviProfileManager.SelectedProfileConfig.LOCALDBIP = txtServer.Text;
			KiviProfileManager.SelectedProfileConfig.LOCALDBCATALOG = txtDb.Text;
			KiviProfileManager.SelectedProfileConfig.LOCALDBUSER = txtUser.Text;
			KiviProfileManager.SelectedProfileConfig.faturaYazici = lookFatura.EditValue?.ToString()??"";
			KiviProfileManager.SelectedProfileConfig.raporYazici = lookRaporYaz.EditValue?.ToString()??"";
			KiviProfileManager.SelectedProfileConfig.posYazici = lookPosYaz.EditValue?.ToString()??"";
			// Convert.ToInt32 throws on empty or non-numeric text. The assignments above it have
			// then already changed the in-memory profile, but KiviProfileManager.Save is never
			// reached; callers catch the exception.
			KiviProfileManager.SelectedProfileConfig.fisAdedi = Convert.ToInt32(txtKantarFisAdet.Text);
			KiviProfileManager.SelectedProfileConfig.autoSendB2CNebim = switchNebimProductTransfer.IsOn;
			// Only the first entry maps to true; every other index, including no selection, maps
			// to false.
			if (comboGecmis.SelectedIndex == 0)
			{
				KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL = true;
			}
			else
			{
				KiviProfileManager.SelectedProfileConfig.PASTINVOICECANCEL = false;
			}
			// A blank password box keeps the stored encrypted password, so leaving it empty does
			// not erase it.
			if(!string.IsNullOrWhiteSpace(txtPass.Text))
			KiviProfileManager.SelectedProfileConfig.LOCALDBPASS = Encryption.Encrypt(txtPass.Text, Encryption.EncType.AES);
			KiviProfileManager.SelectedProfileConfig.firmaKod =  txtFirma.Text;
			KiviProfileManager.SelectedProfileConfig.firmaDonem = txtDonem.Text;
			// The cast needs EditValue to be a boxed int; a value of any other type throws
			// InvalidCastException.
			KiviProfileManager.SelectedProfileConfig.ikincilStokID = lookikincilStok.EditValue != null ? (int)lookikincilStok.EditValue : 0;
			KiviProfileManager.SelectedProfileConfig.faturaVisible = checkFatura.Checked;
			KiviProfileManager.SelectedProfileConfig.resmi = comboRG.SelectedIndex;
			KiviProfileManager.SelectedProfileConfig.VGNErrorOff = checkVGNoff.Checked;
			KiviProfileManager.SelectedProfileConfig.gridColor = checkGridColor.Checked;


			// crdn is set only when a card is picked in buttonEdit1_ButtonClick; otherwise the
			// card stored in the profile is kept.
			if(crdn!=null)
			{
				KiviProfileManager.SelectedProfileConfig.ourcardName = crdn.NAME;
				KiviProfileManager.SelectedProfileConfig.ourCard = crdn.ID;
			}
			// The connection string is built from the stored fields, not the text boxes, and uses
			// the decrypted stored password, with each value wrapped in single quotes. When no
			// password is stored, localCon keeps its previous value.
			if (!string.IsNullOrWhiteSpace(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS))
				SingleSharedPrimal.localCon = "Data Source='" + KiviProfileManager.SelectedProfileConfig.LOCALDBIP + "';Initial Catalog='" + KiviProfileManager.SelectedProfileConfig.LOCALDBCATALOG + "';User ID='" + KiviProfileManager.SelectedProfileConfig.LOCALDBUSER + "';Password='" + Encryption.Decrypt(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS, Encryption.EncType.AES) + "'";
			KiviProfileManager.Save();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// The profile is saved first; if it throws, the system config step is skipped and
				// the catch shows the error.
				PropertiesSave();
				if (designuser != null)
				{
					SingleSharedComplex.EfUser = designuser;
				}
				// System config is written only when sistemGuncellme is set; it is written even
				// when no card was picked.
				if (sistemGuncellme)
				{
					using (garleniaRepository repository = new garleniaRepository())
					{
						if (crdn != null)
						{
							SingleSharedComplex.config.ExternalAppType = comboMuhasebe.SelectedIndex + 1;
							// For external app type 9, the local database controls are read as
							// external app settings instead. txtDb must hold a Cardo item, and the
							// firm and term items must start with a number before " | ". For
							// example, "12 | Merkez" gives "12"; text that does not parse throws
							// and lands in the catch.
							if (comboMuhasebe.SelectedIndex + 1 == 9)
							{
								Cardo cardo = txtDb.SelectedItem as Cardo;
								SingleSharedComplex.config.ExternalAppBranch = cardo.Value._key + "";
								SingleSharedComplex.config.ExternalAppApiKey = txtApiKey.Text;
								SingleSharedComplex.config.ExternalAppComp = long.Parse(txtFirma.SelectedItem.ToString().Split(new string[] { " | " }, StringSplitOptions.None).First()) + "";
								SingleSharedComplex.config.ExternalAppTerm = long.Parse(txtDonem.SelectedItem.ToString().Split(new string[] { " | " }, StringSplitOptions.None).First()) + "";
								SingleSharedComplex.config.ExternalAppPass = txtPass.Text;
								SingleSharedComplex.config.ExternalAppUser = txtUser.Text;
								SingleSharedComplex.config.ExternalAppLink = txtServer.Text;
							}
						}
						repository.updateSYSTEMCONFIG(SingleSharedComplex.config);
					}
				}

				XtraMessageBox.Show("Kaydedildi");
				// The form closes only when every step above succeeded.
				Close();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Hata : \n" + ex.Message);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
			}
		}
		private void brwsSig_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			Microsoft.Win32.OpenFileDialog fileDialog = new Microsoft.Win32.OpenFileDialog();

			fileDialog.DefaultExt = "*.*";

			// This WPF dialog returns a nullable bool, so cancel (false) and no result (null) both
			// skip the update.
			if (fileDialog.ShowDialog() == true)
			{
				string fileName = fileDialog.FileName;
				brwsSig.Text = fileName;
				string size;
                // CompressImage also fills newImza, which show later puts into the design in place
                // of the selected old signature.
                pictureEdit4.Image = CompressImage(fileName, false, out newImza, out size);
				FileSize2_Copy.Text = size;
			}
		}
		private void brwsLogo_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Microsoft.Win32.OpenFileDialog fileDialog = new Microsoft.Win32.OpenFileDialog();

			fileDialog.DefaultExt ="*.*";

			if (fileDialog.ShowDialog() == true)
			{
				
				string fileName = fileDialog.FileName;
				brwsLogo.Text = fileName;
				string size;
                // newLogo is filled here and used by show together with oldLogo to swap the logo's
                // data URI.
                pictureEdit3.Image = CompressImage(fileName, false, out newLogo, out size);
				FileSize1_Copy.Text = size;
			}
		}

		/// <summary>
		/// Treats txtNewDesign as an XSLT stylesheet and ornekxml as its input, with no argument
		/// list. Invalid XML or XSLT throws out of this method to the caller.
		/// </summary>
		public void RenderHtml()
		{
			XslCompiledTransform transform = new XslCompiledTransform();
			string str;


			using (StringReader stringReader = new StringReader(txtNewDesign.Text))
			{
				using (XmlReader style = XmlReader.Create(stringReader))
				{
					transform.Load(style);
				}
			}
			using (StringReader input = new StringReader(ornekxml))
			{
				using (XmlReader xsltArg = XmlReader.Create(input))
				{
					using (StringWriter stringWriter = new StringWriter())
					{
						transform.Transform(xsltArg, null, stringWriter);
						str = stringWriter.ToString();
					}
				}
			}
			HtmlShower.DocumentText = str;
		}
		/// <summary>
		/// The image is stripped of metadata and shrunk to fit 250x250 with its aspect ratio kept,
		/// so 1000x500 becomes 250x125. It is then written to memory and optimized, and its bytes
		/// go into compressed as base64, as an Image and as a format name. LoadingPane is shown
		/// while this runs.
		/// </summary>
		public Image CompressImage(string path,bool png8,out OldImg compressed, out string size)
		{
			LoadingPane.Visible = true;
			using (Image image = Image.FromFile(path))
			{
				using (MemoryStream ms = new MemoryStream())
				{
					MagickImage magickImage = new MagickImage(path);

					magickImage.Strip();
					magickImage.VirtualPixelMethod = VirtualPixelMethod.Transparent;
					if (magickImage.Width > 250 || magickImage.Height > 250)
						magickImage.Resize(250, 250);

					if (png8)
					   magickImage.Format = MagickFormat.Png8;


					magickImage.Write(ms);
					var optimizer = new ImageOptimizer();
					optimizer.OptimalCompression = true;
					ms.Seek(0, SeekOrigin.Begin);
					optimizer.Compress(ms);
					// Integer division by 1000, so 1999 bytes reports "1 Kb". The length is read
					// after the optimizer has worked on the stream.
					long kilobytes = ms.Length / 1000;
					size = kilobytes.ToString() + " Kb";
					 byte[] buffer = ms.ToArray();
					 compressed = new OldImg();
										compressed.Base64 = Convert.ToBase64String(buffer);
										ms.Seek(0, SeekOrigin.Begin);
										compressed.Img = Image.FromStream(new MemoryStream(buffer));
					// Type becomes the format name, for example "Png8" after the forced pass. show
					// lowercases it into the data URI's image subtype.
					compressed.Type = magickImage.Format.ToString();

					// Above 100 Kb (and not already PNG8), the file is reloaded from disk and
					// re-encoded as PNG8. That inner call overwrites compressed and size, so the caller
					// gets the PNG8 result. Recursion stops after one level because png8 is then
					// true.
					if (kilobytes > 100 && !png8)
						CompressImage(path, true, out compressed, out size);
				}
			}
			LoadingPane.Visible = false;
			// After the PNG8 pass this returns the inner call's image, because compressed was
			// overwritten.
			return compressed.Img;
		}
	

		/// <summary>
		/// The text is encoded as UTF-8 bytes before base64, and Base64Decode reverses this;
		/// decoding throws FormatException on input that is not valid base64.
		/// </summary>
		public static string Base64Encode(string plainText)
		{
			var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
			return Convert.ToBase64String(plainTextBytes);
		}
		public static string Base64Decode(string base64EncodedData)
		{
			var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
			return Encoding.UTF8.GetString(base64EncodedBytes);
		}

		/// <summary>
		/// Toggles the sample XML between two profile markers so the preview shows the other
		/// invoice kind. The caption names the mode a further click will switch to.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (!flipped)
			{
				ornekxml = ornekxml.Replace("TICARIFATURA", "EARSIVFATURA");
				flipped = true;
				invChange.Text = "E-FATURA OLARAK GÖSTER";
			}
			else
			{
				ornekxml = ornekxml.Replace("EARSIVFATURA", "TICARIFATURA");
				flipped = false;
				invChange.Text="E-ARŞİV OLARAK GÖSTER";
			}
			// Rendering is skipped for an empty design, since loading an empty stylesheet would
			// fail.
			if (!string.IsNullOrWhiteSpace(txtNewDesign.Text))
				RenderHtml();
		}

		private void imageBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (imageBox1.SelectedItem != null)
			{
				// The selected old logo is remembered so show knows which embedded image to
				// replace.
				OldImg item = imageBox1.SelectedItem as OldImg;
				oldLogo = item;
				pictureEdit1.Image = item.Img;
			}
		}

		private void imageBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (imageBox2.SelectedItem != null)
			{
				OldImg item = imageBox2.SelectedItem as OldImg;
				oldImza = item;
				pictureEdit2.Image = item.Img;
			}
		}

		private void show()
		{
			// Starts from the unchanged txtDesign each time, so repeated previews do not stack
			// replacements. A replacement happens only when the exact quoted data URI of the old
			// image occurs in the text.
			string style1 = txtDesign.Text;

			if (newLogo!=null && oldLogo!=null)
			{
				// For example, Type "Png8" gives "data:image/png8;base64,...", wrapped in double
				// quotes to match the attribute value.
				string newled = "\"data:image/" + newLogo.Type.ToLower() + ";base64," + newLogo.Base64 + "\"";
				string oleldd = "\"data:image/" + oldLogo.Type.ToLower() + ";base64," + oldLogo.Base64 + "\"";
				style1 = style1.Replace(oleldd, newled);
			}
			if (newImza != null && oldImza != null)
			{
				string newled = "\"data:image/" + newImza.Type.ToLower() + ";base64," + newImza.Base64 + "\"";
				string oleldd = "\"data:image/" + oldImza.Type.ToLower() + ";base64," + oldImza.Base64 + "\"";
				style1 = style1.Replace(oleldd, newled);
			}
			txtNewDesign.Text = style1;
			if (!string.IsNullOrWhiteSpace(txtNewDesign.Text))
			  RenderHtml();

		}

		private void btnSave2_Click(object sender, EventArgs e)
		{
			show();
			
		}

		/// <summary>
		/// The buttons stay disabled while the upload is awaited, so the design cannot be sent
		/// twice; every branch, including the catch, enables them again.
		/// </summary>
		private async void btnSave2_Click_1(object sender, EventArgs e)
		{
			try
			{
				coreEngine ree = new coreEngine();
				btnSave2.Enabled = false;
				LoadingPane.Visible = true;
				btnShow.Enabled = false;
				// The design text goes to the server as UTF-8 base64 through Base64Encode.
				if (await ree.SaveDesign(Base64Encode(txtNewDesign.Text)))
				{
					btnSave2.Enabled = true;
					LoadingPane.Visible = false;
					btnShow.Enabled = true;
					XtraMessageBox.Show("Kaydedildi");
				}
				else
				{
					btnSave2.Enabled = true;
					LoadingPane.Visible = false;
					btnShow.Enabled = true;
					XtraMessageBox.Show("HATA");
				}
			}
			catch (Exception ex)
			{
				btnSave2.Enabled = true;
				LoadingPane.Visible = false;
				btnShow.Enabled = true;
				XtraMessageBox.Show("HATA\n" + ex.Message);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", Name);
			}

		}

		private void btnArac_Click(object sender, EventArgs e)
		{
			  // The embedded browser loads a fixed address, and the browser control handles
			  // whatever that address returns.
			  webBrowser1.Navigate("https://portal4.edmbilisim.com.tr/EFaturaUI/confirm32/setup.exe");
		}

		private void btnArayuzKaydet_Click(object sender, EventArgs e)
		{
			try
			{
			// Saves only the local profile; SingleSharedComplex.config is not written here.
			PropertiesSave();
          
                XtraMessageBox.Show("Kaydedildi");
			Close();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Hata : \n" + ex.Message);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnArayuzKaydet_Click", "object", Name);
			}
		}

		private void btnChangePW_Click(object sender, EventArgs e)
		{
			changePassword1.Visible = true;
		}

		private void txtProvider_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fills host and port by provider position. Positions 1 to 3 share one preset, and any
			// other index, including no selection, clears both boxes.
			switch (txtProvider.SelectedIndex)
			{
				case 0: //Gmail
					txt_Smtp.Text = "smtp.gmail.com";
					txt_Port.Text = "587";
					break;
				case 1: //Hotmail
					txt_Smtp.Text = "smtp.live.com";
					txt_Port.Text = "465";
					break;
				case 2: //Outlook
					txt_Smtp.Text = "smtp.live.com";
					txt_Port.Text = "465";
					break;
				case 3:
					txt_Smtp.Text = "smtp.live.com";
					txt_Port.Text = "465";
					break;
				default:
					txt_Smtp.Text = "";
					txt_Port.Text = "";
					break;
			}
		}

		private void saveMail_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(txt_Smtp.Text) || string.IsNullOrWhiteSpace(txt_Port.Text) || string.IsNullOrWhiteSpace(txt_MailPass.Text) || string.IsNullOrWhiteSpace(txt_MailUser.Text))
			{
				MessageBox.Show("Mail Ayarlarında Boş Yer Bırakmayınız");
				return;
			}
			garleniaRepository r = new garleniaRepository();
			// Host, port and SSL flag are joined into one string, such as "host:587:1". The config
			// returned by ChangeMail replaces the shared one.
			SingleSharedComplex.config = r.ChangeMail(txt_Smtp.Text + ":" + txt_Port.Text + ":" + (chk_isSSL.Checked ? "1" : "0"), txt_MailUser.Text, txt_MailPass.Text);
			MessageBox.Show("Mail Ayarları Kayıt Edildi");
		}

		private void btn_SaveTkp_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(txt_TKPuser.Text) || string.IsNullOrWhiteSpace(txt_TKPpass.Text))
			{
				MessageBox.Show("Takep Kullanıcı Kodu ve Şifre Giriniz!");
				return;
			}
			garleniaRepository r = new garleniaRepository();
			// Upsert keyed on the extra type: the first existing entry is updated, and a new one
			// is added only when none exists. Name holds the user code and Data holds the
			// password.
			var exist = r.GetExtras(ExtraTypes.TKPUser).FirstOrDefault();
			if (exist != null)
			{
				exist.Name = txt_TKPuser.Text;
				exist.Data = txt_TKPpass.Text;
				r.UpdateExtras(exist);
			}
			else
			{
				var extra = new Data.Model.Model.Extras();
				extra.Name = txt_TKPuser.Text;
				extra.Data = txt_TKPpass.Text;
				extra.TypeID = (int)ExtraTypes.TKPUser;
				r.AddExtras(extra);
			}
			MessageBox.Show("Takep Bilgileri Kayıt Edildi!");
		}

        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
			try
			{
				carilerServer find = new carilerServer();
				// crdn changes only when the dialog closes with OK; PropertiesSave and the system
				// config save read it later.
				find.ShowDialog();
				if (find.DialogResult == DialogResult.OK)
				{
					buttonEdit1.Text = find.crd.NAME;
					crdn = find.crd;
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", Name);
			}
		}

        private void btnSaveOBS_Click(object sender, EventArgs e)
        {
			if (string.IsNullOrWhiteSpace(txt_OBS_User.Text) || string.IsNullOrWhiteSpace(txt_OBS_Pass.Text))
			{
				MessageBox.Show("OBS Kullanıcı Adı ve Şifre Giriniz!");
				return;
			}
			garleniaRepository r = new garleniaRepository();
			// Same upsert as the Takep save, keyed on the OBS type.
			var exist = r.GetExtras(ExtraTypes.OBSUser).FirstOrDefault();
			if (exist != null)
			{
				exist.Name = txt_OBS_User.Text;
				exist.Data = txt_OBS_Pass.Text;
				r.UpdateExtras(exist);
			}
			else
			{
				var extra = new Data.Model.Model.Extras();
				extra.Name = txt_OBS_User.Text;
				extra.Data = txt_OBS_Pass.Text;
				extra.TypeID = (int)ExtraTypes.OBSUser;
				r.AddExtras(extra);
			}
			MessageBox.Show("Turkuvaz OBS Bilgileri Kayıt Edildi!");
		}

        private async void btnSystemConfigSave_Click(object sender, EventArgs e)
        {
			try
			{
				if (MessageBoxResult.OK == MessageBox.Show("Kayıt işlemini onaylıyor musunuz?", "Kayıt Uyarısı",MessageBoxButton.OKCancel, MessageBoxImage.Question))
				{
                    progressPanel1.Visible = true;
					// The profile is saved on the UI thread before the shared config fields are
					// set.
					PropertiesSave();
					// as int? yields null when no currency is chosen, which clears the stored
					// currency.
					SingleSharedComplex.config.CompanyCurrencyID = lookCurrency.EditValue as int?;
					SingleSharedComplex.config.CompanyCurrency2ID = lookCurrency2.EditValue as int?;
					SingleSharedComplex.config.COMPANYCARDID = crdn?.ID;
					SingleSharedComplex.config.FASTSALECARD = pesincrdn?.ID;
					// The checkbox is stored as 1 or 0.
					SingleSharedComplex.config.DebitAtEnd = Convert.ToInt32(checkDebitEnd.Checked);
					// The database write runs on the thread pool so the form stays responsive; the
					// shared card globals change only after it succeeds.
					bool Savee =await Task.Run(() => save(SingleSharedComplex.config));
					if (Savee)
					{
						MessageBox.Show("Kaydedildi.");
						if (crdn != null)
						{
							SingleSharedPrimal.ourCardID = crdn.ID;
							SingleSharedComplex.ourCARD = crdn;
						}
						if (pesincrdn != null)
						{
							SingleSharedComplex.pesinCard = pesincrdn;
						}
						this.Close();
					}
					else
					{
						MessageBox.Show("HATA ");
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("HATA\n"+ex.Message);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSystemConfigSave_Click", "object", Name);
			}
			// Runs after success, failure, exception and the Cancel answer alike, so the panel is
			// always hidden.
			progressPanel1.Visible = false;
		}

		private bool save(Data.Model.Model.SYSTEMCONFIG old)
		{
			garleniaRepository repository = new garleniaRepository();
			// Success means the repository returned a non-null result.
			if (repository.updateSYSTEMCONFIG(old) != null)
				return true;
			return false;
		}

		private async void btn_portalSave_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(txt_portalUser.Text) || string.IsNullOrWhiteSpace(txt_portalPass.Text))
			{
				MessageBox.Show("Portal Kullanıcı Adı ve Şifre Giriniz!");
				return;
			}
			coreEngine core = new coreEngine();
			// The portal credentials are passed to coreEngine, and its boolean result chooses the
			// message.
			bool saved = await core.SavePortalLogin(txt_portalUser.Text, txt_portalPass.Text);
			MessageBox.Show(saved ? "Portal Giriş Bilgileri Kayıt Edildi!" : "Portal Giriş Bilgileri Kayıt Edilemedi!!!");
		}

        private async void btn_ProcessExRate_Click(object sender, EventArgs e)
        {

            MessageBox.Show("Comment Out!");
        }

		private void simpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				PropertiesSave();
				MessageBox.Show("Kaydedildi.");
				this.Close();
			}
			catch (Exception ex)
			{
				// A failure here is only logged: no message is shown and the form stays open.
				logop.DataErors(ex.Message, "btnYaziciSave", "object", Name);
			}
		}

        private async void btnSaveB2B_Click(object sender, EventArgs e)
        {
			try
			{
				progressPanel1.Visible = true;
				PropertiesSave();
				// The cast throws when no B2B user is selected; the catch below reports it.
				SingleSharedComplex.config.B2BUSERID = (int)lookB2BUser.EditValue;
				SingleSharedComplex.config.B2BSTATUS = comboB2BStatus.SelectedIndex;
				SingleSharedComplex.config.B2BPAYSTATUS=comboPayStatus.SelectedIndex;
				SingleSharedComplex.config.B2BORDERSTATUS=comboOrderStatus.SelectedIndex;
				// The second report option is stored as 47; every other index is stored unchanged.
				if (comboRaporStatus.SelectedIndex == 1)
				{
					SingleSharedComplex.config.B2BRAPORSTATUS = 47;
				}
				else
					SingleSharedComplex.config.B2BRAPORSTATUS = comboRaporStatus.SelectedIndex;
				SingleSharedComplex.config.B2BPaymentMessage=b2bMessageTxt.Text;
				bool Savee =await Task.Run(() => save(SingleSharedComplex.config));
				if (Savee)
				{
					MessageBox.Show("Kaydedildi.");
					this.Close();
				}
				else
				{
					MessageBox.Show("HATA ");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("HATA\n"+ex.Message);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSaveB2B_Click", "object", Name);
			}
			progressPanel1.Visible = false;
		}

        private void comboB2BStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The combo is taken from sender, so this handler can serve any ComboBoxEdit: index 0
			// turns it gray and every other index turns it green.
			var _good = (ComboBoxEdit)sender;
			if(_good.SelectedIndex==0)
            {
				_good.BackColor = Color.LightGray;
            }
            else
            {
				_good.BackColor = Color.Green;
			}
        }
    }
}
