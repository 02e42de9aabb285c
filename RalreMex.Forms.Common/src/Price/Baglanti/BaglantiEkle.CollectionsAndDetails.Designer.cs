using System.Windows.Forms;

namespace RalreMex.Forms.Common.Price.Baglanti
{
    public partial class BaglantiEkle
    {
        /// <summary>
        /// The last part of the designer code: the controls the earlier parts create but do not
        /// set up (the payment totals, the collection buttons, the record details), the pages and
        /// form they sit on, the handlers wired to them, and the end of initialisation.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.bindingSourceCariHareketReport.DataSource = typeof(RalreMex.Data.Model.Model.CustomClass.Cari_Hareket_Rapor_Class);
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1269, 50);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Text = "Toplam Tutar";
            this.txtAgreementAmount2.Name = "txtAgreementAmount2";
            this.txtAgreementAmount2.Properties.Mask.EditMask = "n2";
            this.txtAgreementAmount2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAgreementAmount2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAgreementAmount2.Properties.ReadOnly = true;
            this.txtAgreementAmount2.EditValueChanged += new System.EventHandler(this.txtAgreementAmount2_EditValueChanged);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Text = "Açık Kalan";
            this.txtKalan.Name = "txtKalan";
            this.txtKalan.Properties.Mask.EditMask = "n2";
            this.txtKalan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKalan.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKalan.Properties.ReadOnly = true;
            this.txtKalan.EditValueChanged += new System.EventHandler(this.txtKalan_EditValueChanged);
            Flow(this.panelControl5, this.labelControl27, this.txtAgreementAmount2, this.labelControl28, this.txtKalan);
            this.groupControl5.Controls.Add(this.panelControl5);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1269, 40);
            this.BtnTahsilat.Name = "BtnTahsilat";
            this.BtnTahsilat.Text = "Tahsilat/Ödeme";
            this.BtnTahsilat.Click += new System.EventHandler(this.BtnTahsilat_Click);
            this.btnB2bOpens.Name = "btnB2bOpens";
            this.btnB2bOpens.Text = "Getir";
            this.btnB2bOpens.Click += new System.EventHandler(this.btnB2bOpens_Click);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Text = "Sil";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            Flow(this.panelControl4, this.BtnTahsilat, this.btnB2bOpens, this.btnDeleteLine);
            // 
            // groupControl3
            // 
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Detay";
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tarih";
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.EditValueChanged += new System.EventHandler(this.txtTarih_EditValueChanged);
            this.labelControl7.Name = "labelControl7";
            this.txtSFID.Name = "txtSFID";
            this.labelControl14.Name = "labelControl14";
            this.labelControl13.Name = "labelControl13";
            this.txtCreatedUser.Name = "txtCreatedUser";
            this.txtCreatedUser.Properties.ReadOnly = true;
            this.labelControl12.Name = "labelControl12";
            this.txtEditUser.Name = "txtEditUser";
            this.txtEditUser.Properties.ReadOnly = true;
            this.labelControl11.Name = "labelControl11";
            this.txtEditDate.Name = "txtEditDate";
            this.txtEditDate.Properties.ReadOnly = true;
            this.labelControl10.Name = "labelControl10";
            this.txtApprovedUser.Name = "txtApprovedUser";
            this.txtApprovedUser.Properties.ReadOnly = true;
            this.txtApprovedDate.Name = "txtApprovedDate";
            this.txtApprovedDate.Properties.ReadOnly = true;
            Flow(this.groupControl3, this.labelControl2, this.txtTarih, this.labelControl7, this.txtSFID, this.labelControl14, this.labelControl13, this.txtCreatedUser,
                this.labelControl12, this.txtEditUser, this.labelControl11, this.txtEditDate, this.labelControl10, this.txtApprovedUser, this.txtApprovedDate);
            // 
            // tabNavigationPage8, tabNavigationPage9
            // 
            this.tabNavigationPage8.Caption = "Bilgiler";
            this.tabNavigationPage8.Controls.Add(this.groupControl1);
            this.tabNavigationPage8.Name = "tabNavigationPage8";
            this.tabNavigationPage9.Caption = "Detay";
            this.tabNavigationPage9.Controls.Add(this.groupControl3);
            this.tabNavigationPage9.Name = "tabNavigationPage9";
            this.tabNavigationPage7.Controls.Add(this.panelControl4);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // BaglantiEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1273, 700);
            this.Controls.Add(this.tabPane1);
            this.Controls.Add(this.btnKaydet);
            this.KeyPreview = true;
            this.Name = "BaglantiEkle";
            this.Text = "Bağlantı";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BaglantiEkle_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaglantiEkle_KeyDown);
            this.Load += new System.EventHandler(this.BaglantiEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementAmount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTahsilat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCariHareketReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBankSafes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuitableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuitableQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vOUCHERLINESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayPlanLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanLinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayPlanLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSFID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTopluEksi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookGrupEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAINSTOCKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryMainStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tAXESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKDV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICEPRODUCTSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPricaAgreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pRICEAGREEMENTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_priceAgreements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cURRENCIESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTonaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkStokLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboAktif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uSERSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookCardG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaglantiAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wAREHOUSESBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVadeGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDeliveryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboVadeTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeminSuresi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeminSuresi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgreementAmount3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalan2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.tabNavigationPage9.ResumeLayout(false);
            this.tabNavigationPage8.ResumeLayout(false);
            this.panelControl4.ResumeLayout(false);
            this.panelControl5.ResumeLayout(false);
            this.groupControl5.ResumeLayout(false);
            this.tabNavigationPage7.ResumeLayout(false);
            this.groupControl4.ResumeLayout(false);
            this.tabNavigationPage6.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            this.groupControl10.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabPane1.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl11.ResumeLayout(false);
            this.groupControl7.ResumeLayout(false);
            this.groupControl8.ResumeLayout(false);
            this.groupControl9.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.groupControl6.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        static void Flow(Control parent, params Control[] children)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            panel.Controls.AddRange(children);
            parent.Controls.Add(panel);
        }
    }
}
