/*
 * A dialog that sets agreement prices per product: the user picks a card, then one of that card's
 * agreements, and edits a grid of products and their list prices. Choosing the agreement or a
 * price list rebuilds the grid table dtMalzeme and writes the stored agreement prices back onto
 * it. Editing a difference, per cell or in bulk, recomputes every row's new price. Saving checks
 * the two selections, shows an overlay and runs a background worker that merges the edited rows
 * into the stored lines and hands them to the repository. The completion handler then closes the
 * dialog with OK or shows an error.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Price.Baglanti
{
	/// <summary>
	/// Callers must set main (edit mode) and look (view-only) before the form loads, because only
	/// the Load handler reads them.
	/// </summary>
	public class BaglantiliFiyatEkle : XtraForm
	{
		/// <summary>
		/// Stored agreement lines for the current card and agreement. They are reloaded on every
		/// agreement or price-list change, and the save copies them as the base list.
		/// </summary>
		private List<PRICEAGREEMENT> agrementList;

		private DataTable dtMalzeme;

		private logOperator logop;

		/// <summary>
		/// Non-null means edit mode. Its CARDID, CURRENCYID and AGREEMENTID preselect the editors
		/// during Load and after the agreements reload.
		/// </summary>
		public PRICEAGREEMENT main;

		private GroupControl groupControl1;

		private SimpleButton btnKaydet;

		private LabelControl labelControl19;

		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

		private BackgroundWorker backgroundWorkerSave;

		private LabelControl labelControl21;

		private ComboBoxEdit comboAktif;

		public BindingSource cURRENCIESBindingSource;

		private LabelControl labelControl1;

		public LookUpEdit lookCards;

		public BindingSource cARDSBindingSource;

		public BindingSource mAINSTOCKBindingSource;

		public LookUpEdit lookBaglantilar;

		private GridControl grid_ayarlar;

		private GridView gridViewAyarlar;

		private GridColumn kodColumn;

		private GridColumn gridColumnBirimFark;

		private GridColumn gridClmListeFiyati;

		private GridColumn gridColumnSonFiyat;

		private GroupControl groupControl2;

		private LabelControl labelControl2;

		private TextEdit textEdit1;

		public LookUpEdit lookSFID;

		private LabelControl labelControl7;

		private RepositoryItemTextEdit repositoryItemTextEdit1;

		private BindingSource aGREEMENTSBindingSource;

		private BackgroundWorker backgroundWorkerLoad;

		private LabelControl labelControl3;

		private LookUpEdit lookCurrency;

		/// <summary>
		/// Overlay handle shared by the click handler, DoWork and RunWorkerCompleted, which all
		/// close or show it.
		/// </summary>
		private IOverlaySplashScreenHandle handle = null;

		public bool look = false;

		private IContainer components = null;

		public BaglantiliFiyatEkle()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fires for keys pressed in any child control because KeyPreview is set on the form.
		/// </summary>
		private void StokKartEkle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
			else if (e.KeyCode == Keys.F2 && btnKaydet.Visible)
				btnKaydet_Click(null, null);
		}

		private IOverlaySplashScreenHandle ShowProgressPanel()
		{
			return SplashScreenManager.ShowOverlayForm(this);
		}

		private void CloseProgressPanel(IOverlaySplashScreenHandle handle)
		{
			// The null check lets callers close unconditionally, even when no overlay was shown.
			if (handle != null)
				SplashScreenManager.CloseOverlayForm(handle);
		}

		private void StokKartEkle_Load(object sender, EventArgs e)
		{
			// Created first so that the catch block below, and the ones in later handlers, can
			// log.
			logop = new logOperator();
			lookCards.Focus();
			try
			{
				lookSFID.Properties.ValueMember = "ID";
				lookSFID.Properties.DisplayMember = "SFID";
				backgroundWorkerLoad.RunWorkerAsync();
				if (main != null)
				{
					// Setting the card fires lookCards_EditValueChanged, which loads the
					// agreements and then selects main.AGREEMENTID. The card has to be set for
					// that agreement to be found.
					lookCards.EditValue = main.CARDID;
					lookCurrency.EditValue = main.CURRENCYID;
					btnKaydet.Text = "Güncelle";
				}
				// View-only mode hides save, so F2 in the KeyDown handler does nothing, and the
				// difference column is locked.
				if (look)
				{
					btnKaydet.Visible = false;
					groupControl1.Enabled = false;
					gridColumnBirimFark.OptionsColumn.AllowEdit = false;
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "StokKartEkle_Load", "object", base.Name);
			}
		}

		/// <summary>
		/// Returns true only when both a card and an agreement are chosen. Only the first empty
		/// editor is marked: with both empty, only lookCards gets the error.
		/// </summary>
		private bool control()
		{
			// Only the card and agreement are checked. lookCurrency.EditValue is cast to int
			// during save without being validated here.
			if (lookCards.EditValue == null)
				dxErrorProvider1.SetError(lookCards, "Boş Olamaz");
			else
			{
				if (lookBaglantilar.EditValue != null)
					return true;
				dxErrorProvider1.SetError(lookBaglantilar, "Boş Olamaz");
			}
			return false;
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			// Clears the marks left by a previous failed attempt before validating again.
			dxErrorProvider1.ClearErrors();
			try
			{
				if (control())
				{
					handle = ShowProgressPanel();
					// If the worker is still busy from an earlier save, RunWorkerAsync throws, and
					// the catch below logs it.
					backgroundWorkerSave.RunWorkerAsync();
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", base.Name);
			}
		}

		private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				// The repository replaces every line of the account and agreement, so the stored
				// lines go back as they are (stock, quantity, VAT), copied off the context that
				// read them; a row with a difference sets its line's price, or adds a line.
				List<PRICEAGREEMENT> list = (agrementList ?? new List<PRICEAGREEMENT>()).Select(x => new PRICEAGREEMENT
				{
					CARDID = x.CARDID, AGREEMENTID = x.AGREEMENTID, PRODUCTID = x.PRODUCTID, PRICE = x.PRICE, ACTIVE = x.ACTIVE, CURRENCYID = x.CURRENCYID,
					BRANCHID = x.BRANCHID, Quantity = x.Quantity, TAXID = x.TAXID, TAXPER = x.TAXPER, APROVEDAMOUNT = x.APROVEDAMOUNT, APROVEDSTOCK = x.APROVEDSTOCK,
					DELIVERYCOST = x.DELIVERYCOST, MAINSTOCKID = x.MAINSTOCKID, EX = x.EX, TxGUID = x.TxGUID, RefGUID = x.RefGUID
				}).ToList();
				// dtMalzeme is null until some agreement has been loaded. In that case only the
				// copied lines are sent.
				if (dtMalzeme != null)
				{
					foreach (DataRow row in dtMalzeme.Rows)
					{
						// Only rows whose difference (ozelFiyat) is nonzero change a price.
						if (Convert.ToDouble(row["ozelFiyat"]) != 0.0)
						{
							// Grid rows are matched to lines by product id. For example, row id 42
							// with a difference of -5 updates the line with PRODUCTID 42 in place,
							// keeping its copied quantity and VAT.
							PRICEAGREEMENT pRICEAGREEMENT = list.FirstOrDefault(x => x.PRODUCTID == Convert.ToInt32(row["id"]));
							// A line created here gets only the fields assigned below. The rest
							// keep their defaults.
							if (pRICEAGREEMENT == null) list.Add(pRICEAGREEMENT = new PRICEAGREEMENT());
							pRICEAGREEMENT.CARDID = (int)lookCards.EditValue;
							pRICEAGREEMENT.ACTIVE = 1;
							pRICEAGREEMENT.AGREEMENTID = (int)lookBaglantilar.EditValue;
							pRICEAGREEMENT.PRODUCTID = Convert.ToInt32(row["id"]);
							// The price is taken from yeniBirim as the edit handlers last computed
							// it, not recomputed from the difference here.
							pRICEAGREEMENT.PRICE = Convert.ToDouble(row["yeniBirim"]);
							pRICEAGREEMENT.CURRENCYID = (int)lookCurrency.EditValue;
							// The branch comes from SingleSharedPrimal.subeID, so an existing
							// line's copied branch is overwritten when its price changes.
							pRICEAGREEMENT.BRANCHID = SingleSharedPrimal.subeID;
						}
					}
				}
				// InsertPRICEAGREEMENT is given the card and agreement ids as well as the rows,
				// and it is called even when the list is empty, i.e. when no row has a difference.
				e.Result = garleniaRepository.InsertPRICEAGREEMENT(list, (int)lookCards.EditValue, (int)lookBaglantilar.EditValue);
				// The repository's return value is overwritten here. Reaching this line is what
				// RunWorkerCompleted checks as success, so any exception above leaves Result null
				// and shows the error box instead.
				e.Result = "ok";
			}
			catch (Exception ex)
			{
				// On failure the overlay is closed here and again in RunWorkerCompleted, since
				// Result stays null. CloseProgressPanel is called twice on the same handle.
				CloseProgressPanel(handle);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", base.Name);
			}
		}

		/// <summary>
		/// Runs on the UI thread after DoWork returns. DoWork catches every exception, so e.Error
		/// stays null and reading e.Result does not throw.
		/// </summary>
		private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Appending string.Empty turns a null Result into "", so the comparison never
				// dereferences null.
				if (e.Result?.ToString() + string.Empty == "ok")
				{
					// Setting DialogResult before Close lets a ShowDialog caller see the save
					// succeeded.
					base.DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					CloseProgressPanel(handle);
					XtraMessageBox.Show("Hata");
				}
			}
			catch (Exception ex)
			{
				CloseProgressPanel(handle);
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void comboAktif_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is "PASİF" in the Items order, so passive shows gray and active shows green.
			if (comboAktif.SelectedIndex == 0)
				comboAktif.BackColor = Color.DarkGray;
			else
				comboAktif.BackColor = Color.DarkGreen;
		}

		private void lookCards_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The agreement is cleared before its data source is replaced, so a stale
				// agreement id is never paired with the new card. Setting it to null also empties
				// the grid through lookBaglantilar_EditValueChanged.
				lookBaglantilar.EditValue = null;
				garleniaRepository garleniaRepository = new garleniaRepository();
				// The cast throws when the card is cleared to null; the catch logs it and the
				// agreement list is left as it was.
				lookBaglantilar.Properties.DataSource = garleniaRepository.GetCARDAGREEMENTS((int)lookCards.EditValue, 1, 2);
				lookBaglantilar.Properties.DisplayMember = "EXPLANATION";
				lookBaglantilar.Properties.ValueMember = "ID";
				// The agreement editor starts hidden and is first shown once a card is chosen.
				lookBaglantilar.Enabled = true;
				lookBaglantilar.Visible = true;
				// In edit mode the stored agreement is reselected after the list reloads, which
				// rebuilds the grid with the saved prices.
				if (main != null)
					lookBaglantilar.EditValue = main.AGREEMENTID;
				// The price-list and bulk-difference group starts disabled and is unlocked only
				// here, after a card is set.
				groupControl2.Enabled = true;
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookHesaplar_EditValueChanged", "object", base.Name);
			}
		}

		private void lookSFID_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Changing the price list reruns the full grid build for the current agreement, so
				// differences entered so far are discarded.
				lookBaglantilar_EditValueChanged(null, null);
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "lookHesaplar_EditValueChanged", "object", base.Name);
			}
		}

		/// <summary>
		/// Every row is recomputed, not only the edited cell's row.
		/// </summary>
		private void gridViewAyarlar_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				foreach (DataRow row in dtMalzeme.Rows)
				{
					// The cell text has its dot turned into a comma before conversion, so the
					// value is read with a comma as the decimal separator.
					object value = row["ozelfiyat"].ToString().Replace(".", ",");
					double num = Convert.ToDouble(value);
					// The new price is list price plus difference, e.g. 100 + (-5) = 95. If either
					// the list price or the difference is zero, both new price and difference are
					// reset to 0, so such a row is never saved.
					if (Convert.ToDouble(row["ozelfiyat"]) != 0.0 && Convert.ToDouble(row["birimFiyat"]) != 0.0)
					{
						row["yeniBirim"] = Convert.ToDouble(row["birimFiyat"]) + num;
					}
					else
					{
						row["yeniBirim"] = 0;
						row["ozelfiyat"] = 0;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "gridViewAyarlar_CellValueChanged", "object", base.Name);
			}
		}

		/// <summary>
		/// Fires on each value change of the bulk field. Entering 0 resets every row's difference
		/// and new price to 0 through the else branch. Before any agreement is loaded, dtMalzeme is
		/// null and the loop throws into the catch.
		/// </summary>
		private void textEdit1_EditValueChanged(object sender, EventArgs e)
		{
			if (textEdit1.Text != string.Empty)
			{
				try
				{
					foreach (DataRow row in dtMalzeme.Rows)
					{
						// The bulk value overwrites every row's difference, including ones entered
						// per item, and then gets the same recompute as a cell edit. An empty text
						// leaves the rows untouched.
						row["ozelfiyat"] = textEdit1.Text;
						object value = row["ozelfiyat"].ToString().Replace(".", ",");
						double num = Convert.ToDouble(value);
						if (Convert.ToDouble(row["ozelfiyat"]) != 0.0 && Convert.ToDouble(row["birimFiyat"]) != 0.0)
						{
							row["yeniBirim"] = Convert.ToDouble(row["birimFiyat"]) + num;
						}
						else
						{
							row["yeniBirim"] = 0;
							row["ozelfiyat"] = 0;
						}
					}
				}
				catch (Exception ex)
				{
					Logger.AddLog(ex);
					logop.DataErors(ex.Message + "\n" + ex.StackTrace, "textEdit1_EditValueChanged", "object", base.Name);
				}
			}
		}

		private void lookBaglantilar_EditValueChanged(object sender, EventArgs e)
		{
			// A null agreement, as set when the card changes, just empties the grid and skips all
			// repository calls.
			if (lookBaglantilar.EditValue == null)
			{
				grid_ayarlar.DataSource = null;
				return;
			}
			try
			{
				garleniaRepository garleniaRepository = new garleniaRepository();
				agrementList = garleniaRepository.GetCardPRICEAGREEMENT((int)lookCards.EditValue, (int)lookBaglantilar.EditValue);
				// The selected price-list row must be a DataRowView. It is only read when lookSFID
				// has a value.
				DataRowView dataRowView = (DataRowView)lookSFID.GetSelectedDataRow();
				// With no list chosen, GetPRICEMODELLast(0) supplies the prices. Otherwise the
				// selected row's SFID and PRICEGROUP pick the list, which is why lookSFID's
				// ValueMember is ID but the row fields are read here.
				List<PRICEMODEL> list = ((lookSFID.EditValue == null) ? garleniaRepository.GetPRICEMODELLast(0) : garleniaRepository.GetPRICEMODEL(Convert.ToInt32(dataRowView["SFID"]), Convert.ToInt32(dataRowView["PRICEGROUP"])));
				dtMalzeme = new DataTable();
				// Column names must stay equal to the grid columns' FieldName values set in
				// InitializeComponent, or cells show nothing.
				dtMalzeme.Columns.Add("name");
				dtMalzeme.Columns.Add("birimFiyat");
				dtMalzeme.Columns.Add("ozelFiyat");
				dtMalzeme.Columns.Add("yeniBirim");
				dtMalzeme.Columns.Add("id");
				foreach (PRICEMODEL item in list)
				{
					// The five values go to name, birimFiyat, ozelFiyat, yeniBirim and id in that
					// order, so the id column is filled from PRODUCTNAME. Reordering the
					// Columns.Add calls above changes which value lands where.
					dtMalzeme.Rows.Add(item.PRICEPRODUCTS.PRODUCT, item.PRICE, 0, 0, item.PRODUCTNAME);
				}
				// Bound once with the list prices alone. It is bound again after the stored prices
				// are applied.
				grid_ayarlar.DataSource = dtMalzeme;
				foreach (DataRow row in dtMalzeme.Rows)
				{
					row["yeniBirim"] = 0;
				}
				// A product that is in the agreement but not in the chosen price list gets no row
				// and is not shown.
				foreach (PRICEAGREEMENT agrement in agrementList)
				{
					try
					{
						// Each stored agreement price is written back onto its product row by
						// matching the id column as a string. A product missing from the current
						// list throws on [0], and the empty catch skips that agreement.
						dtMalzeme.Select("id = '" + agrement.PRODUCTID.ToString() + "'")[0]["yeniBirim"] = agrement.PRICE;
						// The difference is rebuilt as agreement price minus list price, e.g. 120
						// stored against a list price of 100 gives 20. A null stored price leaves
						// the difference null.
						dtMalzeme.Select("id = '" + agrement.PRODUCTID.ToString() + "'")[0]["ozelFiyat"] = ((!agrement.PRICE.HasValue) ? null : new double?(agrement.PRICE.Value - Convert.ToDouble(dtMalzeme.Select("id = '" + agrement.PRODUCTID.ToString() + "'")[0]["birimFiyat"])));
					}
					catch
					{
					}
				}
				grid_ayarlar.DataSource = dtMalzeme;
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void backgroundWorkerLoad_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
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
			}
			catch (Exception ex)
			{
				Logger.AddLog(ex);
				logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_RunWorkerCompleted", "object", base.Name);
			}
		}

		private void groupControl2_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// components owns the binding sources and the error provider, so disposing it releases
		/// them with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires every event handler above. The grid columns bind by
		/// FieldName to name, ozelFiyat, birimFiyat and yeniBirim. Only the difference column is
		/// editable, and the n4 numeric mask applies to it and to the bulk field.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(BaglantiliFiyatEkle));
			repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			groupControl1 = new GroupControl();
			labelControl3 = new LabelControl();
			lookCurrency = new LookUpEdit();
			cURRENCIESBindingSource = new BindingSource(components);
			groupControl2 = new GroupControl();
			labelControl2 = new LabelControl();
			textEdit1 = new TextEdit();
			lookSFID = new LookUpEdit();
			labelControl7 = new LabelControl();
			lookBaglantilar = new LookUpEdit();
			aGREEMENTSBindingSource = new BindingSource(components);
			lookCards = new LookUpEdit();
			cARDSBindingSource = new BindingSource(components);
			labelControl1 = new LabelControl();
			labelControl19 = new LabelControl();
			labelControl21 = new LabelControl();
			comboAktif = new ComboBoxEdit();
			mAINSTOCKBindingSource = new BindingSource(components);
			btnKaydet = new SimpleButton();
			dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			backgroundWorkerSave = new BackgroundWorker();
			grid_ayarlar = new GridControl();
			gridViewAyarlar = new GridView();
			kodColumn = new GridColumn();
			gridColumnBirimFark = new GridColumn();
			gridClmListeFiyati = new GridColumn();
			gridColumnSonFiyat = new GridColumn();
			backgroundWorkerLoad = new BackgroundWorker();
			((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
			((ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((ISupportInitialize)lookCurrency.Properties).BeginInit();
			((ISupportInitialize)cURRENCIESBindingSource).BeginInit();
			((ISupportInitialize)groupControl2).BeginInit();
			groupControl2.SuspendLayout();
			((ISupportInitialize)textEdit1.Properties).BeginInit();
			((ISupportInitialize)lookSFID.Properties).BeginInit();
			((ISupportInitialize)lookBaglantilar.Properties).BeginInit();
			((ISupportInitialize)aGREEMENTSBindingSource).BeginInit();
			((ISupportInitialize)lookCards.Properties).BeginInit();
			((ISupportInitialize)cARDSBindingSource).BeginInit();
			((ISupportInitialize)comboAktif.Properties).BeginInit();
			((ISupportInitialize)mAINSTOCKBindingSource).BeginInit();
			((ISupportInitialize)dxErrorProvider1).BeginInit();
			((ISupportInitialize)grid_ayarlar).BeginInit();
			((ISupportInitialize)gridViewAyarlar).BeginInit();
			SuspendLayout();
			repositoryItemTextEdit1.AllowMouseWheel = false;
			repositoryItemTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
			repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			repositoryItemTextEdit1.AutoHeight = false;
			repositoryItemTextEdit1.Mask.BeepOnError = true;
			repositoryItemTextEdit1.Mask.EditMask = "n4";
			repositoryItemTextEdit1.Mask.MaskType = MaskType.Numeric;
			repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
			repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
			repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			groupControl1.Controls.Add(labelControl3);
			groupControl1.Controls.Add(lookCurrency);
			groupControl1.Controls.Add(groupControl2);
			groupControl1.Controls.Add(lookBaglantilar);
			groupControl1.Controls.Add(lookCards);
			groupControl1.Controls.Add(labelControl1);
			groupControl1.Controls.Add(labelControl19);
			groupControl1.Controls.Add(labelControl21);
			groupControl1.Controls.Add(comboAktif);
			groupControl1.Location = new Point(4, 12);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new Size(549, 237);
			groupControl1.TabIndex = 0;
			groupControl1.Text = "Bağlantı Fiyat Bilgileri";
			labelControl3.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Location = new Point(13, 106);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new Size(76, 21);
			labelControl3.TabIndex = 70;
			labelControl3.Text = "Para Birimi";
			lookCurrency.Location = new Point(111, 103);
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
			lookCurrency.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("CURRENCYNAME", "Birim") });
			lookCurrency.Properties.DataSource = cURRENCIESBindingSource;
			lookCurrency.Properties.DisplayMember = "CURRENCYNAME";
			lookCurrency.Properties.NullText = "Birim Seçiniz";
			lookCurrency.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
			lookCurrency.Properties.ValueMember = "ID";
			lookCurrency.Size = new Size(430, 28);
			lookCurrency.TabIndex = 69;
			cURRENCIESBindingSource.DataSource = typeof(CURRENCIES);
			groupControl2.Controls.Add(labelControl2);
			groupControl2.Controls.Add(textEdit1);
			groupControl2.Controls.Add(lookSFID);
			groupControl2.Controls.Add(labelControl7);
			groupControl2.Enabled = false;
			groupControl2.Location = new Point(13, 137);
			groupControl2.Name = "groupControl2";
			groupControl2.Size = new Size(528, 93);
			groupControl2.TabIndex = 68;
			groupControl2.Text = "Listeye Bağlı Fiyatlar";
			groupControl2.Paint += new PaintEventHandler(groupControl2_Paint);
			labelControl2.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Location = new Point(10, 69);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(68, 13);
			labelControl2.TabIndex = 68;
			labelControl2.Text = "Toplu Eksi (-)";
			textEdit1.EditValue = "0,00";
			textEdit1.Location = new Point(93, 63);
			textEdit1.Name = "textEdit1";
			textEdit1.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
			textEdit1.Properties.Appearance.Options.UseFont = true;
			textEdit1.Properties.Appearance.Options.UseTextOptions = true;
			textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			textEdit1.Properties.Mask.EditMask = "n4";
			textEdit1.Properties.Mask.MaskType = MaskType.Numeric;
			textEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
			textEdit1.Properties.NullText = "0";
			textEdit1.Size = new Size(426, 24);
			textEdit1.TabIndex = 67;
			textEdit1.EditValueChanged += new EventHandler(textEdit1_EditValueChanged);
			lookSFID.Location = new Point(93, 30);
			lookSFID.Name = "lookSFID";
			lookSFID.Properties.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			lookSFID.Properties.Appearance.Options.UseFont = true;
			lookSFID.Properties.Appearance.Options.UseTextOptions = true;
			lookSFID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lookSFID.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			lookSFID.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("SFID", "Liste"), new LookUpColumnInfo("FiyatGrup", "Fiyat Gurubu") });
			lookSFID.Properties.NullText = "Standart Liste Seçiniz";
			lookSFID.Size = new Size(426, 24);
			lookSFID.TabIndex = 65;
			lookSFID.EditValueChanged += new EventHandler(lookSFID_EditValueChanged);
			labelControl7.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
			labelControl7.Appearance.Options.UseFont = true;
			labelControl7.Location = new Point(10, 36);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new Size(77, 13);
			labelControl7.TabIndex = 66;
			labelControl7.Text = "Liste Numarası";
			lookBaglantilar.Location = new Point(111, 69);
			lookBaglantilar.Name = "lookBaglantilar";
			lookBaglantilar.Properties.Appearance.BackColor = Color.FromArgb(255, 192, 192);
			lookBaglantilar.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			lookBaglantilar.Properties.Appearance.Options.UseBackColor = true;
			lookBaglantilar.Properties.Appearance.Options.UseFont = true;
			lookBaglantilar.Properties.AppearanceFocused.BackColor = Color.Black;
			lookBaglantilar.Properties.AppearanceFocused.ForeColor = Color.White;
			lookBaglantilar.Properties.AppearanceFocused.Options.UseBackColor = true;
			lookBaglantilar.Properties.AppearanceFocused.Options.UseForeColor = true;
			lookBaglantilar.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			lookBaglantilar.Properties.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("DATE", "Tarih", 47, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("EXPLANATION", "Adı", 112, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("EX2", "Açıklama", 36, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
				new LookUpColumnInfo("AMOUNT", "Miktar", 77, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)
			});
			lookBaglantilar.Properties.DataSource = aGREEMENTSBindingSource;
			lookBaglantilar.Properties.DisplayMember = "EX2";
			lookBaglantilar.Properties.NullText = "Bağlantı Seçiniz";
			lookBaglantilar.Properties.ValueMember = "ID";
			lookBaglantilar.Size = new Size(430, 28);
			lookBaglantilar.TabIndex = 32;
			lookBaglantilar.Visible = false;
			lookBaglantilar.EditValueChanged += new EventHandler(lookBaglantilar_EditValueChanged);
			aGREEMENTSBindingSource.DataSource = typeof(AGREEMENTS);
			lookCards.Location = new Point(111, 35);
			lookCards.Name = "lookCards";
			lookCards.Properties.Appearance.BackColor = Color.FromArgb(192, 255, 255);
			lookCards.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			lookCards.Properties.Appearance.Options.UseBackColor = true;
			lookCards.Properties.Appearance.Options.UseFont = true;
			lookCards.Properties.AppearanceFocused.BackColor = Color.Black;
			lookCards.Properties.AppearanceFocused.ForeColor = Color.White;
			lookCards.Properties.AppearanceFocused.Options.UseBackColor = true;
			lookCards.Properties.AppearanceFocused.Options.UseForeColor = true;
			lookCards.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			lookCards.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("NAME", "Kart Adı"), new LookUpColumnInfo("TCN", "TCN"), new LookUpColumnInfo("VGN", "VGN") });
			lookCards.Properties.DataSource = cARDSBindingSource;
			lookCards.Properties.DisplayMember = "NAME";
			lookCards.Properties.NullText = "Cari Seçiniz";
			lookCards.Properties.ValueMember = "ID";
			lookCards.Size = new Size(430, 28);
			lookCards.TabIndex = 0;
			lookCards.EditValueChanged += new EventHandler(lookCards_EditValueChanged);
			cARDSBindingSource.DataSource = typeof(CARDS);
			labelControl1.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Location = new Point(13, 38);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(60, 21);
			labelControl1.TabIndex = 25;
			labelControl1.Text = "Cari Kart";
			labelControl19.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			labelControl19.Appearance.Options.UseFont = true;
			labelControl19.Location = new Point(13, 72);
			labelControl19.Name = "labelControl19";
			labelControl19.Size = new Size(56, 21);
			labelControl19.TabIndex = 15;
			labelControl19.Text = "Bağlantı";
			labelControl21.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			labelControl21.Appearance.Options.UseFont = true;
			labelControl21.Location = new Point(13, 72);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new Size(49, 21);
			labelControl21.TabIndex = 19;
			labelControl21.Text = "Durum";
			labelControl21.Visible = false;
			comboAktif.EditValue = "AKTİF";
			comboAktif.Location = new Point(111, 69);
			comboAktif.Name = "comboAktif";
			comboAktif.Properties.Appearance.BackColor = Color.DarkGreen;
			comboAktif.Properties.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			comboAktif.Properties.Appearance.ForeColor = Color.White;
			comboAktif.Properties.Appearance.Options.UseBackColor = true;
			comboAktif.Properties.Appearance.Options.UseFont = true;
			comboAktif.Properties.Appearance.Options.UseForeColor = true;
			comboAktif.Properties.Appearance.Options.UseTextOptions = true;
			comboAktif.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			comboAktif.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			comboAktif.Properties.ButtonsStyle = BorderStyles.UltraFlat;
			comboAktif.Properties.Items.AddRange(new object[] { "PASİF", "AKTİF" });
			comboAktif.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			comboAktif.Size = new Size(275, 28);
			comboAktif.TabIndex = 11;
			comboAktif.Visible = false;
			comboAktif.SelectedIndexChanged += new EventHandler(comboAktif_SelectedIndexChanged);
			mAINSTOCKBindingSource.DataSource = typeof(MAINSTOCK);
			btnKaydet.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			btnKaydet.Appearance.Options.UseFont = true;
			btnKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKaydet.ImageOptions.SvgImage");
			btnKaydet.Location = new Point(4, 721);
			btnKaydet.Name = "btnKaydet";
			btnKaydet.Size = new Size(548, 32);
			btnKaydet.TabIndex = 12;
			btnKaydet.Text = "Kaydet - F2";
			btnKaydet.Click += new EventHandler(btnKaydet_Click);
			dxErrorProvider1.ContainerControl = this;
			backgroundWorkerSave.DoWork += new DoWorkEventHandler(backgroundWorkerSave_DoWork);
			backgroundWorkerSave.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerSave_RunWorkerCompleted);
			grid_ayarlar.EmbeddedNavigator.Buttons.Append.Visible = false;
			grid_ayarlar.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			grid_ayarlar.EmbeddedNavigator.Buttons.Edit.Visible = false;
			grid_ayarlar.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			grid_ayarlar.EmbeddedNavigator.Buttons.First.Hint = "En Başa Git";
			grid_ayarlar.EmbeddedNavigator.Buttons.Last.Hint = "En Sona Git";
			grid_ayarlar.EmbeddedNavigator.Buttons.Next.Hint = "Sonraki";
			grid_ayarlar.EmbeddedNavigator.Buttons.NextPage.Hint = "Sonraki Sayfa";
			grid_ayarlar.EmbeddedNavigator.Buttons.Prev.Hint = "Önceki";
			grid_ayarlar.EmbeddedNavigator.Buttons.PrevPage.Hint = "Önceki Sayfa";
			grid_ayarlar.EmbeddedNavigator.Buttons.Remove.Hint = "Satırı Seç ve Sil";
			grid_ayarlar.Location = new Point(4, 255);
			grid_ayarlar.MainView = gridViewAyarlar;
			grid_ayarlar.Name = "grid_ayarlar";
			grid_ayarlar.Size = new Size(549, 460);
			grid_ayarlar.TabIndex = 34;
			grid_ayarlar.ViewCollection.AddRange(new BaseView[] { gridViewAyarlar });
			gridViewAyarlar.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.ColumnFilterButton.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(223, 240, 163);
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(223, 240, 163);
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.Empty.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.Empty.BackColor2 = Color.White;
			gridViewAyarlar.Appearance.Empty.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.EvenRow.BackColor = Color.FromArgb(248, 249, 173);
			gridViewAyarlar.Appearance.EvenRow.BorderColor = Color.FromArgb(248, 249, 173);
			gridViewAyarlar.Appearance.EvenRow.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.EvenRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.EvenRow.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.EvenRow.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.FilterCloseButton.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.FilterCloseButton.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.FilterCloseButton.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.FilterCloseButton.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.FilterPanel.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.FilterPanel.BackColor2 = Color.White;
			gridViewAyarlar.Appearance.FilterPanel.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.FilterPanel.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FilterPanel.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.FixedLine.BackColor = Color.FromArgb(139, 159, 69);
			gridViewAyarlar.Appearance.FixedLine.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FocusedCell.BackColor = Color.White;
			gridViewAyarlar.Appearance.FocusedCell.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.FocusedCell.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FocusedCell.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.FocusedRow.BackColor = Color.FromArgb(129, 152, 49);
			gridViewAyarlar.Appearance.FocusedRow.BorderColor = Color.FromArgb(144, 167, 62);
			gridViewAyarlar.Appearance.FocusedRow.ForeColor = Color.White;
			gridViewAyarlar.Appearance.FocusedRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FocusedRow.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.FocusedRow.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.FooterPanel.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.FooterPanel.BorderColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.FooterPanel.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.FooterPanel.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.FooterPanel.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.FooterPanel.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.GroupButton.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.GroupButton.BorderColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.GroupButton.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.GroupButton.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.GroupButton.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.GroupButton.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.GroupFooter.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.GroupFooter.BorderColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.GroupFooter.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.GroupFooter.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.GroupFooter.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.GroupFooter.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.GroupPanel.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.GroupPanel.BackColor2 = Color.White;
			gridViewAyarlar.Appearance.GroupPanel.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.GroupPanel.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.GroupPanel.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.GroupRow.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.GroupRow.BorderColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.GroupRow.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.GroupRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.GroupRow.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.GroupRow.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.HeaderPanel.BackColor = Color.FromArgb(180, 214, 115);
			gridViewAyarlar.Appearance.HeaderPanel.BorderColor = Color.FromArgb(180, 214, 115);
			gridViewAyarlar.Appearance.HeaderPanel.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.HeaderPanel.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.HeaderPanel.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.HeaderPanel.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.HideSelectionRow.BackColor = Color.FromArgb(155, 176, 84);
			gridViewAyarlar.Appearance.HideSelectionRow.ForeColor = Color.White;
			gridViewAyarlar.Appearance.HideSelectionRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.HideSelectionRow.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.HorzLine.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.HorzLine.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.OddRow.BackColor = Color.FromArgb(223, 240, 163);
			gridViewAyarlar.Appearance.OddRow.BorderColor = Color.FromArgb(223, 240, 163);
			gridViewAyarlar.Appearance.OddRow.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.OddRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.OddRow.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.OddRow.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.Preview.BackColor = Color.FromArgb(64, 64, 64);
			gridViewAyarlar.Appearance.Preview.BackColor2 = Color.FromArgb(192, 192, 0);
			gridViewAyarlar.Appearance.Preview.BorderColor = Color.FromArgb(252, 255, 220);
			gridViewAyarlar.Appearance.Preview.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
			gridViewAyarlar.Appearance.Preview.ForeColor = Color.White;
			gridViewAyarlar.Appearance.Preview.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.Preview.Options.UseBorderColor = true;
			gridViewAyarlar.Appearance.Preview.Options.UseFont = true;
			gridViewAyarlar.Appearance.Preview.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.Row.BackColor = Color.FromArgb(248, 249, 173);
			gridViewAyarlar.Appearance.Row.ForeColor = Color.Black;
			gridViewAyarlar.Appearance.Row.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.Row.Options.UseForeColor = true;
			gridViewAyarlar.Appearance.RowSeparator.BackColor = Color.FromArgb(207, 229, 128);
			gridViewAyarlar.Appearance.RowSeparator.BackColor2 = Color.White;
			gridViewAyarlar.Appearance.RowSeparator.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.SelectedRow.BackColor = Color.FromArgb(144, 167, 62);
			gridViewAyarlar.Appearance.SelectedRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.TopNewRow.BackColor = Color.White;
			gridViewAyarlar.Appearance.TopNewRow.Options.UseBackColor = true;
			gridViewAyarlar.Appearance.VertLine.BackColor = Color.FromArgb(162, 194, 102);
			gridViewAyarlar.Appearance.VertLine.Options.UseBackColor = true;
			gridViewAyarlar.Columns.AddRange(new GridColumn[] { kodColumn, gridColumnBirimFark, gridClmListeFiyati, gridColumnSonFiyat });
			gridViewAyarlar.GridControl = grid_ayarlar;
			gridViewAyarlar.Name = "gridViewAyarlar";
			gridViewAyarlar.OptionsCustomization.AllowFilter = false;
			gridViewAyarlar.OptionsCustomization.AllowGroup = false;
			gridViewAyarlar.OptionsCustomization.AllowSort = false;
			gridViewAyarlar.OptionsDetail.AllowZoomDetail = false;
			gridViewAyarlar.OptionsDetail.EnableMasterViewMode = false;
			gridViewAyarlar.OptionsDetail.ShowDetailTabs = false;
			gridViewAyarlar.OptionsFilter.AllowColumnMRUFilterList = false;
			gridViewAyarlar.OptionsHint.ShowCellHints = false;
			gridViewAyarlar.OptionsHint.ShowColumnHeaderHints = false;
			gridViewAyarlar.OptionsHint.ShowFooterHints = false;
			gridViewAyarlar.OptionsMenu.EnableColumnMenu = false;
			gridViewAyarlar.OptionsMenu.EnableFooterMenu = false;
			gridViewAyarlar.OptionsMenu.EnableGroupPanelMenu = false;
			gridViewAyarlar.OptionsPrint.EnableAppearanceEvenRow = true;
			gridViewAyarlar.OptionsPrint.PrintPreview = true;
			gridViewAyarlar.OptionsView.AutoCalcPreviewLineCount = true;
			gridViewAyarlar.OptionsView.EnableAppearanceEvenRow = true;
			gridViewAyarlar.OptionsView.EnableAppearanceOddRow = true;
			gridViewAyarlar.OptionsView.ShowDetailButtons = false;
			gridViewAyarlar.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
			gridViewAyarlar.OptionsView.ShowGroupPanel = false;
			gridViewAyarlar.OptionsView.ShowIndicator = false;
			gridViewAyarlar.OptionsView.ShowPreview = true;
			gridViewAyarlar.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
			gridViewAyarlar.CellValueChanged += new CellValueChangedEventHandler(gridViewAyarlar_CellValueChanged);
			kodColumn.AppearanceCell.BackColor = Color.Aqua;
			kodColumn.AppearanceCell.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			kodColumn.AppearanceCell.Options.UseBackColor = true;
			kodColumn.AppearanceCell.Options.UseFont = true;
			kodColumn.AppearanceHeader.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
			kodColumn.AppearanceHeader.ForeColor = Color.Black;
			kodColumn.AppearanceHeader.Options.UseFont = true;
			kodColumn.AppearanceHeader.Options.UseForeColor = true;
			kodColumn.Caption = "Malzeme Adı";
			kodColumn.FieldName = "name";
			kodColumn.Name = "kodColumn";
			kodColumn.OptionsColumn.AllowEdit = false;
			kodColumn.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
			kodColumn.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "kod", "Adet: {0}", 0) });
			kodColumn.Visible = true;
			kodColumn.VisibleIndex = 0;
			kodColumn.Width = 266;
			gridColumnBirimFark.AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);
			gridColumnBirimFark.AppearanceCell.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
			gridColumnBirimFark.AppearanceCell.Options.UseBackColor = true;
			gridColumnBirimFark.AppearanceCell.Options.UseFont = true;
			gridColumnBirimFark.AppearanceCell.Options.UseTextOptions = true;
			gridColumnBirimFark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumnBirimFark.AppearanceHeader.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			gridColumnBirimFark.AppearanceHeader.Options.UseFont = true;
			gridColumnBirimFark.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnBirimFark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumnBirimFark.Caption = "Birim Fark";
			gridColumnBirimFark.ColumnEdit = repositoryItemTextEdit1;
			gridColumnBirimFark.DisplayFormat.FormatString = "n4";
			gridColumnBirimFark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumnBirimFark.FieldName = "ozelFiyat";
			gridColumnBirimFark.Name = "gridColumnBirimFark";
			gridColumnBirimFark.Visible = true;
			gridColumnBirimFark.VisibleIndex = 1;
			gridColumnBirimFark.Width = 110;
			gridClmListeFiyati.AppearanceCell.Options.UseTextOptions = true;
			gridClmListeFiyati.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridClmListeFiyati.AppearanceHeader.Options.UseTextOptions = true;
			gridClmListeFiyati.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridClmListeFiyati.Caption = "Liste Fiyatı";
			gridClmListeFiyati.ColumnEdit = repositoryItemTextEdit1;
			gridClmListeFiyati.FieldName = "birimFiyat";
			gridClmListeFiyati.Name = "gridClmListeFiyati";
			gridClmListeFiyati.OptionsColumn.AllowEdit = false;
			gridClmListeFiyati.Visible = true;
			gridClmListeFiyati.VisibleIndex = 2;
			gridColumnSonFiyat.AppearanceCell.BackColor = Color.FromArgb(192, 255, 192);
			gridColumnSonFiyat.AppearanceCell.Options.UseBackColor = true;
			gridColumnSonFiyat.AppearanceCell.Options.UseTextOptions = true;
			gridColumnSonFiyat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumnSonFiyat.AppearanceHeader.Options.UseTextOptions = true;
			gridColumnSonFiyat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			gridColumnSonFiyat.Caption = "Özel Fiyat";
			gridColumnSonFiyat.ColumnEdit = repositoryItemTextEdit1;
			gridColumnSonFiyat.FieldName = "yeniBirim";
			gridColumnSonFiyat.Name = "gridColumnSonFiyat";
			gridColumnSonFiyat.OptionsColumn.AllowEdit = false;
			gridColumnSonFiyat.Visible = true;
			gridColumnSonFiyat.VisibleIndex = 3;
			backgroundWorkerLoad.DoWork += new DoWorkEventHandler(backgroundWorkerLoad_DoWork);
			backgroundWorkerLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerLoad_RunWorkerCompleted);
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(560, 758);
			Controls.Add(grid_ayarlar);
			Controls.Add(btnKaydet);
			Controls.Add(groupControl1);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			IconOptions.ShowIcon = false;
			KeyPreview = true;
			Name = "BaglantiliFiyatEkle";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Bağlantılı Fiyat Ekle";
			Load += new EventHandler(StokKartEkle_Load);
			KeyDown += new KeyEventHandler(StokKartEkle_KeyDown);
			((ISupportInitialize)repositoryItemTextEdit1).EndInit();
			((ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			groupControl1.PerformLayout();
			((ISupportInitialize)lookCurrency.Properties).EndInit();
			((ISupportInitialize)cURRENCIESBindingSource).EndInit();
			((ISupportInitialize)groupControl2).EndInit();
			groupControl2.ResumeLayout(false);
			groupControl2.PerformLayout();
			((ISupportInitialize)textEdit1.Properties).EndInit();
			((ISupportInitialize)lookSFID.Properties).EndInit();
			((ISupportInitialize)lookBaglantilar.Properties).EndInit();
			((ISupportInitialize)aGREEMENTSBindingSource).EndInit();
			((ISupportInitialize)lookCards.Properties).EndInit();
			((ISupportInitialize)cARDSBindingSource).EndInit();
			((ISupportInitialize)comboAktif.Properties).EndInit();
			((ISupportInitialize)mAINSTOCKBindingSource).EndInit();
			((ISupportInitialize)dxErrorProvider1).EndInit();
			((ISupportInitialize)grid_ayarlar).EndInit();
			((ISupportInitialize)gridViewAyarlar).EndInit();
			ResumeLayout(false);
		}
	}
}
