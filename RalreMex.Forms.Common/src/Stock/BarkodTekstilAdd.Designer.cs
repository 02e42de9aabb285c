using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RalreMex.Forms.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Stock
{
    public partial class BarkodTekstilAdd : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarkodTekstilAdd));
            this.labelControl32.TabIndex = 40;
            this.labelControl32.Text = "M. Eden Kurum";
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(15, 97);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(107, 21);
            this.labelControl31.TabIndex = 38;
            this.labelControl31.Text = "Geçerlilik Tarihi";
            this.txtGecerlilik.EditValue = null;
            this.txtGecerlilik.Enabled = false;
            this.txtGecerlilik.Location = new System.Drawing.Point(128, 94);
            this.txtGecerlilik.Name = "txtGecerlilik";
            this.txtGecerlilik.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtGecerlilik.Properties.Appearance.Options.UseFont = true;
            this.txtGecerlilik.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGecerlilik.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGecerlilik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGecerlilik.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGecerlilik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtGecerlilik.Size = new System.Drawing.Size(296, 28);
            this.txtGecerlilik.TabIndex = 37;
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(15, 29);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(85, 21);
            this.labelControl30.TabIndex = 36;
            this.labelControl30.Text = "Beyan Tarihi";
            this.txtBeyanTarih.EditValue = null;
            this.txtBeyanTarih.Location = new System.Drawing.Point(128, 26);
            this.txtBeyanTarih.Name = "txtBeyanTarih";
            this.txtBeyanTarih.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtBeyanTarih.Properties.Appearance.Options.UseFont = true;
            this.txtBeyanTarih.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBeyanTarih.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBeyanTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBeyanTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBeyanTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtBeyanTarih.Size = new System.Drawing.Size(296, 28);
            this.txtBeyanTarih.TabIndex = 35;
            // 
            // txtMuayeneAciklama
            // 
            this.txtMuayeneAciklama.Location = new System.Drawing.Point(128, 162);
            this.txtMuayeneAciklama.Name = "txtMuayeneAciklama";
            this.txtMuayeneAciklama.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.txtMuayeneAciklama.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtMuayeneAciklama.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMuayeneAciklama.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtMuayeneAciklama.Properties.MaxLength = 200;
            this.txtMuayeneAciklama.Size = new System.Drawing.Size(296, 75);
            this.txtMuayeneAciklama.TabIndex = 33;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(15, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 21);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "Açıklama";
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(15, 63);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(107, 21);
            this.labelControl29.TabIndex = 32;
            this.labelControl29.Text = "Muayene Tarihi";
            this.txtMuayeneTarih.EditValue = null;
            this.txtMuayeneTarih.Location = new System.Drawing.Point(128, 60);
            this.txtMuayeneTarih.Name = "txtMuayeneTarih";
            this.txtMuayeneTarih.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMuayeneTarih.Properties.Appearance.Options.UseFont = true;
            this.txtMuayeneTarih.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMuayeneTarih.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMuayeneTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMuayeneTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMuayeneTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtMuayeneTarih.Size = new System.Drawing.Size(296, 28);
            this.txtMuayeneTarih.TabIndex = 31;
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "Demet";
            this.tabNavigationPage4.Controls.Add(this.groupControl4);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.PageVisible = false;
            this.tabNavigationPage4.Size = new System.Drawing.Size(962, 543);
            this.groupControl4.Controls.Add(this.pictureEdit1);
            this.groupControl4.Controls.Add(this.simpleButton1);
            this.groupControl4.Enabled = false;
            this.groupControl4.Location = new System.Drawing.Point(315, 31);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(273, 391);
            this.groupControl4.TabIndex = 30;
            this.groupControl4.Text = "Resim";
            this.groupControl4.Visible = false;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(2, 23);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(269, 334);
            this.pictureEdit1.TabIndex = 4;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(2, 357);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(269, 32);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Foto Ekle";
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "Hareketi";
            this.tabNavigationPage5.Controls.Add(this.gridControl4);
            this.tabNavigationPage5.Controls.Add(this.panelControl8);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(962, 625);
            // 
            // gridControl4
            // 
            this.gridControl4.DataSource = this.bindingSourceTup_hareket;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(0, 55);
            this.gridControl4.MainView = this.gridViewHareket;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(962, 570);
            this.gridControl4.TabIndex = 6;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHareket});
            // 
            // bindingSourceTup_hareket
            // 
            this.bindingSourceTup_hareket.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Tup_Movement);
            // 
            // gridViewHareket
            // 
            this.gridViewHareket.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewHareket.Appearance.Row.Options.UseFont = true;
            this.gridViewHareket.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewHareket.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewHareket.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewHareket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCariKod,
            this.colCariUnvan,
            this.colDATE,
            this.colDOCUMENTNO,
            this.colTRCODE,
            this.colIO,
            this.colDEBIT,
            this.colPRODUCT2,
            this.colKIND1,
            this.colQUANTITY,
            this.colPRICE,
            this.colUNIT2,
            this.colWAREHOUSE,
            this.colEX1,
            this.colCURRENCY,
            this.colTime});
            this.gridViewHareket.GridControl = this.gridControl4;
            this.gridViewHareket.GroupPanelText = "Gruplama için sürükleyin";
            this.gridViewHareket.Name = "gridViewHareket";
            this.gridViewHareket.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewHareket.OptionsBehavior.Editable = false;
            this.gridViewHareket.OptionsBehavior.ReadOnly = true;
            this.gridViewHareket.OptionsView.ShowAutoFilterRow = true;
            this.gridViewHareket.OptionsView.ShowFooter = true;
            this.gridViewHareket.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDATE, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTime, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewHareket.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewHareket_CustomColumnDisplayText);
            // 
            // colCariKod
            // 
            this.colCariKod.FieldName = "CariKod";
            this.colCariKod.Name = "colCariKod";
            this.colCariKod.Visible = true;
            this.colCariKod.VisibleIndex = 3;
            // 
            // colCariUnvan
            // 
            this.colCariUnvan.FieldName = "CariUnvan";
            this.colCariUnvan.Name = "colCariUnvan";
            this.colCariUnvan.Visible = true;
            this.colCariUnvan.VisibleIndex = 4;
            // 
            // colDATE
            // 
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", "Adet : {0}", 0)});
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 0;
            // 
            // colDOCUMENTNO
            // 
            this.colDOCUMENTNO.Caption = "Fiş No";
            this.colDOCUMENTNO.FieldName = "DOCUMENTNO";
            this.colDOCUMENTNO.Name = "colDOCUMENTNO";
            this.colDOCUMENTNO.Visible = true;
            this.colDOCUMENTNO.VisibleIndex = 5;
            // 
            // colTRCODE
            // 
            this.colTRCODE.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.colTRCODE.AppearanceCell.Options.UseBackColor = true;
            this.colTRCODE.Caption = "İşlem";
            this.colTRCODE.FieldName = "TRCODE";
            this.colTRCODE.Name = "colTRCODE";
            this.colTRCODE.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colTRCODE.Visible = true;
            this.colTRCODE.VisibleIndex = 2;
            // 
            // colIO
            // 
            this.colIO.Caption = "G/Ç";
            this.colIO.FieldName = "IO";
            this.colIO.Name = "colIO";
            this.colIO.Visible = true;
            this.colIO.VisibleIndex = 6;
            // 
            // colDEBIT
            // 
            this.colDEBIT.Caption = "Durum";
            this.colDEBIT.FieldName = "DEBIT";
            this.colDEBIT.Name = "colDEBIT";
            this.colDEBIT.Visible = true;
            this.colDEBIT.VisibleIndex = 7;
            // 
            // colPRODUCT2
            // 
            this.colPRODUCT2.Caption = "Ürün";
            this.colPRODUCT2.FieldName = "PRODUCT";
            this.colPRODUCT2.Name = "colPRODUCT2";
            this.colPRODUCT2.Visible = true;
            this.colPRODUCT2.VisibleIndex = 8;
            // 
            // colKIND1
            // 
            this.colKIND1.Caption = "Tür";
            this.colKIND1.FieldName = "KIND";
            this.colKIND1.Name = "colKIND1";
            this.colKIND1.Visible = true;
            this.colKIND1.VisibleIndex = 9;
            // 
            // colQUANTITY
            // 
            this.colQUANTITY.Caption = "Adet";
            this.colQUANTITY.FieldName = "QUANTITY";
            this.colQUANTITY.Name = "colQUANTITY";
            this.colQUANTITY.Visible = true;
            this.colQUANTITY.VisibleIndex = 10;
            // 
            // colPRICE
            // 
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.DisplayFormat.FormatString = "n3";
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 11;
            // 
            // colUNIT2
            // 
            this.colUNIT2.Caption = "Birim";
            this.colUNIT2.FieldName = "UNIT";
            this.colUNIT2.Name = "colUNIT2";
            this.colUNIT2.Visible = true;
            this.colUNIT2.VisibleIndex = 12;
            // 
            // colWAREHOUSE
            // 
            this.colWAREHOUSE.Caption = "Depo";
            this.colWAREHOUSE.FieldName = "WAREHOUSE";
            this.colWAREHOUSE.Name = "colWAREHOUSE";
            this.colWAREHOUSE.Visible = true;
            this.colWAREHOUSE.VisibleIndex = 13;
            // 
            // colEX1
            // 
            this.colEX1.Caption = "Açıklama";
            this.colEX1.FieldName = "EX1";
            this.colEX1.Name = "colEX1";
            this.colEX1.Visible = true;
            this.colEX1.VisibleIndex = 14;
            // 
            // colCURRENCY
            // 
            this.colCURRENCY.Caption = "Döviz";
            this.colCURRENCY.FieldName = "CURRENCY";
            this.colCURRENCY.Name = "colCURRENCY";
            this.colCURRENCY.Visible = true;
            this.colCURRENCY.VisibleIndex = 15;
            // 
            // colTime
            // 
            this.colTime.Caption = "Saat";
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 1;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.panelControl9);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(962, 55);
            this.panelControl8.TabIndex = 3;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.btnRapor);
            this.panelControl9.Controls.Add(this.btnGetir);
            this.panelControl9.Controls.Add(this.txtDate2);
            this.panelControl9.Controls.Add(this.labelControl34);
            this.panelControl9.Controls.Add(this.txtDate1);
            this.panelControl9.Location = new System.Drawing.Point(12, 7);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(886, 43);
            this.panelControl9.TabIndex = 38;
            // 
            // btnRapor
            // 
            this.btnRapor.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnRapor.Appearance.Options.UseFont = true;
            this.btnRapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRapor.ImageOptions.SvgImage")));
            this.btnRapor.Location = new System.Drawing.Point(627, 8);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(169, 28);
            this.btnRapor.TabIndex = 41;
            this.btnRapor.Text = "Rapor";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // btnGetir
            // 
            this.btnGetir.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGetir.Appearance.Options.UseFont = true;
            this.btnGetir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGetir.ImageOptions.SvgImage")));
            this.btnGetir.Location = new System.Drawing.Point(452, 8);
            this.btnGetir.Name = "btnGetir";
            this.btnGetir.Size = new System.Drawing.Size(169, 28);
            this.btnGetir.TabIndex = 40;
            this.btnGetir.Text = "Getir";
            this.btnGetir.Click += new System.EventHandler(this.btnGetir_Click);
            // 
            // txtDate2
            // 
            this.txtDate2.EditValue = null;
            this.txtDate2.Location = new System.Drawing.Point(276, 8);
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDate2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDate2.Properties.Appearance.Options.UseFont = true;
            this.txtDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate2.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.txtDate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDate2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDate2.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.txtDate2.Size = new System.Drawing.Size(169, 28);
            this.txtDate2.TabIndex = 29;
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Location = new System.Drawing.Point(5, 11);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(84, 21);
            this.labelControl34.TabIndex = 28;
            this.labelControl34.Text = "Tarih Aralığı";
            this.txtDate1.EditValue = null;
            this.txtDate1.Location = new System.Drawing.Point(101, 8);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDate1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtDate1.Properties.Appearance.Options.UseFont = true;
            this.txtDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDate1.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.txtDate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDate1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDate1.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.txtDate1.Size = new System.Drawing.Size(169, 28);
            this.txtDate1.TabIndex = 0;
            // 
            // tab_Bazaar
            // 
            this.tab_Bazaar.Caption = "Pazar Yeri Ürün Ayarı";
            this.tab_Bazaar.Controls.Add(this.bazaarProductControl1);
            this.tab_Bazaar.Name = "tab_Bazaar";
            this.tab_Bazaar.Size = new System.Drawing.Size(962, 625);
            // 
            // bazaarProductControl1
            // 
            this.bazaarProductControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bazaarProductControl1.Location = new System.Drawing.Point(0, 0);
            this.bazaarProductControl1.Mainstock = null;
            this.bazaarProductControl1.Name = "bazaarProductControl1";
            this.bazaarProductControl1.Size = new System.Drawing.Size(962, 625);
            this.bazaarProductControl1.TabIndex = 1;
            // 
            // backgroundWorkerFind
            // 
            this.backgroundWorkerFind.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerFind_DoWork);
            this.backgroundWorkerFind.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerFind_RunWorkerCompleted);
            // 
            // backgroundWorkerLoad
            // 
            this.backgroundWorkerLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoad_DoWork);
            this.backgroundWorkerLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoad_RunWorkerCompleted);
            // 
            // backgroundWorkerSetBundle
            // 
            this.backgroundWorkerSetBundle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSetBundle_DoWork);
            this.backgroundWorkerSetBundle.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSetBundle_RunWorkerCompleted);
            // 
            // backgroundWorkerDelete
            // 
            this.backgroundWorkerDelete.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDelete_DoWork);
            this.backgroundWorkerDelete.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerDelete_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Lütfen Bekleyin";
            this.progressPanel1.Description = "Yükleniyor...";
            this.progressPanel1.Location = new System.Drawing.Point(424, 105);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 66);
            this.progressPanel1.TabIndex = 29;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // backgroundWorkerGet
            // 
            this.backgroundWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerGet_DoWork);
            this.backgroundWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerGet_RunWorkerCompleted);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(6, 9);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(526, 32);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet - F2";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // CheckSeri
            // 
            this.CheckSeri.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.CheckSeri.Appearance.Options.UseFont = true;
            this.CheckSeri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CheckSeri.ImageOptions.SvgImage")));
            this.CheckSeri.Location = new System.Drawing.Point(538, 9);
            this.CheckSeri.Name = "CheckSeri";
            this.CheckSeri.Size = new System.Drawing.Size(412, 32);
            this.CheckSeri.TabIndex = 8;
            this.CheckSeri.Text = "Seri";
            this.CheckSeri.CheckedChanged += new System.EventHandler(this.CheckSeri_CheckedChanged);
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.CheckSeri);
            this.panelControl11.Controls.Add(this.btnKaydet);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 608);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(962, 46);
            this.panelControl11.TabIndex = 30;
            // 
            // BarkodTekstilAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 654);
            this.Controls.Add(this.panelControl11);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.tabPane1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Name = "BarkodTekstilAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barkodlu Stok Ekle";
            this.Load += new System.EventHandler(this.BarkodluStokEkle_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BarkodluStokEkle_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.wAREHOUSESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRODUCESTDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCK_SPECBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGazMainStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uNITSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProducer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPORTERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gAZTYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl14)).EndInit();
            this.groupControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoluAgirlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBosAgirlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalismaBasinc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEtKalinligi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            this.groupControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFULLNESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExplanation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxGUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookStokSpec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKDV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookMainStok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnProducer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduceDate.Properties)).EndInit();
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bUNDLESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDemetAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDemetBul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bARCODESTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookDemet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapasiteDemet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookBirimDemet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarihDemet.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarihDemet.Properties)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tESTSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUAYENEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonSil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKurum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookMuayeneKurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGecerlilik.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGecerlilik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyanTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyanTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMuayeneTarih.Properties)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.tabNavigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTup_hareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate1.Properties)).EndInit();
            this.tab_Bazaar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
