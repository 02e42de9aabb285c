/*
 * Saves a barcode-tracked stock record from the form's fields, links it to a bundle serial, and
 * lists its movement history, each through its own BackgroundWorker. A button or key handler
 * validates input, shows a progress panel and starts a worker. The worker's DoWork talks to
 * garleniaRepository and reports through e.Result, either an entity or a marker string such as
 * "ok", "hata" or "no". The matching RunWorkerCompleted handler reads that marker to update the
 * UI. The fields main, bundles and tuphareket are written in DoWork and read later on the UI side.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels.Bazaar;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Common.Stock;

public partial class BarkodTekstilAdd : XtraForm
{
		/// <summary>
		/// Checks the required inputs in a fixed order and flags only the first one that is
		/// missing. It returns true only when all five are filled. For example, with both main
		/// stock and warehouse empty, only lookMainStok gets an error mark.
		/// </summary>
		private bool control()
		{
			if (lookMainStok.EditValue == null)
			{
				dxErrorProvider1.SetError(lookMainStok, "Seçiniz");
			}
			else if (lookStokSpec.EditValue == null)
			{
				dxErrorProvider1.SetError(lookStokSpec, "Seçiniz");
			}
			else
			{
				// crdn must be set here because both save branches read crdn.ID without a null
				// check.
				if (crdn == null)
				{
					dxErrorProvider1.SetError(buttonEdit1, "Seçiniz");
				}
				else if (txtSeriNo.Text.Trim() == string.Empty)
				{
					dxErrorProvider1.SetError(txtSeriNo, "Boş Olamaz");
				}
				else if (lookDepo.EditValue == null)
				{
					dxErrorProvider1.SetError(lookDepo, "Boş Olamaz");
				}
                else
                {
                    return true;
                }
			}
			return false;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			// Errors are cleared first so that marks from an earlier attempt do not stay on the
			// form after the fields are corrected.
			dxErrorProvider1.ClearErrors();
			try
			{
				int? pROGRAMTYPE = SingleSharedComplex.config.PROGRAMTYPE;
				int num = 1;
				// The prompt appears only when PROGRAMTYPE holds exactly 1 and my is null or
				// empty. A null PROGRAMTYPE gives 0 and skips it. Answering anything but Yes stops
				// before validation runs.
				if (pROGRAMTYPE.GetValueOrDefault() == num && pROGRAMTYPE.HasValue && (my == null || my.Count == 0))
				{
					if (DialogResult.Yes != MessageBox.Show(" Tüp Test İşlemleri yapılmamış kayıt işlemini onaylıyor musunuz?", "TEST Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1))
					{
						return;
					}
				}
				if (control())
				{
					// On success the completed handler closes the form, and on failure it hides
					// this panel again.
					progressPanel1.Visible = true;
					backgroundWorkerSave.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", base.Name);
			}
		}

		/// <summary>
		/// Updates main when it already has a non-zero ID, and otherwise builds and inserts a new
		/// BARCODESTOCK. Any exception is logged and leaves e.Result null, which the completed
		/// handler treats as a failure.
		/// </summary>
		private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				if (main != null && main.ID != 0)
				{
					main.AKTIF = comboAktif.SelectedIndex;
					main.BOSAGIRLIK = Convert.ToDouble(txtBosAgirlik.Text);
					main.CALISMABASINCI = Convert.ToDouble(txtCalismaBasinc.Text);
					main.DOLUAGIRLIK = Convert.ToDouble(txtDoluAgirlik.Text);
					main.ETKALINLIK = Convert.ToDouble(txtEtKalinligi.Text);
					main.EXPLANATION = txtExplanation.Text;
					// Convert.ToBoolean maps index 0 to false and any other index, including -1,
					// to true.
					main.FULLNESS = Convert.ToBoolean(comboFULLNESS.SelectedIndex);
					if (txtTxGUID.Text != string.Empty)
					{
						main.GUID = Guid.Parse(txtTxGUID.Text);
					}
					main.COLOR = txtRenk.Text;
					main.MAINSTOCK = (int?)lookMainStok.EditValue;
					main.OWNER = crdn.ID;
					main.PRODUCEDATE = Convert.ToDateTime(txtProduceDate.EditValue);
					main.PRODUCER = producer?.ID;
					main.TakipNo = txtTakipNo.Text;
					// A plain int cast works here because control() has already rejected a null
					// spec.
					main.SPEC = (int)lookStokSpec.EditValue;
					main.WAREHOUSE = (int?)lookDepo.EditValue;
					main.MUAYENE = my;
					main.QUANTITY = Convert.ToInt32(txtQantity.EditValue);
					main.STATUS = comboStatus.SelectedIndex;
					main.CURRENCYID = (int?)lookCurrency.EditValue;
					main.GRUP = comboGrup.Text;
					main.GRAM = Convert.ToDouble(txtGram.Text);
					main.MODEL = txtModel.Text;
					main.SPECIALCODE = txtSpecialCode.Text;
					// A blank GUID box gives the record a freshly generated GUID in place of the
					// one it had.
					if (string.IsNullOrWhiteSpace(txtTxGUID.EditValue?.ToString() ?? ""))
					{
						Guid value = Guid.NewGuid();
						main.GUID = value;
					}
					// Every attached MUAYENE entry gets SONUC reset to 0 before the record is
					// written.
					my?.ForEach(delegate(MUAYENE x)
					{
						x.SONUC = 0;
					});
					// Uniqueness is checked only when the serial actually changed, compared
					// case-insensitively. Changing "ab12" to "AB12" skips the check and stores the
					// new casing. A true result from CheckBARCODESTOCK is taken to mean the serial
					// is free.
					if (main.SERINO.ToLower() != txtSeriNo.Text.ToLower())
					{
						if (garleniaRepository.CheckBARCODESTOCK(txtSeriNo.Text))
						{
							main.SERINO = txtSeriNo.Text;
							main = garleniaRepository.updateBARCODESTOCK(main);
							setBazarDetailData(garleniaRepository);
							e.Result = "ok";
						}
						else
						{
							XtraMessageBox.Show("Serino Daha Önceden Girilmiş");
						}
					}
					else
					{
						main.SERINO = txtSeriNo.Text;
						main = garleniaRepository.updateBARCODESTOCK(main);
						setBazarDetailData(garleniaRepository);
						e.Result = "ok";
					}
					// The return keeps the update path from falling through into the insert path
					// below.
					return;
				}
				// Only new records get CREATEDATE (local time) and SUBEID. The update path leaves
				// both unchanged.
				main = new BARCODESTOCK();
				main.CREATEDATE = DateTime.Now;
				main.SUBEID = SingleSharedPrimal.subeID;
				main.COLOR = txtRenk.Text;
				main.AKTIF = comboAktif.SelectedIndex;
				main.BOSAGIRLIK = Convert.ToDouble(txtBosAgirlik.Text);
				main.CALISMABASINCI = Convert.ToDouble(txtCalismaBasinc.Text);
				main.DOLUAGIRLIK = Convert.ToDouble(txtDoluAgirlik.Text);
				main.ETKALINLIK = Convert.ToDouble(txtEtKalinligi.Text);
				main.EXPLANATION = txtExplanation.Text;
				main.FULLNESS = Convert.ToBoolean(comboFULLNESS.SelectedIndex);
				if (txtTxGUID.Text != string.Empty)
				{
					main.GUID = Guid.Parse(txtTxGUID.Text);
				}
				else
				{
					Guid value2 = Guid.NewGuid();
					main.GUID = value2;
				}
				main.CURRENCYID = (int?)lookCurrency.EditValue;
				main.GRUP = comboGrup.Text;
				main.GRAM = Convert.ToDouble(txtGram.Text);
				main.MODEL = txtModel.Text;
				main.SPECIALCODE = txtSpecialCode.Text;
				main.MAINSTOCK = (int?)lookMainStok.EditValue;
				main.OWNER = crdn.ID;
				main.PRODUCEDATE = Convert.ToDateTime(txtProduceDate.EditValue);
				main.PRODUCER = producer?.ID;
				main.SERINO = txtSeriNo.Text;
				main.SPEC = (int)lookStokSpec.EditValue;
				main.WAREHOUSE = (int?)lookDepo.EditValue;
				main.QUANTITY = Convert.ToInt32(txtQantity.EditValue);
				main.STATUS = comboStatus.SelectedIndex;
				main.TakipNo = txtTakipNo.Text;
				main.MUAYENE = my;
				my?.ForEach(delegate(MUAYENE x)
				{
					x.SONUC = 0;
				});
				// The insert happens only for a free serial. Otherwise the message is shown and
				// e.Result stays null, so the form stays open with an error.
				if (garleniaRepository.CheckBARCODESTOCK(main.SERINO))
				{
					main = garleniaRepository.InsertBARCODESTOCK(main);
					setBazarDetailData(garleniaRepository);
					e.Result = "ok";
				}
				else
				{
					XtraMessageBox.Show("Serino Daha Önceden Girilmiş");
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", base.Name);
			}
		}

    /// <summary>
    /// Reads the extra record for main.ID, so main must already hold the saved entity with its ID.
    /// It attaches the product from bazaarProductControl1 and writes the record back. If the
    /// product is null it returns without writing anything. The caller does not await it and has
    /// already set "ok" regardless of the outcome.
    /// </summary>
    private async void setBazarDetailData(garleniaRepository rp)
    {
        try
        {
            var mainExt = rp.GetBarcodeStockExtra(main.ID);
            if (mainExt.Model == null)
            {
                MessageBox.Show("Pazaryerleri Kayıt Edilirken Bir Hata Oluştu");
                return;
            }

            BazaarProducts bazProd = new BazaarProducts();
            var trendyolProduct = await bazaarProductControl1.GetTrendyolProductAsync();
            if (trendyolProduct == null) return;

            bazProd.TrendyolProduct = trendyolProduct;
            var ext = mainExt.Model;
            ext.BazaarProducts = bazProd;
            mainExt.Model = ext;
            rp.UpdateBarcodeStockExtras(mainExt);
        }
        catch (Exception ex)
        {
            Logger.AddLog(ex);
        }
    }


    private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Appending string.Empty turns a null Result into "", so the comparison works
				// without a null check.
				if (e.Result?.ToString() + string.Empty == "ok")
				{
					base.DialogResult = DialogResult.OK;
					Close();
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
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void comboAktif_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is shown gray and any other selection green.
			if (comboAktif.SelectedIndex == 0)
			{
				comboAktif.BackColor = Color.DarkGray;
			}
			else
			{
				comboAktif.BackColor = Color.DarkGreen;
			}
		}

		private void comboFULLNESS_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same colouring rule as comboAktif: gray for index 0, green otherwise.
			if (comboFULLNESS.SelectedIndex == 0)
			{
				comboFULLNESS.BackColor = Color.DarkGray;
			}
			else
			{
				comboFULLNESS.BackColor = Color.DarkGreen;
			}
		}

		private void lookDemet_EditValueChanged(object sender, EventArgs e)
		{
			if (lookDemet.EditValue == null)
			{
				return;
			}
			// Fills capacity and unit from the MAINSTOCK row bound to the selected value.
			MAINSTOCK mAINSTOCK = (MAINSTOCK)lookDemet.GetSelectedDataRow();
			if (mAINSTOCK != null)
			{
				txtKapasiteDemet.EditValue = mAINSTOCK.CAPACITY;
				lookBirimDemet.EditValue = mAINSTOCK.CUNIT;
			}
		}

		private void lookDemetBul_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Only the editor button at index 1 starts a search.
			if (e.Button.Index == 1)
			{
				find();
			}
		}

		/// <summary>
		/// Requires a resolved bundle stock before linking. The error mark goes on the search box,
		/// not on lookDemet.
		/// </summary>
		private bool controlDemet()
		{
			if (lookDemet.EditValue == null)
			{
				dxErrorProvider1.SetError(lookDemetBul, "Seçiniz");
			}
			else
			{
				return true;
			}
			return false;
		}

		private void find()
		{
			dxErrorProvider1.ClearErrors();
			try
			{
				// Empty search text does nothing and leaves the progress panel hidden.
				if (lookDemetBul.Text != string.Empty)
				{
					progressPanel1.Visible = true;
					backgroundWorkerFind.RunWorkerAsync(lookDemetBul.Text);
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", base.Name);
			}
		}

		private void backgroundWorkerFind_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository repository = new garleniaRepository();
				// A null argument becomes "", so GetBUNDLE always receives a string.
				BARCODESTOCK bARCODESTOCK = repository.GetBUNDLE(e.Argument?.ToString() + string.Empty);
				if (bARCODESTOCK != null)
				{
					// bundles is filled on the worker thread and bound to the grid in the
					// completed handler.
					bundles = repository.GetBUNDLES(bARCODESTOCK.SERINO);
					e.Result = bARCODESTOCK;
				}
				else
				{
					// "hata" marks "not found". An exception leaves Result null, which reaches the
					// else branch but fails the type test, so only the panel is hidden.
					e.Result = "hata";
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerFind_DoWork", "object", base.Name);
			}
		}

		private void backgroundWorkerFind_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Result?.ToString() + string.Empty == "hata")
				{
					// Resets every bundle-related editor and the grid so that no data from an
					// earlier search remains.
					lookDemetBul.Properties.DataSource = null;
					lookDemet.EditValue = null;
					lookBirimDemet.EditValue = null;
					txtKapasiteDemet.EditValue = 0;
					bUNDLESBindingSource.DataSource = null;
					bundles = null;
					dxErrorProvider1.SetError(lookDemetBul, "Bulunamadı");
				}
				else
				{
					if (e.Result is BARCODESTOCK)
					{
						// Single-item lists serve as data sources so the lookups can display the
						// found stock and bundle by ID.
						List<MAINSTOCK> list = new List<MAINSTOCK>();
						list.Add(((BARCODESTOCK)e.Result).MAINSTOCK1);
						lookDemet.Properties.DataSource = list;
						lookDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.ID;
						lookBirimDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.CUNIT;
						txtKapasiteDemet.EditValue = ((BARCODESTOCK)e.Result).MAINSTOCK1.CAPACITY;
						bUNDLESBindingSource.DataSource = bundles;
						List<BARCODESTOCK> list2 = new List<BARCODESTOCK>();
						list2.Add((BARCODESTOCK)e.Result);
						lookDemetBul.Properties.DataSource = list2;
						lookDemetBul.EditValue = ((BARCODESTOCK)e.Result).ID;
						if (panelControl4.Visible)
						{
							// Stamps the current time truncated to the minute. For example,
							// 14:37:52 becomes 14:37:00.
							txtTarihDemet.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0);
						}
					}
				}
				progressPanel1.Visible = false;
			}
			catch (Exception ex)
			{
				progressPanel1.Visible = false;
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerFind_RunWorkerCompleted", "object", base.Name);
			}
		}

		/// <summary>
		/// Checks whether main.SERINO already belongs to a bundle and returns that BUNDLES row, or
		/// "no" when there is none.
		/// </summary>
		private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				BUNDLES bUNDLES = new garleniaRepository().checkBUNDLES(main.SERINO);
				if (bUNDLES != null)
				{
					e.Result = bUNDLES;
				}
				else
				{
					e.Result = "no";
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", base.Name);
			}
		}

		private void backgroundWorkerLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Result?.ToString() + string.Empty != "no")
				{
					BUNDLES bUNDLES = (BUNDLES)e.Result;
					lookDemetBul.Text = bUNDLES.BUNDLESERINO;
					txtDemetAciklama.Text = bUNDLES.EXPLANATION;
					txtTarihDemet.EditValue = bUNDLES.BUNDLEDATE;
					// Starts the find worker with the bundle's serial to fill the lookups and
					// grid, then disables the link panel while the serial is already bundled.
					progressPanel1.Visible = true;
					backgroundWorkerFind.RunWorkerAsync(bUNDLES.BUNDLESERINO);
					panelControl4.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", base.Name);
			}
			progressPanel1.Visible = false;
		}

		private void lookDemetBul_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				find();
			}
		}

		private void btnDemeteEkle_Click(object sender, EventArgs e)
		{
			dxErrorProvider1.ClearErrors();
			try
			{
				if (controlDemet())
				{
					progressPanel1.Visible = true;
					backgroundWorkerSetBundle.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", base.Name);
			}
		}

		/// <summary>
		/// Links the serial in txtSeriNo to the bundle serial typed in lookDemetBul, with CHECKTTS
		/// false. Any non-null insert result counts as success, and the bundle list is then
		/// reloaded by bundle serial.
		/// </summary>
		private void backgroundWorkerSetBundle_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				BUNDLES bUNDLES = new BUNDLES();
				bUNDLES.BUNDLEDATE = Convert.ToDateTime(txtTarihDemet.EditValue);
				bUNDLES.BUNDLESERINO = lookDemetBul.Text;
				bUNDLES.EXPLANATION = txtDemetAciklama.Text;
				bUNDLES.SERINO = txtSeriNo.Text;
				bUNDLES.CHECKTTS = false;
				if (garleniaRepository.InsertBUNDLES(bUNDLES) != null)
				{
					bundles = garleniaRepository.GetBUNDLES(bUNDLES.BUNDLESERINO);
					e.Result = bUNDLES;
				}
				else
				{
					e.Result = "hata";
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSetBundle_DoWork", "object", base.Name);
				// Setting the marker here makes a thrown exception show the same error as a failed
				// insert.
				e.Result = "hata";
			}
		}

		private void backgroundWorkerSetBundle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Result?.ToString() + string.Empty == "hata")
				{
					XtraMessageBox.Show("HATA !");
				}
				else
				{
					bUNDLESBindingSource.DataSource = bundles;
					// After a successful link the panel is hidden, leaving only the grid.
					panelControl4.Visible = false;
				}
				progressPanel1.Visible = false;
			}
			catch (Exception ex)
			{
				progressPanel1.Visible = false;
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSetBundle_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// A negative row handle means no data row is focused, so there is nothing to delete.
			if (gridView2.FocusedRowHandle < 0)
			{
				return;
			}
			try
			{
				BUNDLES bUNDLES = (BUNDLES)gridView2.GetFocusedRow();
				// Only the row whose SERINO matches this record's serial may be unlinked from this
				// form.
				if (bUNDLES.SERINO == main.SERINO)
				{
					progressPanel1.Visible = true;
					backgroundWorkerDelete.RunWorkerAsync();
				}
				else
				{
					XtraMessageBox.Show("Bu Barkod üzerinden sadece kendi seri numarası silinebilir.");
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", base.Name);
			}
		}

		private void backgroundWorkerDelete_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				// Takes the row that is focused when the worker runs. Success leaves Result null,
				// and only a false return or an exception sets "hata".
				BUNDLES bUNDLES = (BUNDLES)gridView2.GetFocusedRow();
				if (!garleniaRepository.deleteBUNDLES(bUNDLES))
				{
					e.Result = "hata";
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_DoWork", "object", base.Name);
				e.Result = "hata";
			}
		}

		private void backgroundWorkerDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (e.Result?.ToString() + string.Empty == "hata")
				{
					XtraMessageBox.Show("HATA !");
				}
				else
				{
					// Clearing the list and re-showing the enabled panel lets a new bundle be
					// linked right away.
					bundles = null;
					bUNDLESBindingSource.DataSource = bundles;
					panelControl4.Enabled = true;
					panelControl4.Visible = true;
				}
				progressPanel1.Visible = false;
			}
			catch (Exception ex)
			{
				progressPanel1.Visible = false;
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerDelete_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void txtBakimAraligi_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void repositoryItemButtonSil_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (gridView4.FocusedRowHandle >= 0)
			{
				// Removes the focused row from gridView4's data source, with no save to the
				// repository here.
				gridView4.DeleteRow(gridView4.FocusedRowHandle);
			}
		}

		private void lookMainStok_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves focus to the next control, as Tab would.
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send("{TAB}");
			}
		}

		private void btnGetir_Click(object sender, EventArgs e)
		{
			// The IsBusy guard stops a second click from calling RunWorkerAsync on a running
			// worker, which would throw InvalidOperationException.
			if (!backgroundWorkerGet.IsBusy)
			{
				gridViewHareket.LoadingPanelVisible = true;
				tuphareket = null;
				backgroundWorkerGet.RunWorkerAsync();
			}
		}

		private void backgroundWorkerGet_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				// Both editors must hold DateTime values for these casts. Picking the 5th and the
				// 7th queries from the 5th at 00:00:00.001 to the 7th at 23:59:59.001.
				DateTime t = new DateTime(((DateTime)txtDate1.EditValue).Year, ((DateTime)txtDate1.EditValue).Month, ((DateTime)txtDate1.EditValue).Day, 0, 0, 0, 1);
				DateTime t2 = new DateTime(((DateTime)txtDate2.EditValue).Year, ((DateTime)txtDate2.EditValue).Month, ((DateTime)txtDate2.EditValue).Day, 23, 59, 59, 1);
				tuphareket = garleniaRepository.GetTup_Movement(txtSeriNo.Text, t, t2);
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_DoWork", "object", base.Name);
			}
		}

		private void backgroundWorkerGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// tuphareket is null here if the query threw, which empties the grid.
				bindingSourceTup_hareket.DataSource = tuphareket;
				gridViewHareket.RefreshData();
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerGet_RunWorkerCompleted", "object", base.Name);
			}
			// The loading indicator is hidden even when binding fails.
			gridViewHareket.LoadingPanelVisible = false;
		}
}
