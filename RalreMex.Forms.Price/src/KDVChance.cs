/*
 * Dialog that converts between a net price and a tax-inclusive price at a percentage rate, which
 * defaults to 20. Each handler acts only while its source editor is active, so its write into the
 * other field does not set off the reverse calculation.
 */
using System;

namespace RalreMex.Forms.Price
{
	public class KDVChance : System.Windows.Forms.Form
	{
		private DevExpress.XtraEditors.GroupControl groupControl1;

		private DevExpress.XtraEditors.SimpleButton btnClose;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DevExpress.XtraEditors.LabelControl labelControl3;

		public DevExpress.XtraEditors.TextEdit txtKDV;

		public DevExpress.XtraEditors.TextEdit txtKdvli;

		public DevExpress.XtraEditors.TextEdit txtPrice;

		private System.ComponentModel.IContainer components = null;

		public KDVChance()
		{
			InitializeComponent();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Divides by 1 + rate/100, so 120 at rate 20 gives 100. Text that will not parse leaves
		/// txtPrice unchanged.
		/// </summary>
		private void txtKdvli_EditValueChanged(object sender, System.EventArgs e)
		{
			if (txtKdvli.IsEditorActive)
			{
				try
				{
					txtPrice.EditValue = Convert.ToDouble(txtKdvli.Text) / (1.0 + Convert.ToDouble(txtKDV.Text) / 100.0);
				}
				catch (System.Exception)
				{
				}
			}
		}

		/// <summary>
		/// This handler is also wired to txtKDV, so a rate edit re-derives txtKdvli from the net
		/// price: 100 at rate 20 gives 120.
		/// </summary>
		private void txtPrice_EditValueChanged(object sender, System.EventArgs e)
		{
			if (txtPrice.IsEditorActive || txtKDV.IsEditorActive)
			{
				try
				{
					txtKdvli.EditValue = Convert.ToDouble(txtPrice.Text) * (1.0 + Convert.ToDouble(txtKDV.Text) / 100.0);
				}
				catch (System.Exception)
				{
				}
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
			groupControl1 = new DevExpress.XtraEditors.GroupControl();
			btnClose = new DevExpress.XtraEditors.SimpleButton();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			txtKDV = new DevExpress.XtraEditors.TextEdit();
			txtKdvli = new DevExpress.XtraEditors.TextEdit();
			txtPrice = new DevExpress.XtraEditors.TextEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtKDV.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtKdvli.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtPrice.Properties).BeginInit();
			SuspendLayout();
			groupControl1.Controls.Add(labelControl2);
			groupControl1.Controls.Add(labelControl3);
			groupControl1.Controls.Add(txtPrice);
			groupControl1.Controls.Add(labelControl1);
			groupControl1.Controls.Add(txtKDV);
			groupControl1.Controls.Add(txtKdvli);
			groupControl1.Location = new System.Drawing.Point(12, 12);
			groupControl1.Name = "groupControl1";
			groupControl1.Size = new System.Drawing.Size(281, 153);
			groupControl1.TabIndex = 0;
			groupControl1.Text = "Detay";
			btnClose.Location = new System.Drawing.Point(12, 171);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(281, 23);
			btnClose.TabIndex = 0;
			btnClose.Text = "Tamam";
			btnClose.Click += new System.EventHandler(btnClose_Click);
			labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl1.Appearance.Options.UseFont = true;
			labelControl1.Location = new System.Drawing.Point(15, 79);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(30, 21);
			labelControl1.TabIndex = 33;
			labelControl1.Text = "KDV";
			txtKDV.EditValue = "20,00";
			txtKDV.Location = new System.Drawing.Point(112, 76);
			txtKDV.Name = "txtKDV";
			txtKDV.Properties.Appearance.BackColor = System.Drawing.Color.Orange;
			txtKDV.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			txtKDV.Properties.Appearance.Options.UseBackColor = true;
			txtKDV.Properties.Appearance.Options.UseFont = true;
			txtKDV.Properties.Appearance.Options.UseTextOptions = true;
			txtKDV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKDV.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtKDV.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtKDV.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtKDV.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtKDV.Properties.Mask.EditMask = "n2";
			txtKDV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtKDV.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtKDV.Size = new System.Drawing.Size(146, 28);
			txtKDV.TabIndex = 32;
			txtKDV.EditValueChanged += new System.EventHandler(txtPrice_EditValueChanged);
			txtKdvli.EditValue = "0";
			txtKdvli.Location = new System.Drawing.Point(112, 110);
			txtKdvli.Name = "txtKdvli";
			txtKdvli.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			txtKdvli.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			txtKdvli.Properties.Appearance.Options.UseBackColor = true;
			txtKdvli.Properties.Appearance.Options.UseFont = true;
			txtKdvli.Properties.Appearance.Options.UseTextOptions = true;
			txtKdvli.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtKdvli.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtKdvli.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtKdvli.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtKdvli.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtKdvli.Properties.Mask.EditMask = "n5";
			txtKdvli.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtKdvli.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtKdvli.Size = new System.Drawing.Size(146, 28);
			txtKdvli.TabIndex = 31;
			txtKdvli.EditValueChanged += new System.EventHandler(txtKdvli_EditValueChanged);
			txtPrice.EditValue = "0";
			txtPrice.Location = new System.Drawing.Point(112, 42);
			txtPrice.Name = "txtPrice";
			txtPrice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f);
			txtPrice.Properties.Appearance.Options.UseBackColor = true;
			txtPrice.Properties.Appearance.Options.UseFont = true;
			txtPrice.Properties.Appearance.Options.UseTextOptions = true;
			txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtPrice.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
			txtPrice.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
			txtPrice.Properties.AppearanceFocused.Options.UseBackColor = true;
			txtPrice.Properties.AppearanceFocused.Options.UseForeColor = true;
			txtPrice.Properties.Mask.EditMask = "n5";
			txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtPrice.Size = new System.Drawing.Size(146, 28);
			txtPrice.TabIndex = 34;
			txtPrice.EditValueChanged += new System.EventHandler(txtPrice_EditValueChanged);
			labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl3.Appearance.Options.UseFont = true;
			labelControl3.Location = new System.Drawing.Point(15, 45);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(85, 21);
			labelControl3.TabIndex = 35;
			labelControl3.Text = "KDVsiz Fiyat";
			labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
			labelControl2.Appearance.Options.UseFont = true;
			labelControl2.Location = new System.Drawing.Point(15, 113);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(70, 21);
			labelControl2.TabIndex = 36;
			labelControl2.Text = "KDV Dahil";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(304, 203);
			Controls.Add(btnClose);
			Controls.Add(groupControl1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "KDVChance";
			ShowIcon = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "KDV";
			((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
			groupControl1.ResumeLayout(false);
			groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtKDV.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtKdvli.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtPrice.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
