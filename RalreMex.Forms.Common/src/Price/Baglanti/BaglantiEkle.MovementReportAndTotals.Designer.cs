namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaglantiEkle));
            this.panelControl3.Controls.Add(this.btnSms);
            this.panelControl3.Controls.Add(this.btnPayDelete);
            this.panelControl3.Controls.Add(this.btnPayAdd);
            this.panelControl3.Controls.Add(this.btnPayPlanInfo);
            this.panelControl3.Controls.Add(this.btnPayTahsilat);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 23);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1269, 40);
            this.panelControl3.TabIndex = 9;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Location = new System.Drawing.Point(87, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(91, 28);
            this.btnEdit.TabIndex = 51;
            this.btnEdit.Text = "Düzenle";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnSms.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSms.ImageOptions.SvgImage")));
            this.btnSms.Location = new System.Drawing.Point(397, 7);
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(107, 28);
            this.btnSms.TabIndex = 48;
            this.btnSms.Text = "Sms Gönder";
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            this.btnPayDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayDelete.ImageOptions.SvgImage")));
            this.btnPayDelete.Location = new System.Drawing.Point(184, 7);
            this.btnPayDelete.Name = "btnPayDelete";
            this.btnPayDelete.Size = new System.Drawing.Size(68, 28);
            this.btnPayDelete.TabIndex = 47;
            this.btnPayDelete.Text = "Sil";
            this.btnPayDelete.Click += new System.EventHandler(this.btnPayDelete_Click);
            this.btnPayAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayAdd.ImageOptions.SvgImage")));
            this.btnPayAdd.Location = new System.Drawing.Point(5, 7);
            this.btnPayAdd.Name = "btnPayAdd";
            this.btnPayAdd.Size = new System.Drawing.Size(76, 28);
            this.btnPayAdd.TabIndex = 42;
            this.btnPayAdd.Text = "Ekle";
            this.btnPayAdd.Click += new System.EventHandler(this.btnPayAdd_Click);
            this.btnPayPlanInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayPlanInfo.ImageOptions.SvgImage")));
            this.btnPayPlanInfo.Location = new System.Drawing.Point(510, 7);
            this.btnPayPlanInfo.Name = "btnPayPlanInfo";
            this.btnPayPlanInfo.Size = new System.Drawing.Size(103, 28);
            this.btnPayPlanInfo.TabIndex = 41;
            this.btnPayPlanInfo.Text = "Plan Bilgisi";
            this.btnPayPlanInfo.Click += new System.EventHandler(this.btnPayPlanInfo_Click);
            this.btnPayTahsilat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayTahsilat.ImageOptions.SvgImage")));
            this.btnPayTahsilat.Location = new System.Drawing.Point(258, 7);
            this.btnPayTahsilat.Name = "btnPayTahsilat";
            this.btnPayTahsilat.Size = new System.Drawing.Size(133, 28);
            this.btnPayTahsilat.TabIndex = 40;
            this.btnPayTahsilat.Text = "Tahsilat/Ödeme";
            this.btnPayTahsilat.Click += new System.EventHandler(this.btnPayTahsilat_Click);
            this.tabNavigationPage6.Caption = "Hareket Raporu";
            this.tabNavigationPage6.Controls.Add(this.gridHareket);
            this.tabNavigationPage6.Controls.Add(this.btnRapor);
            this.tabNavigationPage6.Controls.Add(this.groupControl4);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(1273, 615);
            this.gridHareket.DataSource = this.vOUCHERLINESBindingSource;
            this.gridHareket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHareket.Location = new System.Drawing.Point(0, 0);
            this.gridHareket.MainView = this.gridView1;
            this.gridHareket.Name = "gridHareket";
            this.gridHareket.Size = new System.Drawing.Size(1273, 406);
            this.gridHareket.TabIndex = 4;
            this.gridHareket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.vOUCHERLINESBindingSource.DataSource = typeof(RalreMex.Data.Model.Model.VOUCHERLINES);
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATE,
            this.gridColumn3,
            this.colVOUCHERTYPE,
            this.colORDERNO,
            this.colFULNESS,
            this.colSERINO,
            this.colMAINSTOKID,
            this.colDEBTTYPE,
            this.gridColumn4,
            this.colUNIT,
            this.colPRICE,
            this.colCONNECTEDPRICEID,
            this.gridColumn5,
            this.colTAXAMOUNT,
            this.gridColumn6,
            this.colTAXINCLUDEDAMOUNT,
            this.colLINEEXTENSIONAMOUNT,
            this.colWAREHOUSEDESTINATION,
            this.colCLOSEDPARCEL,
            this.colCLOSED,
            this.colVOUCHER,
            this.gridColumn7,
            this.colEx1,
            this.gridColumn8,
            this.gridColumn9,
            this.colBRANCH,
            this.colTAXABLEAMOUNT,
            this.gridColumn10,
            this.gridColumn11,
            this.colCARDS,
            this.colVOUCHER1,
            this.colVOUCHER2,
            this.gridColumn12,
            this.gridColumn13,
            this.colCARDS1});
            this.gridView1.GridControl = this.gridHareket;
            this.gridView1.GroupPanelText = "Gruplama için sürükleyin";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", this.colTAXINCLUDEDAMOUNT, "{0:n2}", 0D),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", this.colDATE, "{0}", 0),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", this.colTAXABLEAMOUNT, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXAMOUNT", this.colTAXAMOUNT, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", this.gridColumn4, "{0:n2}", 0D)});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDATE, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.colDATE.Caption = "Tarih";
            this.colDATE.FieldName = "DATE";
            this.colDATE.Name = "colDATE";
            this.colDATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DATE", "Adet: {0}", 0)});
            this.colDATE.Visible = true;
            this.colDATE.VisibleIndex = 2;
            this.colDATE.Width = 61;
            this.gridColumn3.Caption = "Firma";
            this.gridColumn3.FieldName = "CARDS.NAME";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Width = 53;
            this.colVOUCHERTYPE.AppearanceCell.Options.UseTextOptions = true;
            this.colVOUCHERTYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colVOUCHERTYPE.Caption = "Tip";
            this.colVOUCHERTYPE.FieldName = "TRCODES.EX1";
            this.colVOUCHERTYPE.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVOUCHERTYPE.Name = "colVOUCHERTYPE";
            this.colVOUCHERTYPE.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colVOUCHERTYPE.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVOUCHERTYPE.Visible = true;
            this.colVOUCHERTYPE.VisibleIndex = 1;
            this.colVOUCHERTYPE.Width = 37;
            this.colORDERNO.Caption = "Sipariş No";
            this.colORDERNO.FieldName = "ORDERNO";
            this.colORDERNO.Name = "colORDERNO";
            this.colFULNESS.Caption = "Doluluk";
            this.colFULNESS.FieldName = "FULNESS";
            this.colFULNESS.Name = "colFULNESS";
            this.colSERINO.Caption = "Seri No";
            this.colSERINO.FieldName = "SERINO";
            this.colSERINO.Name = "colSERINO";
            this.colSERINO.Width = 47;
            this.colMAINSTOKID.Caption = "Stok";
            this.colMAINSTOKID.FieldName = "MAINSTOCK.PRODUCT";
            this.colMAINSTOKID.Name = "colMAINSTOKID";
            this.colMAINSTOKID.Visible = true;
            this.colMAINSTOKID.VisibleIndex = 5;
            this.colMAINSTOKID.Width = 47;
            this.colDEBTTYPE.Caption = "Bakiye Tipi";
            this.colDEBTTYPE.FieldName = "DEBITTYPES.DEBITTYPE";
            this.colDEBTTYPE.Name = "colDEBTTYPE";
            this.colDEBTTYPE.Width = 30;
            this.gridColumn4.Caption = "Miktar";
            this.gridColumn4.FieldName = "QUANTITY";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QUANTITY", "{0:n2}", 0D)});
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 44;
            this.colUNIT.Caption = "Birim";
            this.colUNIT.FieldName = "UNITS.UNIT";
            this.colUNIT.Name = "colUNIT";
            this.colUNIT.Width = 25;
            this.colPRICE.Caption = "Fiyat";
            this.colPRICE.DisplayFormat.FormatString = "n3";
            this.colPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.Name = "colPRICE";
            this.colPRICE.Visible = true;
            this.colPRICE.VisibleIndex = 7;
            this.colPRICE.Width = 36;
            this.colCONNECTEDPRICEID.Caption = "Anlaşma";
            this.colCONNECTEDPRICEID.FieldName = "CONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Name = "colCONNECTEDPRICEID";
            this.colCONNECTEDPRICEID.Width = 39;
            this.gridColumn5.Caption = "Döviz";
            this.gridColumn5.FieldName = "CURRENCIES.CURRENCYNAME";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 42;
            this.colTAXAMOUNT.Caption = "Vergi Miktarı";
            this.colTAXAMOUNT.DisplayFormat.FormatString = "n2";
            this.colTAXAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTAXAMOUNT.FieldName = "TAXAMOUNT";
            this.colTAXAMOUNT.Name = "colTAXAMOUNT";
            this.colTAXAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXAMOUNT", "{0:n2}", 0D)});
            this.colTAXAMOUNT.Visible = true;
            this.colTAXAMOUNT.VisibleIndex = 10;
            this.colTAXAMOUNT.Width = 74;
            this.gridColumn6.Caption = "Vergi %";
            this.gridColumn6.FieldName = "TAXPER";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 9;
            this.gridColumn6.Width = 56;
            this.colTAXINCLUDEDAMOUNT.Caption = "Vergili Top";
            this.colTAXINCLUDEDAMOUNT.DisplayFormat.FormatString = "n2";
            this.colTAXINCLUDEDAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTAXINCLUDEDAMOUNT.FieldName = "TAXINCLUDEDAMOUNT";
            this.colTAXINCLUDEDAMOUNT.Name = "colTAXINCLUDEDAMOUNT";
            this.colTAXINCLUDEDAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXINCLUDEDAMOUNT", "{0:n2}", 0D)});
            this.colTAXINCLUDEDAMOUNT.Visible = true;
            this.colTAXINCLUDEDAMOUNT.VisibleIndex = 12;
            this.colTAXINCLUDEDAMOUNT.Width = 64;
            this.colLINEEXTENSIONAMOUNT.Caption = "Toplam";
            this.colLINEEXTENSIONAMOUNT.DisplayFormat.FormatString = "n2";
            this.colLINEEXTENSIONAMOUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLINEEXTENSIONAMOUNT.FieldName = "LINEEXTENSIONAMOUNT";
            this.colLINEEXTENSIONAMOUNT.Name = "colLINEEXTENSIONAMOUNT";
            this.colLINEEXTENSIONAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LINEEXTENSIONAMOUNT", "{0:n2}", 0D)});
            this.colLINEEXTENSIONAMOUNT.Visible = true;
            this.colLINEEXTENSIONAMOUNT.VisibleIndex = 11;
            this.colLINEEXTENSIONAMOUNT.Width = 46;
            this.colWAREHOUSEDESTINATION.Caption = "Çıkış Depo";
            this.colWAREHOUSEDESTINATION.FieldName = "WAREHOUSES1.WAREHOUSE";
            this.colWAREHOUSEDESTINATION.Name = "colWAREHOUSEDESTINATION";
            this.colWAREHOUSEDESTINATION.Width = 53;
            this.colCLOSEDPARCEL.Caption = "Satışı Yapılan Miktar";
            this.colCLOSEDPARCEL.FieldName = "CLOSEDPARCEL";
            this.colCLOSEDPARCEL.Name = "colCLOSEDPARCEL";
            this.colCLOSEDPARCEL.Width = 39;
            this.colCLOSED.Caption = "Kapalı/Açık";
            this.colCLOSED.FieldName = "CLOSED";
            this.colCLOSED.Name = "colCLOSED";
            this.colCLOSED.Width = 45;
            this.colVOUCHER.Caption = "İrsaliye No";
            this.colVOUCHER.FieldName = "colVOUCHER";
            this.colVOUCHER.Name = "colVOUCHER";
            this.colVOUCHER.UnboundExpression = "[VOUCHER.SERI] + [VOUCHER.DOCUMENTNUMBER]";
            this.colVOUCHER.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colVOUCHER.Visible = true;
            this.colVOUCHER.VisibleIndex = 3;
            this.colVOUCHER.Width = 61;
            this.gridColumn7.Caption = "Tür";
            this.gridColumn7.FieldName = "MAINSTOCK.MAINSTOCK_KIND.KIND";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 37;
            this.colEx1.Caption = "Açıklama";
            this.colEx1.FieldName = "Ex1";
            this.colEx1.Name = "colEx1";
            this.colEx1.Width = 38;
            this.gridColumn8.Caption = "İrsaliye Açıklama 1";
            this.gridColumn8.FieldName = "VOUCHER.EXPLANATION";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 13;
            this.gridColumn8.Width = 100;
            this.gridColumn9.Caption = "İrsaliye Açıklama 2";
            this.gridColumn9.FieldName = "VOUCHER.EXPLANATION2";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 36;
            this.colBRANCH.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colBRANCH.AppearanceCell.Options.UseBackColor = true;
            this.colBRANCH.Caption = "Şube";
            this.colBRANCH.FieldName = "BRANCH.SUBENAME";
            this.colBRANCH.Name = "colBRANCH";
            this.colBRANCH.Visible = true;
            this.colBRANCH.VisibleIndex = 0;
            this.colBRANCH.Width = 44;
            this.colTAXABLEAMOUNT.Caption = "Matrah";
            this.colTAXABLEAMOUNT.FieldName = "TAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Name = "colTAXABLEAMOUNT";
            this.colTAXABLEAMOUNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAXABLEAMOUNT", "{0:n2}")});
            this.colTAXABLEAMOUNT.Width = 65;
            this.gridColumn10.Caption = "Seri";
            this.gridColumn10.FieldName = "VOUCHER.SERI";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn11.Caption = "Yetkili";
            this.gridColumn11.FieldName = "VOUCHER.USERS.USERNAME";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 81;
            this.colCARDS.Caption = "Cari Kod";
            this.colCARDS.FieldName = "CARDS.CODE";
            this.colCARDS.Name = "colCARDS";
            this.colCARDS.Width = 58;
            this.colVOUCHER1.Caption = "Önem";
            this.colVOUCHER1.FieldName = "VOUCHER.IMPORTANCE";
            this.colVOUCHER1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colVOUCHER1.Name = "colVOUCHER1";
            this.colVOUCHER2.Caption = "PLK";
            this.colVOUCHER2.FieldName = "VOUCHER.PLK";
            this.colVOUCHER2.Name = "colVOUCHER2";
            this.colVOUCHER2.Visible = true;
            this.colVOUCHER2.VisibleIndex = 14;
            this.colVOUCHER2.Width = 68;
            this.gridColumn12.Caption = "Dövizli";
            this.gridColumn12.DisplayFormat.FormatString = "n2";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "gridColumn6";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gridColumn6", "{0:n2}", 0D)});
            this.gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn12.Width = 100;
            this.gridColumn13.Caption = "VGN/TCN";
            this.gridColumn13.FieldName = "gridColumn7";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.UnboundExpression = "Iif([CARDS.TCN] + \'\' = \'\', [CARDS.VGN], [CARDS.TCN])";
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCARDS1.Caption = "Cari Grup";
            this.colCARDS1.FieldName = "CARDS.GRUP";
            this.colCARDS1.Name = "colCARDS1";
            this.btnRapor.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRapor.Appearance.Options.UseFont = true;
            this.btnRapor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRapor.ImageOptions.SvgImage")));
            this.btnRapor.Location = new System.Drawing.Point(0, 406);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(1273, 33);
            this.btnRapor.TabIndex = 46;
            this.btnRapor.Text = "Rapor";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            this.groupControl4.Controls.Add(this.btnExcelExportMovement);
            this.groupControl4.Controls.Add(this.txtSuitableQuantity);
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.labelControl22);
            this.groupControl4.Controls.Add(this.txtAgreementAmount);
            this.groupControl4.Controls.Add(this.labelControl24);
            this.groupControl4.Controls.Add(this.txtSuitableAmount);
            this.groupControl4.Controls.Add(this.labelControl26);
            this.groupControl4.Controls.Add(this.txtAgreementQuantity);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.txtOpenAmount);
            this.groupControl4.Controls.Add(this.labelControl18);
            this.groupControl4.Controls.Add(this.txtOpenQuantity);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Controls.Add(this.txtTotalAmount);
            this.groupControl4.Controls.Add(this.labelControl23);
            this.groupControl4.Controls.Add(this.txtTotalQuantity);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl4.Location = new System.Drawing.Point(0, 439);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(1273, 176);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "Rapor";
            this.btnExcelExportMovement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelExportMovement.ImageOptions.SvgImage")));
            this.btnExcelExportMovement.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnExcelExportMovement.Appearance.Options.UseFont = true;
            this.btnExcelExportMovement.Location = new System.Drawing.Point(981, 36);
            this.btnExcelExportMovement.Name = "btnExcelExportMovement";
            this.btnExcelExportMovement.Size = new System.Drawing.Size(138, 55);
            this.btnExcelExportMovement.TabIndex = 59;
            this.btnExcelExportMovement.Text = "Excel e Aktar";
            this.btnExcelExportMovement.Click += new System.EventHandler(this.btnExcelExportMovement_Click);
            this.txtSuitableQuantity.EditValue = "0";
            this.txtSuitableQuantity.Location = new System.Drawing.Point(735, 101);
            this.txtSuitableQuantity.Name = "txtSuitableQuantity";
            this.txtSuitableQuantity.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txtSuitableQuantity.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtSuitableQuantity.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtSuitableQuantity.Properties.Appearance.Options.UseBackColor = true;
            this.txtSuitableQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtSuitableQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.txtSuitableQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSuitableQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSuitableQuantity.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtSuitableQuantity.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSuitableQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Black;
            this.txtSuitableQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSuitableQuantity.Properties.Mask.EditMask = "n2";
            this.txtSuitableQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSuitableQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSuitableQuantity.Properties.ReadOnly = true;
            this.txtSuitableQuantity.Size = new System.Drawing.Size(224, 28);
            this.txtSuitableQuantity.TabIndex = 50;
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(22, 70);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(160, 21);
            this.labelControl25.TabIndex = 58;
            this.labelControl25.Text = "Toplam Fiyat Bağlantısı";
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(549, 138);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(129, 21);
            this.labelControl22.TabIndex = 53;
            this.labelControl22.Text = "Kalan Müsait Tutar";
            this.txtAgreementAmount.EditValue = "0";
            this.txtAgreementAmount.Location = new System.Drawing.Point(208, 67);
            this.txtAgreementAmount.Name = "txtAgreementAmount";
            this.txtAgreementAmount.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
            this.txtAgreementAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtAgreementAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtAgreementAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAgreementAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgreementAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgreementAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtAgreementAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAgreementAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gold;
            this.txtAgreementAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAgreementAmount.Properties.Mask.EditMask = "n2";
            this.txtAgreementAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAgreementAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgreementAmount.Properties.ReadOnly = true;
            this.txtAgreementAmount.Size = new System.Drawing.Size(224, 28);
            this.txtAgreementAmount.TabIndex = 57;
            this.txtAgreementAmount.EditValueChanged += new System.EventHandler(this.txtAgreementAmount_EditValueChanged);
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(549, 104);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(177, 21);
            this.labelControl24.TabIndex = 51;
            this.labelControl24.Text = "Kalan Müsait Ürün Miktar";
            this.txtSuitableAmount.EditValue = "0";
            this.txtSuitableAmount.Location = new System.Drawing.Point(735, 135);
            this.txtSuitableAmount.Name = "txtSuitableAmount";
            this.txtSuitableAmount.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txtSuitableAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtSuitableAmount.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtSuitableAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtSuitableAmount.Properties.Appearance.Options.UseFont = true;
            this.txtSuitableAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtSuitableAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSuitableAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSuitableAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtSuitableAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtSuitableAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Black;
            this.txtSuitableAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSuitableAmount.Properties.Mask.EditMask = "n2";
            this.txtSuitableAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSuitableAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSuitableAmount.Properties.ReadOnly = true;
            this.txtSuitableAmount.Size = new System.Drawing.Size(224, 28);
            this.txtSuitableAmount.TabIndex = 52;
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(22, 36);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(162, 21);
            this.labelControl26.TabIndex = 56;
            this.labelControl26.Text = "Toplam Ürün Bağlantısı";
            this.txtAgreementQuantity.EditValue = "0";
            this.txtAgreementQuantity.Location = new System.Drawing.Point(208, 33);
            this.txtAgreementQuantity.Name = "txtAgreementQuantity";
            this.txtAgreementQuantity.Properties.Appearance.BackColor = System.Drawing.Color.Gold;
            this.txtAgreementQuantity.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtAgreementQuantity.Properties.Appearance.Options.UseBackColor = true;
            this.txtAgreementQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtAgreementQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAgreementQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAgreementQuantity.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtAgreementQuantity.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtAgreementQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gold;
            this.txtAgreementQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAgreementQuantity.Properties.Mask.EditMask = "n2";
            this.txtAgreementQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAgreementQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgreementQuantity.Properties.ReadOnly = true;
            this.txtAgreementQuantity.Size = new System.Drawing.Size(224, 28);
            this.txtAgreementQuantity.TabIndex = 55;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(549, 70);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(177, 21);
            this.labelControl17.TabIndex = 49;
            this.labelControl17.Text = "Açık Sipariş toplam Tutarı";
            this.txtOpenAmount.EditValue = "0";
            this.txtOpenAmount.Location = new System.Drawing.Point(735, 67);
            this.txtOpenAmount.Name = "txtOpenAmount";
            this.txtOpenAmount.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtOpenAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtOpenAmount.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtOpenAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtOpenAmount.Properties.Appearance.Options.UseFont = true;
            this.txtOpenAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtOpenAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpenAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOpenAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtOpenAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOpenAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Red;
            this.txtOpenAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOpenAmount.Properties.Mask.EditMask = "n2";
            this.txtOpenAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOpenAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOpenAmount.Properties.ReadOnly = true;
            this.txtOpenAmount.Size = new System.Drawing.Size(224, 28);
            this.txtOpenAmount.TabIndex = 48;
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(549, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(168, 21);
            this.labelControl18.TabIndex = 47;
            this.labelControl18.Text = "Açık Sipariş Ürün Miktar";
            this.txtOpenQuantity.EditValue = "0";
            this.txtOpenQuantity.Location = new System.Drawing.Point(735, 33);
            this.txtOpenQuantity.Name = "txtOpenQuantity";
            this.txtOpenQuantity.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtOpenQuantity.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtOpenQuantity.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.txtOpenQuantity.Properties.Appearance.Options.UseBackColor = true;
            this.txtOpenQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtOpenQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.txtOpenQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpenQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOpenQuantity.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtOpenQuantity.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOpenQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Red;
            this.txtOpenQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOpenQuantity.Properties.Mask.EditMask = "n2";
            this.txtOpenQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOpenQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOpenQuantity.Properties.ReadOnly = true;
            this.txtOpenQuantity.Size = new System.Drawing.Size(224, 28);
            this.txtOpenQuantity.TabIndex = 46;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 138);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(162, 21);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Teslimedilenlerin Tutarı";
            this.txtTotalAmount.EditValue = "0";
            this.txtTotalAmount.Location = new System.Drawing.Point(208, 135);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Appearance.BackColor = System.Drawing.Color.LawnGreen;
            this.txtTotalAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalAmount.Properties.Appearance.Options.UseFont = true;
            this.txtTotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTotalAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTotalAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Lime;
            this.txtTotalAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotalAmount.Properties.Mask.EditMask = "n2";
            this.txtTotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalAmount.Properties.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(224, 28);
            this.txtTotalAmount.TabIndex = 44;
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(22, 104);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(175, 21);
            this.labelControl23.TabIndex = 43;
            this.labelControl23.Text = "Teslimedilen Ürün Miktar";
            this.txtTotalQuantity.EditValue = "0";
            this.txtTotalQuantity.Location = new System.Drawing.Point(208, 101);
            this.txtTotalQuantity.Name = "txtTotalQuantity";
            this.txtTotalQuantity.Properties.Appearance.BackColor = System.Drawing.Color.LawnGreen;
            this.txtTotalQuantity.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalQuantity.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtTotalQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTotalQuantity.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalQuantity.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTotalQuantity.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Lime;
            this.txtTotalQuantity.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTotalQuantity.Properties.Mask.EditMask = "n2";
            this.txtTotalQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalQuantity.Properties.ReadOnly = true;
            this.txtTotalQuantity.Size = new System.Drawing.Size(224, 28);
            this.txtTotalQuantity.TabIndex = 42;
            this.tabNavigationPage7.Caption = "Banka & Kasa & Çek";
            this.tabNavigationPage7.Controls.Add(this.groupControl5);
            this.tabNavigationPage7.Controls.Add(this.panelControl4);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.Size = new System.Drawing.Size(1273, 615);
            this.groupControl5.Controls.Add(this.gridBankSafes);
            this.groupControl5.Controls.Add(this.panelControl5);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 44);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1273, 571);
            this.groupControl5.TabIndex = 2;
            this.groupControl5.Text = "İşlemler";
            this.gridBankSafes.DataSource = this.bindingSourceCariHareketReport;
            this.gridBankSafes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBankSafes.Location = new System.Drawing.Point(2, 23);
            this.gridBankSafes.MainView = this.gridViewTahsilat;
            this.gridBankSafes.Name = "gridBankSafes";
            this.gridBankSafes.Size = new System.Drawing.Size(1269, 515);
            this.gridBankSafes.TabIndex = 6;
            this.gridBankSafes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTahsilat});
            this.bindingSourceCariHareketReport.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class);
            this.gridViewTahsilat.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewTahsilat.Appearance.Row.Options.UseFont = true;
            this.gridViewTahsilat.Appearance.ViewCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.gridViewTahsilat.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewTahsilat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewTahsilat.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.colBakiye,
            this.colKur,
            this.colDovizBakiye});
            this.gridViewTahsilat.GridControl = this.gridBankSafes;
            this.gridViewTahsilat.GroupPanelText = "Gruplama için sürükleyin";
            this.gridViewTahsilat.Name = "gridViewTahsilat";
            this.gridViewTahsilat.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewTahsilat.OptionsBehavior.Editable = false;
            this.gridViewTahsilat.OptionsBehavior.ReadOnly = true;
            this.gridViewTahsilat.OptionsFind.AlwaysVisible = true;
            this.gridViewTahsilat.OptionsFind.FindDelay = 100;
            this.gridViewTahsilat.OptionsFind.FindNullPrompt = "Aramak İçin Yazın";
            this.gridViewTahsilat.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTahsilat.OptionsView.ShowFooter = true;
            this.gridViewTahsilat.RowCountChanged += new System.EventHandler(this.gridViewTahsilat_RowCountChanged);
            this.gridColumn14.FieldName = "Tarih";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tarih", "{0}", 0)});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 0;
            this.gridColumn14.Width = 133;
            this.gridColumn15.FieldName = "FisNo";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 85;
            this.gridColumn16.FieldName = "FisTuru";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 149;
            this.gridColumn17.FieldName = "Aciklama";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 306;
            this.gridColumn18.DisplayFormat.FormatString = "n2";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Borc";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borc", "{0:n2}", 0D)});
            this.gridColumn19.DisplayFormat.FormatString = "n2";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "Alacak";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Alacak", "{0:n2}", 0D)});
            this.colBakiye.AppearanceCell.Font = new System.Drawing.Font("Segoe UI Black", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colBakiye.AppearanceCell.Options.UseFont = true;
            this.colBakiye.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colBakiye.AppearanceHeader.Options.UseFont = true;
            this.colBakiye.Caption = "Tutar";
            this.colBakiye.DisplayFormat.FormatString = "n2";
            this.colBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBakiye.FieldName = "Bakiye";
            this.colBakiye.Name = "colBakiye";
            this.colBakiye.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bakiye", "{0:n2}")});
            this.colBakiye.Visible = true;
            this.colBakiye.VisibleIndex = 5;
            this.colBakiye.Width = 122;
            this.colKur.FieldName = "Kur";
            this.colKur.Name = "colKur";
            this.colKur.Visible = true;
            this.colKur.VisibleIndex = 4;
            this.colKur.Width = 82;
            this.colDovizBakiye.Caption = "Dövizli Tutar";
            this.colDovizBakiye.DisplayFormat.FormatString = "n2";
            this.colDovizBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDovizBakiye.FieldName = "DovizBakiye";
            this.colDovizBakiye.Name = "colDovizBakiye";
            this.colDovizBakiye.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DovizBakiye", "{0:n2}")});
            this.colDovizBakiye.Visible = true;
            this.colDovizBakiye.VisibleIndex = 6;
            this.colDovizBakiye.Width = 148;
        }
    }
}
