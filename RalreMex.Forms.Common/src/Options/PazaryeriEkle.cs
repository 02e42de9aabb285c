/*
 * Creates or edits one marketplace connection record (`Bazaars`) in a dialog. The caller sets
 * `main` (null for a new record) and `look` before showing the form, because Load reads both. Load
 * then fills the controls from `main`, or just sets the default branch. The save button or F2 runs
 * `control()` and then starts the background worker. The worker copies the controls into `main` or
 * a new object, packs the marketplace and status into TypeID, and calls the repository's update or
 * insert. The completed handler closes with OK when the result is "ok", and otherwise shows an
 * error and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using RalreMex.Forms.Common.ServerSide;

namespace RalreMex.Forms.Common.Options;

public class PazaryeriEkle : XtraForm
{
	/// <summary>
	/// Created in Load, and every catch block in the form logs through it after `Logger.AddLog`.
	/// </summary>
	private logOperator logop;

	/// <summary>
	/// When true, Load hides the save button and disables the whole group, which gives a read-only
	/// view.
	/// </summary>
	public bool look = false;

	/// <summary>
	/// The record being edited, or null for a new one. After a save the worker replaces it with the
	/// repository's returned object, so a caller that sees DialogResult.OK can read the stored
	/// record here.
	/// </summary>
	public Bazaars main;

	/// <summary>
	/// The card chosen in the picker or taken from `main.CARDS`. Only its ID is written on save, as
	/// cardID.
	/// </summary>
	private CARDS crdn;

	private SimpleButton btnKaydet;

	private GroupControl groupControl1;

	private TextEdit txtPass;

	private LabelControl labelControl5;

	private LabelControl labelControl1;

	private LabelControl labelControl21;

	private ComboBoxEdit comboAktif;

	private LookUpEdit lookBranch;

	private MemoEdit txtExplanation;

	private TextEdit txtUserName;

	private LabelControl labelControl2;

	private LabelControl labelControl4;

	private BackgroundWorker backgroundWorkerSave;

	public BindingSource bRANCHBindingSource;

	private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

	private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

	public BindingSource wAREHOUSESBindingSource;

	private BindingSource bindingUserTypes;

	private LabelControl labelControl6;

	private ButtonEdit buttonEdit1;

	private LabelControl labelControl3;

	private ComboBoxEdit comboBazaar;

	private TextEdit txtVade;

	private LabelControl labelControl11;

	private TextEdit txtSecret;

	private LabelControl labelControl9;

	private TextEdit txtApiKey;

	private LabelControl labelControl10;

	private TextEdit txtDevID;

	private LabelControl labelControl8;

	private TextEdit txtCode;

	private LabelControl labelControl7;

	public LookUpEdit lookWareHouse;

	private LabelControl labelControl28;

	/// <summary>
	/// Owns the error provider and the binding sources, and is disposed in Dispose.
	/// </summary>
	private IContainer components = null;

	/// <summary>
	/// InitializeComponent must run first because it creates the binding sources that the next
	/// lines assign.
	/// </summary>
	public PazaryeriEkle()
	{
		InitializeComponent();
		UserTypes userTypes = new UserTypes();
		// The warehouse source is assigned here and again in Load. The Load assignment is the one
		// that takes effect when the form is shown.
		bindingUserTypes.DataSource = userTypes.GetDataSource();
		wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
	}

	/// <summary>
	/// Runs once when the form is first shown, after the caller has set `main` and `look`.
	/// </summary>
	private void DepoEkle_Load(object sender, EventArgs e)
	{
		logop = new logOperator();
		try
		{
			progressPanel1.Visible = false;
			wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
			// The marketplace items are the enum values in declaration order. Load and save both
			// rely on that order to map between the combo index and TypeID.
			comboBazaar.Properties.Items.AddRange((System.Collections.ICollection)Enum.GetValues(typeof(Bazaar.BazaarTypes)));
			// A supplied record switches the dialog to edit mode. In that mode the button caption
			// becomes "Güncelle", and the save takes the update path only when the record's ID is
			// non-zero.
			if (main != null)
			{
				int? typeID;
				comboBazaar.Text = main.Name;
				int? typeID2 = main.TypeID;
				int num;
				// A negative TypeID marks a passive connection and a non-negative one an active
				// connection. The save stores an active one's enum value as is and a passive one's
				// plus one, negated, so num is the enum value plus one either way.
				if (typeID2.Value >= 0)
				{
					typeID = main.TypeID;
					num = typeID.Value + 1;
				}
				else
				{
					typeID = main.TypeID;
					num = typeID.Value * -1;
				}
				// The combo item is the enum value: TypeID 2 and TypeID -3 both select Trendyol.
				comboBazaar.SelectedItem = (Bazaar.BazaarTypes)(num - 1);
				typeID = main.TypeID;
				// The Aktif combo holds "PASİF" at index 0 and "AKTİF" at index 1, so the sign of
				// TypeID alone chooses the status.
				if (typeID < 0)
				{
					comboAktif.SelectedIndex = 0;
				}
				else
				{
					comboAktif.SelectedIndex = 1;
				}
				txtCode.EditValue = main.ShortCode;
				txtDevID.EditValue = main.DevID;
				txtApiKey.EditValue = main.ApiKey;
				txtSecret.EditValue = main.Secret;
				txtUserName.EditValue = main.UserName;
				txtPass.EditValue = main.Password;
				lookWareHouse.EditValue = main.WAREHOUSEID;
				lookBranch.EditValue = main.BranchID;
				// The linked card is kept, so an unchanged card still writes the same cardID on
				// save.
				crdn = main.CARDS;
				if (crdn != null)
				{
					buttonEdit1.Text = crdn?.NAME;
				}
				txtVade.EditValue = main.Vade;
				btnKaydet.Text = "Güncelle";
			}
			else
			{
				// A new record starts on the shared current branch, so `control()` passes without
				// a manual branch choice whenever that value is set.
				lookBranch.EditValue = SingleSharedPrimal.subeID;
			}
			// In view-only mode, hiding the button also turns off the F2 shortcut, because the key
			// handler checks the button's visibility.
			if (look)
			{
				btnKaydet.Visible = false;
				groupControl1.Enabled = false;
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "StokKartEkle_Load", "object", this.Name);
		}
	}

	/// <summary>
	/// Both branches fill the same fields in the same order. They differ only in the starting
	/// object and in the repository call at the end.
	/// </summary>
	private void backgroundWorkerSave_DoWork(object sender, DoWorkEventArgs e)
	{
		try
		{
			garleniaRepository garleniaRepository = new garleniaRepository();
			int? typeID;
			// An ID of 0 is treated as not yet stored, and the record is inserted rather than
			// updated.
			if (main != null && main.ID != 0)
			{
				// This value is one more than the selected enum value. It is overwritten below
				// when the connection is active.
				main.TypeID = (int)comboBazaar.SelectedItem + 1;
				main.ShortCode = txtCode.Text;
				main.DevID = txtDevID.Text;
				main.ApiKey = txtApiKey.Text;
				main.Secret = txtSecret.Text;
				main.UserName = txtUserName.Text;
				main.Password = txtPass.Text;
				// The branch is guaranteed non-null by control(), which runs before the worker
				// starts.
				main.BranchID = (int)lookBranch.EditValue;
				// For an active connection, the enum value itself is stored. For a passive one,
				// the value from above is negated, so enum value 2 is stored as -3.
				if (comboAktif.SelectedIndex == 1)
				{
					main.TypeID = (int)comboBazaar.SelectedItem;
				}
				else
				{
					typeID = main.TypeID;
					int? typeID2;
					if (typeID.HasValue)
					{
						typeID2 = typeID * -1;
					}
					else
					{
						typeID2 = null;
					}
					main.TypeID = typeID2;
				}
				// If no card was ever chosen, cardID is saved as null.
				main.cardID = crdn?.ID;
				// An empty Vade box makes Convert.ToInt32 throw. The save then falls into the
				// catch and never sets a result.
				main.Vade = Convert.ToInt32(txtVade.Text);
				main.Name = comboBazaar.Text;
				// A warehouse is optional, so a null EditValue is stored as null.
				main.WAREHOUSEID = (int?)lookWareHouse.EditValue;
				// The repository's returned object replaces main, so later reads see the saved
				// record.
				main = garleniaRepository.updateBazaars(main);
			}
			else
			{
				// A fresh object keeps its default ID and goes to InsertBazaars. A supplied `main`
				// with ID 0 also lands here, and a new object replaces it.
				main = new Bazaars();
				main.TypeID = (int)comboBazaar.SelectedItem + 1;
				main.ShortCode = txtCode.Text;
				main.DevID = txtDevID.Text;
				main.ApiKey = txtApiKey.Text;
				main.Secret = txtSecret.Text;
				main.UserName = txtUserName.Text;
				main.Password = txtPass.Text;
				main.BranchID = (int)lookBranch.EditValue;
				if (comboAktif.SelectedIndex == 1)
				{
					main.TypeID = (int)comboBazaar.SelectedItem;
				}
				else
				{
					typeID = main.TypeID;
					int? typeID2;
					if (typeID.HasValue)
					{
						typeID2 = typeID * -1;
					}
					else
					{
						typeID2 = null;
					}
					main.TypeID = typeID2;
				}
				main.cardID = crdn?.ID;
				main.Vade = Convert.ToInt32(txtVade.Text);
				main.Name = comboBazaar.Text;
				main.WAREHOUSEID = (int?)lookWareHouse.EditValue;
				// As in the update path, the returned object replaces `main`, so the inserted
				// record's stored values are visible to the caller.
				main = garleniaRepository.InsertBazaars(main);
			}
			// "ok" is the only success signal. Any exception leaves Result null, and the completed
			// handler then shows an error.
			e.Result = "ok";
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", this.Name);
		}
	}

	/// <summary>
	/// This stops at the first empty required field and marks only that field, so a second missing
	/// field appears only on the next attempt.
	/// </summary>
	private bool control()
	{
		if (lookBranch.EditValue == null)
		{
			dxErrorProvider1.SetError(lookBranch, "Boş Olamaz");
		}
		else if (comboBazaar.SelectedIndex == -1)
		{
			dxErrorProvider1.SetError(comboBazaar, "Boş Olamaz");
		}
		else
		{
			return true;
		}
		return false;
	}

	private void btnKaydet_Click(object sender, EventArgs e)
	{
		// Clearing first removes the mark from an earlier failed attempt before `control()` places
		// at most one new mark.
		dxErrorProvider1.ClearErrors();
		try
		{
			if (control())
			{
				// The panel is shown before the worker starts and hidden only in the completed
				// handler, whether the save worked or not.
				progressPanel1.Visible = true;
				// BackgroundWorker throws InvalidOperationException if it is already busy, for
				// example after a second F2 during a save. The catch below logs that case.
				backgroundWorkerSave.RunWorkerAsync();
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", this.Name);
		}
	}

	/// <summary>
	/// BackgroundWorker raises this on the UI thread, so closing the form and showing the message
	/// box here touch the controls from their own thread.
	/// </summary>
	private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		try
		{
			// Closing with OK lets the caller know a save happened. Failures keep the dialog open
			// with the entered values.
			if ((e.Result?.ToString() ?? string.Empty) == "ok")
			{
				base.DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				XtraMessageBox.Show("Hata");
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", this.Name);
		}
		// This sits outside the try, so the panel is hidden even if the close or the message box
		// throws.
		progressPanel1.Visible = false;
	}

	/// <summary>
	/// Keys reach this handler before the focused editor because InitializeComponent sets
	/// KeyPreview to true.
	/// </summary>
	private void DepoEkle_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			// Escape closes without setting DialogResult, so the caller cannot treat it as a save.
			this.Close();
		}
		else if (e.KeyCode == Keys.F2 && btnKaydet.Visible)
		{
			// F2 goes through the same validation and background save as a click.
			btnKaydet_Click(null, null);
		}
	}

	private void tabNavigationPage2_Paint(object sender, PaintEventArgs e)
	{
	}

	private void lookupUserTip_EditValueChanged(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// ShowDialog blocks until the picker closes, and its crd is read only after an OK result.
	/// </summary>
	private async void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
	{
		try
		{
			carilerServer carilerServer = new carilerServer();
			carilerServer.ShowDialog();
			if (carilerServer.DialogResult == DialogResult.OK)
			{
				buttonEdit1.Text = carilerServer.crd.NAME;
				// Only a dialog closed with OK replaces the selected card. Cancelling keeps the
				// previous card.
				crdn = carilerServer.crd;
				buttonEdit1.Text = crdn.NAME;
				progressPanel1.Visible = true;
				progressPanel1.Visible = false;
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", this.Name);
		}
	}

	/// <summary>
	/// `components` can be null if InitializeComponent never ran. In that case only the base form
	/// is disposed.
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
	/// Builds and lays out the controls and wires the click, key, load and worker events.
	/// comboAktif gets its two items here in the order "PASİF", "AKTİF", and its EditValue starts
	/// as "AKTİF", so a new record saves as active unless the user changes it. comboBazaar gets its
	/// items in Load, not here. The binding sources start out holding only their item types, and
	/// the constructor and Load later replace the warehouse and user type sources with real data.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalreMex.Forms.Common.Options.PazaryeriEkle));
		DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
		DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
		this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
		this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
		this.txtVade = new DevExpress.XtraEditors.TextEdit();
		this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
		this.txtSecret = new DevExpress.XtraEditors.TextEdit();
		this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
		this.txtApiKey = new DevExpress.XtraEditors.TextEdit();
		this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
		this.txtDevID = new DevExpress.XtraEditors.TextEdit();
		this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
		this.txtCode = new DevExpress.XtraEditors.TextEdit();
		this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
		this.comboBazaar = new DevExpress.XtraEditors.ComboBoxEdit();
		this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
		this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.txtPass = new DevExpress.XtraEditors.TextEdit();
		this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
		this.comboAktif = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lookBranch = new DevExpress.XtraEditors.LookUpEdit();
		this.txtExplanation = new DevExpress.XtraEditors.MemoEdit();
		this.txtUserName = new DevExpress.XtraEditors.TextEdit();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
		this.backgroundWorkerSave = new BackgroundWorker();
		this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
		this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
		this.lookWareHouse = new DevExpress.XtraEditors.LookUpEdit();
		this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
		this.bRANCHBindingSource = new System.Windows.Forms.BindingSource(this.components);
		this.bindingUserTypes = new System.Windows.Forms.BindingSource(this.components);
		this.wAREHOUSESBindingSource = new System.Windows.Forms.BindingSource(this.components);
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
		this.groupControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtVade.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtSecret.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDevID.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBazaar.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookBranch.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookWareHouse.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.bRANCHBindingSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.bindingUserTypes)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.wAREHOUSESBindingSource)).BeginInit();
		this.SuspendLayout();
		this.btnKaydet.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.btnKaydet.Appearance.Options.UseFont = true;
		this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.btnKaydet.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKaydet.ImageOptions.SvgImage");
		this.btnKaydet.Location = new System.Drawing.Point(0, 505);
		this.btnKaydet.Name = "btnKaydet";
		this.btnKaydet.Size = new System.Drawing.Size(420, 32);
		this.btnKaydet.TabIndex = 3;
		this.btnKaydet.Text = "Kaydet - F2";
		this.btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
		this.groupControl1.Controls.Add(this.lookWareHouse);
		this.groupControl1.Controls.Add(this.labelControl28);
		this.groupControl1.Controls.Add(this.txtVade);
		this.groupControl1.Controls.Add(this.labelControl11);
		this.groupControl1.Controls.Add(this.txtSecret);
		this.groupControl1.Controls.Add(this.labelControl9);
		this.groupControl1.Controls.Add(this.txtApiKey);
		this.groupControl1.Controls.Add(this.labelControl10);
		this.groupControl1.Controls.Add(this.txtDevID);
		this.groupControl1.Controls.Add(this.labelControl8);
		this.groupControl1.Controls.Add(this.txtCode);
		this.groupControl1.Controls.Add(this.labelControl7);
		this.groupControl1.Controls.Add(this.comboBazaar);
		this.groupControl1.Controls.Add(this.labelControl6);
		this.groupControl1.Controls.Add(this.buttonEdit1);
		this.groupControl1.Controls.Add(this.labelControl3);
		this.groupControl1.Controls.Add(this.txtPass);
		this.groupControl1.Controls.Add(this.labelControl5);
		this.groupControl1.Controls.Add(this.labelControl1);
		this.groupControl1.Controls.Add(this.labelControl21);
		this.groupControl1.Controls.Add(this.comboAktif);
		this.groupControl1.Controls.Add(this.lookBranch);
		this.groupControl1.Controls.Add(this.txtExplanation);
		this.groupControl1.Controls.Add(this.txtUserName);
		this.groupControl1.Controls.Add(this.labelControl2);
		this.groupControl1.Controls.Add(this.labelControl4);
		this.groupControl1.Location = new System.Drawing.Point(8, 3);
		this.groupControl1.Name = "groupControl1";
		this.groupControl1.Size = new System.Drawing.Size(401, 495);
		this.groupControl1.TabIndex = 1;
		this.groupControl1.Text = "Pazaryeri Bilgileri";
		this.txtVade.Location = new System.Drawing.Point(111, 354);
		this.txtVade.Name = "txtVade";
		this.txtVade.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtVade.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtVade.Properties.Appearance.Options.UseBackColor = true;
		this.txtVade.Properties.Appearance.Options.UseFont = true;
		this.txtVade.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtVade.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtVade.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtVade.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtVade.Properties.Mask.EditMask = "n0";
		this.txtVade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.txtVade.Size = new System.Drawing.Size(275, 28);
		this.txtVade.TabIndex = 70;
		this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl11.Appearance.Options.UseFont = true;
		this.labelControl11.Location = new System.Drawing.Point(7, 357);
		this.labelControl11.Name = "labelControl11";
		this.labelControl11.Size = new System.Drawing.Size(35, 21);
		this.labelControl11.TabIndex = 71;
		this.labelControl11.Text = "Vade";
		this.txtSecret.Location = new System.Drawing.Point(111, 168);
		this.txtSecret.Name = "txtSecret";
		this.txtSecret.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtSecret.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtSecret.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
		this.txtSecret.Properties.Appearance.Options.UseBackColor = true;
		this.txtSecret.Properties.Appearance.Options.UseFont = true;
		this.txtSecret.Properties.Appearance.Options.UseForeColor = true;
		this.txtSecret.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtSecret.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtSecret.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtSecret.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtSecret.Size = new System.Drawing.Size(275, 28);
		this.txtSecret.TabIndex = 67;
		this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl9.Appearance.Options.UseFont = true;
		this.labelControl9.Location = new System.Drawing.Point(7, 171);
		this.labelControl9.Name = "labelControl9";
		this.labelControl9.Size = new System.Drawing.Size(43, 21);
		this.labelControl9.TabIndex = 69;
		this.labelControl9.Text = "Secret";
		this.txtApiKey.Location = new System.Drawing.Point(111, 134);
		this.txtApiKey.Name = "txtApiKey";
		this.txtApiKey.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtApiKey.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtApiKey.Properties.Appearance.Options.UseBackColor = true;
		this.txtApiKey.Properties.Appearance.Options.UseFont = true;
		this.txtApiKey.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtApiKey.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtApiKey.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtApiKey.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtApiKey.Size = new System.Drawing.Size(275, 28);
		this.txtApiKey.TabIndex = 66;
		this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl10.Appearance.Options.UseFont = true;
		this.labelControl10.Location = new System.Drawing.Point(7, 137);
		this.labelControl10.Name = "labelControl10";
		this.labelControl10.Size = new System.Drawing.Size(48, 21);
		this.labelControl10.TabIndex = 68;
		this.labelControl10.Text = "ApiKEy";
		this.txtDevID.Location = new System.Drawing.Point(111, 102);
		this.txtDevID.Name = "txtDevID";
		this.txtDevID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtDevID.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtDevID.Properties.Appearance.Options.UseBackColor = true;
		this.txtDevID.Properties.Appearance.Options.UseFont = true;
		this.txtDevID.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtDevID.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtDevID.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtDevID.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtDevID.Size = new System.Drawing.Size(275, 28);
		this.txtDevID.TabIndex = 64;
		this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl8.Appearance.Options.UseFont = true;
		this.labelControl8.Location = new System.Drawing.Point(7, 105);
		this.labelControl8.Name = "labelControl8";
		this.labelControl8.Size = new System.Drawing.Size(42, 21);
		this.labelControl8.TabIndex = 65;
		this.labelControl8.Text = "DevID";
		this.txtCode.Location = new System.Drawing.Point(111, 68);
		this.txtCode.Name = "txtCode";
		this.txtCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtCode.Properties.Appearance.Options.UseBackColor = true;
		this.txtCode.Properties.Appearance.Options.UseFont = true;
		this.txtCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtCode.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtCode.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtCode.Size = new System.Drawing.Size(275, 28);
		this.txtCode.TabIndex = 62;
		this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl7.Appearance.Options.UseFont = true;
		this.labelControl7.Location = new System.Drawing.Point(7, 71);
		this.labelControl7.Name = "labelControl7";
		this.labelControl7.Size = new System.Drawing.Size(59, 21);
		this.labelControl7.TabIndex = 63;
		this.labelControl7.Text = "Kısa Kod";
		this.comboBazaar.Location = new System.Drawing.Point(111, 34);
		this.comboBazaar.Name = "comboBazaar";
		this.comboBazaar.Properties.Appearance.BackColor = System.Drawing.Color.SaddleBrown;
		this.comboBazaar.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.comboBazaar.Properties.Appearance.ForeColor = System.Drawing.Color.White;
		this.comboBazaar.Properties.Appearance.Options.UseBackColor = true;
		this.comboBazaar.Properties.Appearance.Options.UseFont = true;
		this.comboBazaar.Properties.Appearance.Options.UseForeColor = true;
		this.comboBazaar.Properties.Appearance.Options.UseTextOptions = true;
		this.comboBazaar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.comboBazaar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.comboBazaar.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
		this.comboBazaar.Properties.NullText = "Pazar Seçiniz";
		this.comboBazaar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.comboBazaar.Size = new System.Drawing.Size(275, 28);
		this.comboBazaar.TabIndex = 61;
		this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl6.Appearance.Options.UseFont = true;
		this.labelControl6.Location = new System.Drawing.Point(7, 270);
		this.labelControl6.Name = "labelControl6";
		this.labelControl6.Size = new System.Drawing.Size(28, 21);
		this.labelControl6.TabIndex = 60;
		this.labelControl6.Text = "Cari";
		this.buttonEdit1.Location = new System.Drawing.Point(111, 268);
		this.buttonEdit1.Name = "buttonEdit1";
		this.buttonEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
		this.buttonEdit1.Properties.Appearance.Options.UseFont = true;
		this.buttonEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.buttonEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.buttonEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.buttonEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
		editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
		editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
		serializableAppearanceObject1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		serializableAppearanceObject1.Options.UseFont = true;
		this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
		});
		this.buttonEdit1.Properties.NullText = "Cari Seçiniz";
		this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.buttonEdit1.Size = new System.Drawing.Size(275, 26);
		this.buttonEdit1.TabIndex = 2;
		this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1_ButtonClick);
		this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl3.Appearance.Options.UseFont = true;
		this.labelControl3.Location = new System.Drawing.Point(7, 37);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new System.Drawing.Size(38, 21);
		this.labelControl3.TabIndex = 58;
		this.labelControl3.Text = "Pazar";
		this.txtPass.Location = new System.Drawing.Point(111, 234);
		this.txtPass.Name = "txtPass";
		this.txtPass.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtPass.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtPass.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
		this.txtPass.Properties.Appearance.Options.UseBackColor = true;
		this.txtPass.Properties.Appearance.Options.UseFont = true;
		this.txtPass.Properties.Appearance.Options.UseForeColor = true;
		this.txtPass.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtPass.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtPass.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtPass.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtPass.Size = new System.Drawing.Size(275, 28);
		this.txtPass.TabIndex = 1;
		this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl5.Appearance.Options.UseFont = true;
		this.labelControl5.Location = new System.Drawing.Point(7, 237);
		this.labelControl5.Name = "labelControl5";
		this.labelControl5.Size = new System.Drawing.Size(31, 21);
		this.labelControl5.TabIndex = 24;
		this.labelControl5.Text = "Pass";
		this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl1.Appearance.Options.UseFont = true;
		this.labelControl1.Location = new System.Drawing.Point(7, 391);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(35, 21);
		this.labelControl1.TabIndex = 22;
		this.labelControl1.Text = "Şube";
		this.labelControl21.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl21.Appearance.Options.UseFont = true;
		this.labelControl21.Location = new System.Drawing.Point(7, 459);
		this.labelControl21.Name = "labelControl21";
		this.labelControl21.Size = new System.Drawing.Size(49, 21);
		this.labelControl21.TabIndex = 21;
		this.labelControl21.Text = "Durum";
		this.comboAktif.EditValue = "AKTİF";
		this.comboAktif.Location = new System.Drawing.Point(111, 456);
		this.comboAktif.Name = "comboAktif";
		this.comboAktif.Properties.Appearance.BackColor = System.Drawing.Color.DarkGreen;
		this.comboAktif.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.comboAktif.Properties.Appearance.ForeColor = System.Drawing.Color.White;
		this.comboAktif.Properties.Appearance.Options.UseBackColor = true;
		this.comboAktif.Properties.Appearance.Options.UseFont = true;
		this.comboAktif.Properties.Appearance.Options.UseForeColor = true;
		this.comboAktif.Properties.Appearance.Options.UseTextOptions = true;
		this.comboAktif.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.comboAktif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.comboAktif.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
		this.comboAktif.Properties.Items.AddRange(new object[]
		{
			"PASİF",
			"AKTİF"
		});
		this.comboAktif.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.comboAktif.Size = new System.Drawing.Size(275, 28);
		this.comboAktif.TabIndex = 6;
		this.lookBranch.Location = new System.Drawing.Point(111, 388);
		this.lookBranch.Name = "lookBranch";
		this.lookBranch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.lookBranch.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.lookBranch.Properties.Appearance.Options.UseBackColor = true;
		this.lookBranch.Properties.Appearance.Options.UseFont = true;
		this.lookBranch.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.lookBranch.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.lookBranch.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.lookBranch.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.lookBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookBranch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
		{
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SUBENAME", "Şube")
		});
		this.lookBranch.Properties.DataSource = this.bRANCHBindingSource;
		this.lookBranch.Properties.DisplayMember = "SUBENAME";
		this.lookBranch.Properties.NullText = "Şube Seçiniz";
		this.lookBranch.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
		this.lookBranch.Properties.ValueMember = "ID";
		this.lookBranch.Size = new System.Drawing.Size(275, 28);
		this.lookBranch.TabIndex = 5;
		this.txtExplanation.Enabled = false;
		this.txtExplanation.Location = new System.Drawing.Point(111, 300);
		this.txtExplanation.Name = "txtExplanation";
		this.txtExplanation.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtExplanation.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtExplanation.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtExplanation.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtExplanation.Size = new System.Drawing.Size(275, 48);
		this.txtExplanation.TabIndex = 3;
		this.txtUserName.Location = new System.Drawing.Point(111, 200);
		this.txtUserName.Name = "txtUserName";
		this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
		this.txtUserName.Properties.Appearance.Options.UseFont = true;
		this.txtUserName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.txtUserName.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.txtUserName.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.txtUserName.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.txtUserName.Size = new System.Drawing.Size(275, 28);
		this.txtUserName.TabIndex = 0;
		this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl2.Appearance.Options.UseFont = true;
		this.labelControl2.Enabled = false;
		this.labelControl2.Location = new System.Drawing.Point(7, 301);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(63, 21);
		this.labelControl2.TabIndex = 9;
		this.labelControl2.Text = "Açıklama";
		this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl4.Appearance.Options.UseFont = true;
		this.labelControl4.Location = new System.Drawing.Point(7, 203);
		this.labelControl4.Name = "labelControl4";
		this.labelControl4.Size = new System.Drawing.Size(74, 21);
		this.labelControl4.TabIndex = 7;
		this.labelControl4.Text = "UserName";
		this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerSave_DoWork);
		this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerSave_RunWorkerCompleted);
		this.dxErrorProvider1.ContainerControl = this;
		this.progressPanel1.AnimationSpeed = 6f;
		this.progressPanel1.Appearance.BackColor = System.Drawing.Color.LightGray;
		this.progressPanel1.Appearance.Options.UseBackColor = true;
		this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.progressPanel1.AppearanceCaption.Options.UseFont = true;
		this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
		this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
		this.progressPanel1.Caption = "Yükleniyor";
		this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.progressPanel1.Description = "Lütfen Bekleyin...";
		this.progressPanel1.LineAnimationElementHeight = 8;
		this.progressPanel1.Location = new System.Drawing.Point(82, 56);
		this.progressPanel1.Name = "progressPanel1";
		this.progressPanel1.Size = new System.Drawing.Size(246, 101);
		this.progressPanel1.TabIndex = 5;
		this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
		this.lookWareHouse.Location = new System.Drawing.Point(111, 422);
		this.lookWareHouse.Name = "lookWareHouse";
		this.lookWareHouse.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
		this.lookWareHouse.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.lookWareHouse.Properties.Appearance.Options.UseBackColor = true;
		this.lookWareHouse.Properties.Appearance.Options.UseFont = true;
		this.lookWareHouse.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
		this.lookWareHouse.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
		this.lookWareHouse.Properties.AppearanceFocused.Options.UseBackColor = true;
		this.lookWareHouse.Properties.AppearanceFocused.Options.UseForeColor = true;
		this.lookWareHouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookWareHouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
		{
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WAREHOUSE", "Tür")
		});
		this.lookWareHouse.Properties.DataSource = this.wAREHOUSESBindingSource;
		this.lookWareHouse.Properties.DisplayMember = "WAREHOUSE";
		this.lookWareHouse.Properties.NullText = "Depo Seçiniz";
		this.lookWareHouse.Properties.ValueMember = "ID";
		this.lookWareHouse.Size = new System.Drawing.Size(275, 28);
		this.lookWareHouse.TabIndex = 72;
		this.labelControl28.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.labelControl28.Appearance.Options.UseFont = true;
		this.labelControl28.Location = new System.Drawing.Point(7, 425);
		this.labelControl28.Name = "labelControl28";
		this.labelControl28.Size = new System.Drawing.Size(37, 21);
		this.labelControl28.TabIndex = 73;
		this.labelControl28.Text = "Depo";
		this.bRANCHBindingSource.DataSource = typeof(BRANCH);
		this.bindingUserTypes.DataSource = typeof(UserTypes);
		this.wAREHOUSESBindingSource.DataSource = typeof(WAREHOUSES);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(420, 537);
		this.Controls.Add(this.btnKaydet);
		this.Controls.Add(this.groupControl1);
		this.Controls.Add(this.progressPanel1);
		this.IconOptions.ShowIcon = false;
		this.KeyPreview = true;
		this.Name = "PazaryeriEkle";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Pazaryeri Detayları";
		this.Load += new System.EventHandler(DepoEkle_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(DepoEkle_KeyDown);
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
		this.groupControl1.ResumeLayout(false);
		this.groupControl1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtVade.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtSecret.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtDevID.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboBazaar.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookBranch.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookWareHouse.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.bRANCHBindingSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.bindingUserTypes)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.wAREHOUSESBindingSource)).EndInit();
		this.ResumeLayout(false);
	}
}
