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
	private logOperator logop;

	public bool look = false;

	public Bazaars main;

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

	private IContainer components = null;

	public PazaryeriEkle()
	{
		InitializeComponent();
		UserTypes userTypes = new UserTypes();
		// The warehouse source is assigned here and again in Load. The Load assignment is the one
		// that takes effect when the form is shown.
		bindingUserTypes.DataSource = userTypes.GetDataSource();
		wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
	}

	private void DepoEkle_Load(object sender, EventArgs e)
	{
		logop = new logOperator();
		try
		{
			((Control)(object)progressPanel1).Visible = false;
			wAREHOUSESBindingSource.DataSource = SingleSharedComplex.warehouses;
			// The marketplace items are the enum values in declaration order. Load and save both
			// rely on that order to map between the combo index and TypeID.
			comboBazaar.Properties.Items.AddRange((System.Collections.ICollection)Enum.GetValues(typeof(Bazaar.BazaarTypes)));
			if (main != null)
			{
				int? typeID;
				((Control)(object)comboBazaar).Text = main.Name;
				ComboBoxEdit obj = comboBazaar;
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
				obj.SelectedItem = (Bazaar.BazaarTypes)(num - 1);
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
				((BaseEdit)(object)txtCode).EditValue = main.ShortCode;
				((BaseEdit)(object)txtDevID).EditValue = main.DevID;
				((BaseEdit)(object)txtApiKey).EditValue = main.ApiKey;
				((BaseEdit)(object)txtSecret).EditValue = main.Secret;
				((BaseEdit)(object)txtUserName).EditValue = main.UserName;
				((BaseEdit)(object)txtPass).EditValue = main.Password;
				((BaseEdit)(object)lookWareHouse).EditValue = main.WAREHOUSEID;
				((BaseEdit)(object)lookBranch).EditValue = main.BranchID;
				// The linked card is kept, so an unchanged card still writes the same cardID on
				// save.
				crdn = main.CARDS;
				if (crdn != null)
				{
					((Control)(object)buttonEdit1).Text = crdn?.NAME;
				}
				((BaseEdit)(object)txtVade).EditValue = main.Vade;
				((Control)(object)btnKaydet).Text = "Güncelle";
			}
			else
			{
				((BaseEdit)(object)lookBranch).EditValue = SingleSharedPrimal.subeID;
			}
			// In view-only mode, hiding the button also turns off the F2 shortcut, because the key
			// handler checks the button's visibility.
			if (look)
			{
				((Control)(object)btnKaydet).Visible = false;
				((Control)(object)groupControl1).Enabled = false;
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "StokKartEkle_Load", "object", ((Control)(object)this).Name);
		}
	}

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
				main.ShortCode = ((Control)(object)txtCode).Text;
				main.DevID = ((Control)(object)txtDevID).Text;
				main.ApiKey = ((Control)(object)txtApiKey).Text;
				main.Secret = ((Control)(object)txtSecret).Text;
				main.UserName = ((Control)(object)txtUserName).Text;
				main.Password = ((Control)(object)txtPass).Text;
				// The branch is guaranteed non-null by control(), which runs before the worker
				// starts.
				main.BranchID = (int)((BaseEdit)(object)lookBranch).EditValue;
				// For an active connection, the enum value itself is stored. For a passive one,
				// the value from above is negated, so enum value 2 is stored as -3.
				if (comboAktif.SelectedIndex == 1)
				{
					main.TypeID = (int)comboBazaar.SelectedItem;
				}
				else
				{
					Bazaars bazaars = main;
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
					bazaars.TypeID = typeID2;
				}
				// If no card was ever chosen, cardID is saved as null.
				main.cardID = crdn?.ID;
				// An empty Vade box makes Convert.ToInt32 throw. The save then falls into the
				// catch and never sets a result.
				main.Vade = Convert.ToInt32(((Control)(object)txtVade).Text);
				main.Name = ((Control)(object)comboBazaar).Text;
				// A warehouse is optional, so a null EditValue is stored as null.
				main.WAREHOUSEID = (int?)((BaseEdit)(object)lookWareHouse).EditValue;
				// The repository's returned object replaces main, so later reads see the saved
				// record.
				main = garleniaRepository.updateBazaars(main);
			}
			else
			{
				main = new Bazaars();
				main.TypeID = (int)comboBazaar.SelectedItem + 1;
				main.ShortCode = ((Control)(object)txtCode).Text;
				main.DevID = ((Control)(object)txtDevID).Text;
				main.ApiKey = ((Control)(object)txtApiKey).Text;
				main.Secret = ((Control)(object)txtSecret).Text;
				main.UserName = ((Control)(object)txtUserName).Text;
				main.Password = ((Control)(object)txtPass).Text;
				main.BranchID = (int)((BaseEdit)(object)lookBranch).EditValue;
				if (comboAktif.SelectedIndex == 1)
				{
					main.TypeID = (int)comboBazaar.SelectedItem;
				}
				else
				{
					Bazaars bazaars2 = main;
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
					bazaars2.TypeID = typeID2;
				}
				main.cardID = crdn?.ID;
				main.Vade = Convert.ToInt32(((Control)(object)txtVade).Text);
				main.Name = ((Control)(object)comboBazaar).Text;
				main.WAREHOUSEID = (int?)((BaseEdit)(object)lookWareHouse).EditValue;
				main = garleniaRepository.InsertBazaars(main);
			}
			// "ok" is the only success signal. Any exception leaves Result null, and the completed
			// handler then shows an error.
			e.Result = "ok";
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_DoWork", "object", ((Control)(object)this).Name);
		}
	}

	/// <summary>
	/// This stops at the first empty required field and marks only that field, so a second missing
	/// field appears only on the next attempt.
	/// </summary>
	private bool control()
	{
		if (((BaseEdit)(object)lookBranch).EditValue == null)
		{
			dxErrorProvider1.SetError((Control)(object)lookBranch, "Boş Olamaz");
		}
		else if (comboBazaar.SelectedIndex == -1)
		{
			dxErrorProvider1.SetError((Control)(object)comboBazaar, "Boş Olamaz");
		}
		else
		{
			return true;
		}
		return false;
	}

	private void btnKaydet_Click(object sender, EventArgs e)
	{
		dxErrorProvider1.ClearErrors();
		try
		{
			if (control())
			{
				((Control)(object)progressPanel1).Visible = true;
				backgroundWorkerSave.RunWorkerAsync();
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnKaydet_Click", "object", ((Control)(object)this).Name);
		}
	}

	private void backgroundWorkerSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		try
		{
			// Closing with OK lets the caller know a save happened. Failures keep the dialog open
			// with the entered values.
			if ((e.Result?.ToString() ?? string.Empty) == "ok")
			{
				base.DialogResult = DialogResult.OK;
				((Form)(object)this).Close();
			}
			else
			{
				XtraMessageBox.Show("Hata");
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerSave_RunWorkerCompleted", "object", ((Control)(object)this).Name);
		}
		((Control)(object)progressPanel1).Visible = false;
	}

	private void DepoEkle_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			((Form)(object)this).Close();
		}
		else if (e.KeyCode == Keys.F2 && ((Control)(object)btnKaydet).Visible)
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

	private async void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
	{
		try
		{
			carilerServer carilerServer = new carilerServer();
			((Form)(object)carilerServer).ShowDialog();
			if (((Form)(object)carilerServer).DialogResult == DialogResult.OK)
			{
				((Control)(object)buttonEdit1).Text = carilerServer.crd.NAME;
				// Only a dialog closed with OK replaces the selected card. Cancelling keeps the
				// previous card.
				crdn = carilerServer.crd;
				((Control)(object)buttonEdit1).Text = crdn.NAME;
				((Control)(object)progressPanel1).Visible = true;
				((Control)(object)progressPanel1).Visible = false;
			}
		}
		catch (Exception ex)
		{
			Logger.AddLog(ex);
			logop.DataErors(ex.Message + "\n" + ex.StackTrace, "buttonEdit1_ButtonClick", "object", ((Control)(object)this).Name);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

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
		((System.Windows.Forms.Control)(object)this.groupControl1).SuspendLayout();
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
		((System.Windows.Forms.Control)(object)this).SuspendLayout();
		((BaseStyleControl)(object)this.btnKaydet).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		((BaseStyleControl)(object)this.btnKaydet).Appearance.Options.UseFont = true;
		((System.Windows.Forms.Control)(object)this.btnKaydet).Dock = System.Windows.Forms.DockStyle.Bottom;
		((DevExpress.Utils.ImageOptions)(object)this.btnKaydet.ImageOptions).SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKaydet.ImageOptions.SvgImage");
		((System.Windows.Forms.Control)(object)this.btnKaydet).Location = new System.Drawing.Point(0, 505);
		((System.Windows.Forms.Control)(object)this.btnKaydet).Name = "btnKaydet";
		((System.Windows.Forms.Control)(object)this.btnKaydet).Size = new System.Drawing.Size(420, 32);
		((System.Windows.Forms.Control)(object)this.btnKaydet).TabIndex = 3;
		((System.Windows.Forms.Control)(object)this.btnKaydet).Text = "Kaydet - F2";
		((System.Windows.Forms.Control)(object)this.btnKaydet).Click += new System.EventHandler(btnKaydet_Click);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.lookWareHouse);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl28);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtVade);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl11);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtSecret);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl9);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtApiKey);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl10);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtDevID);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl8);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtCode);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl7);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.comboBazaar);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl6);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.buttonEdit1);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl3);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtPass);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl5);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl1);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl21);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.comboAktif);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.lookBranch);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtExplanation);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.txtUserName);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl2);
		((System.Windows.Forms.Control)(object)this.groupControl1).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl4);
		((System.Windows.Forms.Control)(object)this.groupControl1).Location = new System.Drawing.Point(8, 3);
		((System.Windows.Forms.Control)(object)this.groupControl1).Name = "groupControl1";
		((System.Windows.Forms.Control)(object)this.groupControl1).Size = new System.Drawing.Size(401, 495);
		((System.Windows.Forms.Control)(object)this.groupControl1).TabIndex = 1;
		((System.Windows.Forms.Control)(object)this.groupControl1).Text = "Pazaryeri Bilgileri";
		((System.Windows.Forms.Control)(object)this.txtVade).Location = new System.Drawing.Point(111, 354);
		((System.Windows.Forms.Control)(object)this.txtVade).Name = "txtVade";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtVade.Properties).AppearanceFocused.Options.UseForeColor = true;
		this.txtVade.Properties.Mask.EditMask = "n0";
		this.txtVade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		((System.Windows.Forms.Control)(object)this.txtVade).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtVade).TabIndex = 70;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl11).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl11).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl11).Location = new System.Drawing.Point(7, 357);
		((System.Windows.Forms.Control)(object)this.labelControl11).Name = "labelControl11";
		((System.Windows.Forms.Control)(object)this.labelControl11).Size = new System.Drawing.Size(35, 21);
		((System.Windows.Forms.Control)(object)this.labelControl11).TabIndex = 71;
		((System.Windows.Forms.Control)(object)this.labelControl11).Text = "Vade";
		((System.Windows.Forms.Control)(object)this.txtSecret).Location = new System.Drawing.Point(111, 168);
		((System.Windows.Forms.Control)(object)this.txtSecret).Name = "txtSecret";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).Appearance.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtSecret.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtSecret).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtSecret).TabIndex = 67;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl9).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl9).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl9).Location = new System.Drawing.Point(7, 171);
		((System.Windows.Forms.Control)(object)this.labelControl9).Name = "labelControl9";
		((System.Windows.Forms.Control)(object)this.labelControl9).Size = new System.Drawing.Size(43, 21);
		((System.Windows.Forms.Control)(object)this.labelControl9).TabIndex = 69;
		((System.Windows.Forms.Control)(object)this.labelControl9).Text = "Secret";
		((System.Windows.Forms.Control)(object)this.txtApiKey).Location = new System.Drawing.Point(111, 134);
		((System.Windows.Forms.Control)(object)this.txtApiKey).Name = "txtApiKey";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtApiKey.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtApiKey).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtApiKey).TabIndex = 66;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl10).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl10).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl10).Location = new System.Drawing.Point(7, 137);
		((System.Windows.Forms.Control)(object)this.labelControl10).Name = "labelControl10";
		((System.Windows.Forms.Control)(object)this.labelControl10).Size = new System.Drawing.Size(48, 21);
		((System.Windows.Forms.Control)(object)this.labelControl10).TabIndex = 68;
		((System.Windows.Forms.Control)(object)this.labelControl10).Text = "ApiKEy";
		((System.Windows.Forms.Control)(object)this.txtDevID).Location = new System.Drawing.Point(111, 102);
		((System.Windows.Forms.Control)(object)this.txtDevID).Name = "txtDevID";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtDevID.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtDevID).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtDevID).TabIndex = 64;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl8).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl8).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl8).Location = new System.Drawing.Point(7, 105);
		((System.Windows.Forms.Control)(object)this.labelControl8).Name = "labelControl8";
		((System.Windows.Forms.Control)(object)this.labelControl8).Size = new System.Drawing.Size(42, 21);
		((System.Windows.Forms.Control)(object)this.labelControl8).TabIndex = 65;
		((System.Windows.Forms.Control)(object)this.labelControl8).Text = "DevID";
		((System.Windows.Forms.Control)(object)this.txtCode).Location = new System.Drawing.Point(111, 68);
		((System.Windows.Forms.Control)(object)this.txtCode).Name = "txtCode";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtCode.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtCode).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtCode).TabIndex = 62;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl7).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl7).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl7).Location = new System.Drawing.Point(7, 71);
		((System.Windows.Forms.Control)(object)this.labelControl7).Name = "labelControl7";
		((System.Windows.Forms.Control)(object)this.labelControl7).Size = new System.Drawing.Size(59, 21);
		((System.Windows.Forms.Control)(object)this.labelControl7).TabIndex = 63;
		((System.Windows.Forms.Control)(object)this.labelControl7).Text = "Kısa Kod";
		((System.Windows.Forms.Control)(object)this.comboBazaar).Location = new System.Drawing.Point(111, 34);
		((System.Windows.Forms.Control)(object)this.comboBazaar).Name = "comboBazaar";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.BackColor = System.Drawing.Color.SaddleBrown;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.Options.UseTextOptions = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBazaar.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBazaar.Properties).ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboBazaar.Properties).NullText = "Pazar Seçiniz";
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboBazaar.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)(object)this.comboBazaar).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.comboBazaar).TabIndex = 61;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl6).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl6).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl6).Location = new System.Drawing.Point(7, 270);
		((System.Windows.Forms.Control)(object)this.labelControl6).Name = "labelControl6";
		((System.Windows.Forms.Control)(object)this.labelControl6).Size = new System.Drawing.Size(28, 21);
		((System.Windows.Forms.Control)(object)this.labelControl6).TabIndex = 60;
		((System.Windows.Forms.Control)(object)this.labelControl6).Text = "Cari";
		((System.Windows.Forms.Control)(object)this.buttonEdit1).Location = new System.Drawing.Point(111, 268);
		((System.Windows.Forms.Control)(object)this.buttonEdit1).Name = "buttonEdit1";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).AppearanceFocused.Options.UseForeColor = true;
		editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		((DevExpress.Utils.ImageOptions)(object)editorButtonImageOptions1).SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
		((DevExpress.Utils.ImageOptions)(object)editorButtonImageOptions1).SvgImageSize = new System.Drawing.Size(18, 18);
		serializableAppearanceObject1.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceObject)(object)serializableAppearanceObject1).Options.UseFont = true;
		this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "BUL", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
		});
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.buttonEdit1.Properties).NullText = "Cari Seçiniz";
		this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)(object)this.buttonEdit1).Size = new System.Drawing.Size(275, 26);
		((System.Windows.Forms.Control)(object)this.buttonEdit1).TabIndex = 2;
		this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1_ButtonClick);
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl3).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl3).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl3).Location = new System.Drawing.Point(7, 37);
		((System.Windows.Forms.Control)(object)this.labelControl3).Name = "labelControl3";
		((System.Windows.Forms.Control)(object)this.labelControl3).Size = new System.Drawing.Size(38, 21);
		((System.Windows.Forms.Control)(object)this.labelControl3).TabIndex = 58;
		((System.Windows.Forms.Control)(object)this.labelControl3).Text = "Pazar";
		((System.Windows.Forms.Control)(object)this.txtPass).Location = new System.Drawing.Point(111, 234);
		((System.Windows.Forms.Control)(object)this.txtPass).Name = "txtPass";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.ForeColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).Appearance.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtPass.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtPass).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtPass).TabIndex = 1;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl5).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl5).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl5).Location = new System.Drawing.Point(7, 237);
		((System.Windows.Forms.Control)(object)this.labelControl5).Name = "labelControl5";
		((System.Windows.Forms.Control)(object)this.labelControl5).Size = new System.Drawing.Size(31, 21);
		((System.Windows.Forms.Control)(object)this.labelControl5).TabIndex = 24;
		((System.Windows.Forms.Control)(object)this.labelControl5).Text = "Pass";
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl1).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl1).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl1).Location = new System.Drawing.Point(7, 391);
		((System.Windows.Forms.Control)(object)this.labelControl1).Name = "labelControl1";
		((System.Windows.Forms.Control)(object)this.labelControl1).Size = new System.Drawing.Size(35, 21);
		((System.Windows.Forms.Control)(object)this.labelControl1).TabIndex = 22;
		((System.Windows.Forms.Control)(object)this.labelControl1).Text = "Şube";
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl21).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl21).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl21).Location = new System.Drawing.Point(7, 459);
		((System.Windows.Forms.Control)(object)this.labelControl21).Name = "labelControl21";
		((System.Windows.Forms.Control)(object)this.labelControl21).Size = new System.Drawing.Size(49, 21);
		((System.Windows.Forms.Control)(object)this.labelControl21).TabIndex = 21;
		((System.Windows.Forms.Control)(object)this.labelControl21).Text = "Durum";
		((BaseEdit)(object)this.comboAktif).EditValue = "AKTİF";
		((System.Windows.Forms.Control)(object)this.comboAktif).Location = new System.Drawing.Point(111, 456);
		((System.Windows.Forms.Control)(object)this.comboAktif).Name = "comboAktif";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.BackColor = System.Drawing.Color.DarkGreen;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.Options.UseTextOptions = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.comboAktif.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboAktif.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboAktif.Properties).ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
		this.comboAktif.Properties.Items.AddRange(new object[]
		{
			"PASİF",
			"AKTİF"
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.comboAktif.Properties).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		((System.Windows.Forms.Control)(object)this.comboAktif).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.comboAktif).TabIndex = 6;
		((System.Windows.Forms.Control)(object)this.lookBranch).Location = new System.Drawing.Point(111, 388);
		((System.Windows.Forms.Control)(object)this.lookBranch).Name = "lookBranch";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).AppearanceFocused.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookBranch.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookBranch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
		{
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SUBENAME", "Şube")
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookBranch.Properties).DataSource = this.bRANCHBindingSource;
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookBranch.Properties).DisplayMember = "SUBENAME";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookBranch.Properties).NullText = "Şube Seçiniz";
		this.lookBranch.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookBranch.Properties).ValueMember = "ID";
		((System.Windows.Forms.Control)(object)this.lookBranch).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.lookBranch).TabIndex = 5;
		((System.Windows.Forms.Control)(object)this.txtExplanation).Enabled = false;
		((System.Windows.Forms.Control)(object)this.txtExplanation).Location = new System.Drawing.Point(111, 300);
		((System.Windows.Forms.Control)(object)this.txtExplanation).Name = "txtExplanation";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtExplanation.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtExplanation.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtExplanation.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtExplanation.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtExplanation).Size = new System.Drawing.Size(275, 48);
		((System.Windows.Forms.Control)(object)this.txtExplanation).TabIndex = 3;
		((System.Windows.Forms.Control)(object)this.txtUserName).Location = new System.Drawing.Point(111, 200);
		((System.Windows.Forms.Control)(object)this.txtUserName).Name = "txtUserName";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.txtUserName.Properties).AppearanceFocused.Options.UseForeColor = true;
		((System.Windows.Forms.Control)(object)this.txtUserName).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.txtUserName).TabIndex = 0;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl2).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl2).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl2).Enabled = false;
		((System.Windows.Forms.Control)(object)this.labelControl2).Location = new System.Drawing.Point(7, 301);
		((System.Windows.Forms.Control)(object)this.labelControl2).Name = "labelControl2";
		((System.Windows.Forms.Control)(object)this.labelControl2).Size = new System.Drawing.Size(63, 21);
		((System.Windows.Forms.Control)(object)this.labelControl2).TabIndex = 9;
		((System.Windows.Forms.Control)(object)this.labelControl2).Text = "Açıklama";
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl4).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl4).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl4).Location = new System.Drawing.Point(7, 203);
		((System.Windows.Forms.Control)(object)this.labelControl4).Name = "labelControl4";
		((System.Windows.Forms.Control)(object)this.labelControl4).Size = new System.Drawing.Size(74, 21);
		((System.Windows.Forms.Control)(object)this.labelControl4).TabIndex = 7;
		((System.Windows.Forms.Control)(object)this.labelControl4).Text = "UserName";
		this.backgroundWorkerSave.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerSave_DoWork);
		this.backgroundWorkerSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerSave_RunWorkerCompleted);
		this.dxErrorProvider1.ContainerControl = this;
		this.progressPanel1.AnimationSpeed = 6f;
		((BaseStyleControl)(object)this.progressPanel1).Appearance.BackColor = System.Drawing.Color.LightGray;
		((BaseStyleControl)(object)this.progressPanel1).Appearance.Options.UseBackColor = true;
		this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI Black", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)162);
		this.progressPanel1.AppearanceCaption.Options.UseFont = true;
		this.progressPanel1.AppearanceDescription.ForeColor = System.Drawing.Color.Gray;
		this.progressPanel1.AppearanceDescription.Options.UseForeColor = true;
		this.progressPanel1.Caption = "Yükleniyor";
		this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.progressPanel1.Description = "Lütfen Bekleyin...";
		this.progressPanel1.LineAnimationElementHeight = 8;
		((System.Windows.Forms.Control)(object)this.progressPanel1).Location = new System.Drawing.Point(82, 56);
		((System.Windows.Forms.Control)(object)this.progressPanel1).Name = "progressPanel1";
		((System.Windows.Forms.Control)(object)this.progressPanel1).Size = new System.Drawing.Size(246, 101);
		((System.Windows.Forms.Control)(object)this.progressPanel1).TabIndex = 5;
		this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Ring;
		((System.Windows.Forms.Control)(object)this.lookWareHouse).Location = new System.Drawing.Point(111, 422);
		((System.Windows.Forms.Control)(object)this.lookWareHouse).Name = "lookWareHouse";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).Appearance.BackColor = System.Drawing.Color.Gold;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).Appearance.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).Appearance.Options.UseFont = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).AppearanceFocused.BackColor = System.Drawing.Color.Black;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).AppearanceFocused.ForeColor = System.Drawing.Color.White;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).AppearanceFocused.Options.UseBackColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).AppearanceFocused.Options.UseForeColor = true;
		((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lookWareHouse.Properties).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
		{
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
		});
		this.lookWareHouse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
		{
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WAREHOUSE", "Tür")
		});
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookWareHouse.Properties).DataSource = this.wAREHOUSESBindingSource;
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookWareHouse.Properties).DisplayMember = "WAREHOUSE";
		((DevExpress.XtraEditors.Repository.RepositoryItem)this.lookWareHouse.Properties).NullText = "Depo Seçiniz";
		((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)this.lookWareHouse.Properties).ValueMember = "ID";
		((System.Windows.Forms.Control)(object)this.lookWareHouse).Size = new System.Drawing.Size(275, 28);
		((System.Windows.Forms.Control)(object)this.lookWareHouse).TabIndex = 72;
		((DevExpress.Utils.AppearanceObject)(object)((LabelControl)this.labelControl28).Appearance).Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)162);
		((DevExpress.Utils.AppearanceOptions)(object)((LabelControl)this.labelControl28).Appearance.Options).UseFont = true;
		((System.Windows.Forms.Control)(object)this.labelControl28).Location = new System.Drawing.Point(7, 425);
		((System.Windows.Forms.Control)(object)this.labelControl28).Name = "labelControl28";
		((System.Windows.Forms.Control)(object)this.labelControl28).Size = new System.Drawing.Size(37, 21);
		((System.Windows.Forms.Control)(object)this.labelControl28).TabIndex = 73;
		((System.Windows.Forms.Control)(object)this.labelControl28).Text = "Depo";
		this.bRANCHBindingSource.DataSource = typeof(BRANCH);
		this.bindingUserTypes.DataSource = typeof(UserTypes);
		this.wAREHOUSESBindingSource.DataSource = typeof(WAREHOUSES);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		((System.Windows.Forms.Control)(object)this).ClientSize = new System.Drawing.Size(420, 537);
		((System.Windows.Forms.Control)(object)this).Controls.Add((System.Windows.Forms.Control)(object)this.btnKaydet);
		((System.Windows.Forms.Control)(object)this).Controls.Add((System.Windows.Forms.Control)(object)this.groupControl1);
		((System.Windows.Forms.Control)(object)this).Controls.Add((System.Windows.Forms.Control)(object)this.progressPanel1);
		((DevExpress.XtraEditors.XtraForm)this).IconOptions.ShowIcon = false;
		((System.Windows.Forms.Form)(object)this).KeyPreview = true;
		((System.Windows.Forms.Control)(object)this).Name = "PazaryeriEkle";
		((System.Windows.Forms.Form)(object)this).StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Pazaryeri Detayları";
		((System.Windows.Forms.Form)(object)this).Load += new System.EventHandler(DepoEkle_Load);
		((System.Windows.Forms.Control)(object)this).KeyDown += new System.Windows.Forms.KeyEventHandler(DepoEkle_KeyDown);
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
		((System.Windows.Forms.Control)(object)this.groupControl1).ResumeLayout(false);
		((System.Windows.Forms.Control)(object)this.groupControl1).PerformLayout();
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
		((System.Windows.Forms.Control)(object)this).ResumeLayout(false);
	}
}
