/*
 * Maintains installment entries through a form: it loads the entries, active POS installment
 * definitions and banks from garleniaRepository into three binding sources, copies a focused grid
 * row into the edit panel, and saves or deletes entries through the repository. Users with the
 * admin permission also get an account box whose API key and secret are written to the repository
 * and to the shared config. Every async handler disables the UI and shows loadPanel, then restores
 * both in its finally block. Both bank lookups cast bankWithPosBindingSource.DataSource to
 * List<BankWithPos>, so they only find a bank after LoadPage has bound that list.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Pay.KvPay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Extras
{
    public partial class KvPayManager : Form
    {
        public KvPayManager()
        {
            InitializeComponent();
        }
        private async void KvPayManager_Load(object sender, EventArgs e)
        {
            await LoadPage();
        }

        /// <summary>
        /// Runs on form load and after an account save. The permission checks come before any
        /// repository call, so a user without access never triggers a load.
        /// </summary>
        private async Task LoadPage()
        {
            try
            {
                grp_Account.Enabled = false;
                pnl_Options.Enabled = false;
                loadPanel.Visible = true;

                // Close is called from inside the try, so the finally block below still runs on
                // the closing form.
                if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.KvPay_Instance))
                {
                    MessageBox.Show("Yetkiniz Yok");
                    Close();
                    return;
                }
                if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.KvPay_Admin))
                {
                    grp_Account.Visible = true;
                    txt_ApiKey.Text = SingleSharedComplex.config.KvPayApiKey;
                    txt_ApiSecret.Text = SingleSharedComplex.config.KvPayApiSecret;
                }

                // The finally block does not touch pnl_Options, so the enabled state set here is
                // the one that remains.
                pnl_Options.Enabled = SingleSharedComplex.HasKvPay;

                if (!SingleSharedComplex.HasKvPay)
                    return;

                using (var rp = new garleniaRepository())
                {
                    // Entries are sorted by LineOrder ascending before binding. The grid therefore
                    // starts in list order.
                    var poslist = (await rp.GetKvInstances()).OrderBy(x => x.LineOrder).ToList();
                    instanceDTOBindingSource.DataSource = poslist;
                    var posTak = (await rp.GetPOSTAKSITAsync()).Where(x => x.AKTIF == true);
                    pOSTAKSITBindingSource.DataSource = posTak;
                    // If this result is not a List<BankWithPos>, the casts in the row and lookup
                    // handlers yield null and no bank is preselected.
                    var banks = await rp.GetKvBanks();
                    bankWithPosBindingSource.DataSource = banks;

                    // Puts the edit panel into new-entry state, with lbl_ID showing "Yeni".
                    btn_New_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                await Logger.AddLogAsync(ex);
            }
            finally
            {
                grp_Account.Enabled = true;
                loadPanel.Visible = false;
            }
        }



        /// <summary>
        /// Writes only when the key or secret differs from the cached config. The config is updated
        /// only after SetKvPayApi returns without throwing, and LoadPage then refills the fields
        /// from it.
        /// </summary>
        private async void btn_Save_Account_Click(object sender, EventArgs e)
        {
            try
            {
                this.Enabled = false;
                loadPanel.Visible = true;


                if (txt_ApiKey.Text != SingleSharedComplex.config.KvPayApiKey || 
                    txt_ApiSecret.Text !=SingleSharedComplex.config.KvPayApiSecret)
                {
                    var id = txt_ApiKey.Text;
                    // The "D" format is 32 hex digits in hyphenated groups of 8-4-4-4-12, which is
                    // 36 characters. A key of any other length is rejected before parsing.
                    if (id.Length != 36 || !id.Contains('-') || !Guid.TryParseExact(id, "D", out var apikeyOut))
                    {
                        MessageBox.Show("Hatalı Api Key");
                        return;
                    }
                    using (var repo = new garleniaRepository())
                    {
                        await repo.SetKvPayApi(apikeyOut, txt_ApiSecret.Text);

                        SingleSharedComplex.config.KvPayApiKey = txt_ApiKey.Text;
                        SingleSharedComplex.config.KvPayApiSecret = txt_ApiSecret.Text;
                        MessageBox.Show("Kayıt Başarılı!");
                        await LoadPage();
                    }
                }
            }
            catch (Exception exception)
            {
                await Logger.AddLogAsync(exception);
                MessageBox.Show("Kayıt Başarısız!");
            }
            finally
            {
                this.Enabled = true;
                loadPanel.Visible = false;
            }
        }

        /// <summary>
        /// Copies the focused entry into the editors. Bank, Extra and the POS installment lookup
        /// keep their previous values when no match or no PosTakID is found.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.GetFocusedRow() is not InstanceDTO row)
                return;

            txt_DisplayName.Text = row.DisplayName;
            txt_Commission.Text = row.Commission.ToString();
            txt_MaturityDays.Text = row.MaturityDays.ToString();
            txt_InstanceCount.Text = row.InstanceCount.ToString();
            lbl_ID.Text = row.Id.ToString() ?? "";

            var banks= bankWithPosBindingSource.DataSource as List<BankWithPos>;
            // Both names are uppercased with 'İ' mapped to 'I', and row.Bank is then used as a
            // regex pattern against BankName. This makes the test a substring match: "ABC" matches
            // "ABC BANK". Find returns the first match in list order.
            var bnk=banks?.Find(x=>Regex.IsMatch((x.BankName??"").ToUpper().Replace('İ','I'), row.Bank.ToString().ToUpper().Replace('İ','I'), RegexOptions.IgnoreCase));

            if (bnk is not null)
            {
                lkp_Bank.EditValue = bnk.ID;
            }

            // The save path stores the ID as a JSON string such as {"PosTakID":"12"}, and
            // Value<int?> converts it back to 12. Invalid JSON, or an Extra where the text appears
            // but not as a key, throws and clears the lookup.
            if (!string.IsNullOrWhiteSpace(row.Extra) && row.Extra.Contains("PosTakID"))
            {
                try
                {
                    JObject itemRoot = JObject.Parse(row.Extra);

                    int? posTakID = itemRoot["PosTakID"].Value<int?>();
                    lkp_Instance.EditValue = posTakID;
                }
                catch (Exception)
                {
                    lkp_Instance.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Checks the name, count, maturity days, POS installment and bank in that order. The first
        /// failure shows a message and returns, and finally restores the UI. The editor counts as
        /// new while lbl_ID still reads "Yeni"; otherwise lbl_ID holds the numeric Id.
        /// </summary>
        private async void btn_SaveInstance_Click(object sender, EventArgs e)
        {
            try
            {
                this.Enabled = false;
                loadPanel.Visible = true;

                var isNew = lbl_ID.Text == "Yeni";
                if (string.IsNullOrWhiteSpace(txt_DisplayName.Text))
                {
                    MessageBox.Show("Taksit İsimi Boş Olamaz");
                    return;
                }
                // The spin edits are parsed from their text, so "3" passes and an empty or
                // fractional text fails.
                if (!int.TryParse(txt_InstanceCount.Text, out var instanceCount))
                {
                    MessageBox.Show("Taksit Sayısı Hatalı");
                    return;
                }
                if (!int.TryParse(txt_MaturityDays.Text, out var maturityDays))
                {
                    MessageBox.Show("Vade Günü Hatalı");
                    return;
                }
                if (lkp_Instance.EditValue == null)
                {
                    MessageBox.Show("Pos Taksit Seçiniz");
                    return;
                }



                using (var rp = new garleniaRepository())
                {
                    // The (int) cast unboxes EditValue, which therefore has to hold a boxed int.
                    // The definition is looked up again to confirm it still exists.
                    POSTAKSIT posTak = rp.GetPOSTAKSIT().FirstOrDefault(x => x.ID ==(int)lkp_Instance.EditValue);
                    if (posTak is null)
                    {
                        MessageBox.Show("Pos Taksit Bulunamadı");
                        return;
                    }
                    if (lkp_Bank.EditValue == null)
                    {
                        MessageBox.Show("Banka Seçiniz");
                        return;
                    }


                    // New entries get LineOrder 9999, which places them after ordinary rows when
                    // LoadPage sorts ascending. Commission is taken as the decimal spin value.
                    var instance = new InstallmentCreateDto()
                    {
                        InstanceID = isNew ? 0 : int.Parse(lbl_ID.Text),
                        takName = txt_DisplayName.Text,
                        takCom = txt_Commission.Value,
                        takMat = maturityDays,
                        takSel = instanceCount,
                        Extra = new JObject() { { "PosTakID", posTak.ID.ToString() } }.ToString(Formatting.None),
                        banko = (int)lkp_Bank.EditValue,
                        LineOrder = isNew?9999:int.Parse(txt_LineOrder.Text)
                    };



                    await rp.SetKvInstance(instance);
                    // btnYenile_Click is async void and is not awaited, so the success message can
                    // appear while the reload is still running.
                    btnYenile_Click(null, null);
                    MessageBox.Show("Kayıt Başarılı!");
                }
            }
            catch (Exception exception)
            {
                await Logger.AddLogAsync(exception);
                MessageBox.Show("Kayıt Başarısız!");
            }
            finally
            {
                this.Enabled = true;
                loadPanel.Visible = false;
            }
        }

        /// <summary>
        /// Marks the editor as new through the "Yeni" label, which btn_SaveInstance_Click reads to
        /// choose between insert and update.
        /// </summary>
        private void btn_New_Click(object sender, EventArgs e)
        {
            lbl_ID.Text = "Yeni";
            txt_DisplayName.Text = "";
            txt_Commission.EditValue = 0;
            txt_MaturityDays.EditValue = 0;
            txt_InstanceCount.EditValue = 0;
            lkp_Instance.EditValue = null;
            lkp_Bank.EditValue = null;
        }

        /// <summary>
        /// Reloads only the entries and the POS installments. Here the entries are bound in the
        /// order the repository returns, and the banks and edit fields stay as they are.
        /// </summary>
        private async void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                this.Enabled = false;
                loadPanel.Visible = true;
                using (var rp = new garleniaRepository())
                {
                    var poslist = await rp.GetKvInstances();
                    instanceDTOBindingSource.DataSource = poslist;
                    var posTak = rp.GetPOSTAKSIT().Where(x => x.AKTIF == true);
                    pOSTAKSITBindingSource.DataSource = posTak;
                }
            }
            catch (Exception ex)
            {
                await Logger.AddLogAsync(ex);
            }
            finally
            {
                this.Enabled = true;
                loadPanel.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the focused entry after a Yes/No confirmation. Answering No returns through
        /// finally, which re-enables the form.
        /// </summary>
        private async void btn_Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.GetFocusedRow() is not InstanceDTO row)
                    return;
                this.Enabled = false;
                loadPanel.Visible = true;

                if (MessageBox.Show($"Bu işlem geri alınamaz. Devam etmek istediğinize emin misiniz?", $"{row.DisplayName} Silinsin mi?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;

                using (var rp = new garleniaRepository())
                {
                    await rp.DeleteKvInstance(row.Id);
                    btnYenile_Click(null, null);
                    MessageBox.Show("Silme İşlemi Başarılı!");
                }
            }
            catch (Exception ex)
            {
                await Logger.AddLogAsync(ex);
            }
            finally
            {
                this.Enabled = true;
                loadPanel.Visible = false;
            }
        }

        private void lkp_Instance_EditValueChanged(object sender, EventArgs e)
        {
            // The selected data row is only a POSTAKSIT when the lookup value matches an item in
            // pOSTAKSITBindingSource.
            var row = lkp_Instance.GetSelectedDataRow();
            if (row is not POSTAKSIT tk)
                return;
            // Autofill happens only when the name box is empty, so on an existing entry changing
            // the lookup only changes the link.
            if(string.IsNullOrWhiteSpace( txt_DisplayName.Text))
            {
                txt_DisplayName.Text = tk.TAKSITNAME;
                txt_Commission.EditValue = tk.KOMISYON;
                txt_MaturityDays.EditValue = tk.VADEGUN;
                txt_InstanceCount.EditValue = tk.TAKSIT;

                var banks = bankWithPosBindingSource.DataSource as List<BankWithPos>;
                // Spaces are removed from BANK_NAME before it is used as the pattern, so "ABC
                // BANK" becomes "ABCBANK" and must appear in BankName in that form.
                var bnk = banks?.Find(x => Regex.IsMatch((x.BankName ?? "").ToUpper().Replace('İ', 'I'), tk.BANK_NAME.Replace(" ", "").ToUpper().Replace('İ', 'I'), RegexOptions.IgnoreCase));

                if (bnk is not null)
                {
                    lkp_Bank.EditValue = bnk.ID;
                }
            }
        }
    }
}
