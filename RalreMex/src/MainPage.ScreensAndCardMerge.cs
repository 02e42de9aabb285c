using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Customization;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.DTO;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Common.Extras;
using RalreMex.Forms.Common.Options;
using RalreMex.Forms.Common.Receipt;
using RalreMex.Forms.Extras;
using RalreMex.Forms.Extras.ExternalAppForms;
using RalreMex.Forms.Options;
using RalreMex.Forms.Reports;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace RalreMex
{
    public partial class MainPage : RibbonForm
    {
        private Forms.Common.Price.DirekFiyatlar dFiyat;
        private Forms.Common.Options.Ayarlar ayrB2b;
        private Forms.Extras.ExternalAppForms.RalvaroInvoices ralvaroFat;
        private KvPayManager _kvManager;

        private void accordionSanalPosAyar_Click(object sender, EventArgs e)
        {
            // Either of the two permissions is enough to open the payment settings.
            if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.B2BAdmin) &&
                !SingleSharedComplex.usrr.HasPermission(PermissionSystem.ModuleKvPay))
            {
                XtraMessageBox.Show("Yetkiniz Yok!");
                return;
            }

            // Created becomes false after a window is closed, so a closed window is rebuilt rather
            // than brought to front.
            if (ayrB2b != null && ayrB2b.Created)
            {
                ayrB2b.BringToFront();
            }
            else
            {
                ayrB2b = new Forms.Common.Options.Ayarlar();
                ayrB2b.setingsType = 1;
                ayrB2b.MdiParent = this;
                ayrB2b.Show();
            }
        }

        private void btnRaporRalvaro_Click(object sender, EventArgs e)
        {
            if (ralvaroFat != null && ralvaroFat.Created)
            {
                ralvaroFat.BringToFront();
            }
            else
            {
                ralvaroFat = new RalvaroInvoices();
                ralvaroFat.MdiParent = this;
                ralvaroFat.Show();
            }
        }

        private Forms.Definitions.IndrimTanimlari dis;

        private void accordionDiscount_Click(object sender, EventArgs e)
        {
            if (dis != null && dis.Created)
            {
                dis.BringToFront();
            }
            else
            {
                dis = new Forms.Definitions.IndrimTanimlari();
                dis.ShowDialog();
            }
        }

        private void accordionControlProductionPlan_Click(object sender, EventArgs e)
        {
            if (prodplan != null && prodplan.Created)
            {
                prodplan.BringToFront();
            }
            else
            {
                prodplan = new Forms.Common.Receipt.Fiches();
                prodplan.trcode = (int)TRCODEENM.URETIM_PLANI;
                prodplan.MdiParent = this;
                prodplan.Show();
            }
        }

#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        private Forms.Reports.SatisRapor srapor;

        private void accordionControlElement75_Click(object sender, EventArgs e)
        {
            if (srapor != null && srapor.Created)
            {
                srapor.BringToFront();
            }
            else
            {
                srapor = new Forms.Reports.SatisRapor();
                srapor.MdiParent = this;
                srapor.Show();
            }
        }
#endif

        private Forms.Options.ExcelAktarim eaktar;

        private void accordionControlElement76_Click(object sender, EventArgs e)
        {
            if (eaktar != null && eaktar.Created)
            {
                eaktar.BringToFront();
            }
            else
            {
                eaktar = new Forms.Options.ExcelAktarim();
                eaktar.MdiParent = this;
                eaktar.Show();
            }
        }

#if SCREEN_NOT_WRITTEN // its screen is left out (README)
        private Forms.Reports.FaturaRaporDetayli fdrapor;

        private void accordionControlElement77_Click(object sender, EventArgs e)
        {
            if (fdrapor != null && fdrapor.Created)
            {
                fdrapor.BringToFront();
            }
            else
            {
                fdrapor = new Forms.Reports.FaturaRaporDetayli();
                fdrapor.MdiParent = this;
                fdrapor.Show();
            }
        }
#endif

        private void btnKKPAY_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The KvPay module decides which payment-link window opens. Both open modally.
            if (SingleSharedComplex.HasKvPay)
            {
                KvPayCreator kvc = new KvPayCreator();
                kvc.ShowDialog();
            }
            else
            {
#if SCREEN_NOT_WRITTEN // its screen is left out (README)
                PayCreator pc = new PayCreator();
                pc.ShowDialog();
#endif
            }
        }

        /// <summary>
        /// Merges customer contact data from saved invoice files into the branch's cards, once per
        /// profile and never in test mode. Returns true when the merge ran or was skipped, and
        /// false when any exception escaped and was logged.
        /// </summary>
        private async Task<bool> CheckTurkuvazCardsAndInsert()
        {
            using (var repository = new garleniaRepository())
            {
                XtraForm ProgressForm = null;
                try
                {
                    // When the flag is already set or in test mode, nothing is read and the method
                    // returns true at once.
                    if (!KiviProfileManager.SelectedProfileConfig.IsTurkuvazCardsChecked && !TestOption.IsTest)
                    {
                        ProgressForm = new XtraForm();
                        Forms.Extras.ProgresserControl ProgControl = new Forms.Extras.ProgresserControl(Forms.Extras.ProgresserControl.ProgressJobType.Percent, "Lütfen aktarım bitene kadar bekleyiniz.", 0, 0, 100, "Turkuvaz Cari Aktarımı");
                        ProgControl.Dock = DockStyle.Fill;
                        ProgressForm.AddControl(ProgControl);
                        ProgressForm.ShowIcon = false;
                        ProgressForm.Size = new Size(700, 200);
                        ProgressForm.StartPosition = FormStartPosition.CenterParent;
                        ProgressForm.AllowFormSkin = true;
                        // Once the window closes, both objects are disposed and set to null, so
                        // the form is never reused.
                        ProgressForm.Closed += (object sender, EventArgs args) =>
                        {
                            ProgressForm?.Dispose();
                            ProgControl?.Dispose();
                            ProgControl = null;
                            ProgressForm = null;
                        };
                        ProgressForm.Show(this);

                        List<SimpleCardDto> allCards = repository.GetAllCards(Common.Shared.SingleSharedPrimal.subeID);

                        // This snapshot holds separate objects because the merge below changes the
                        // cards in allCards in place. Without real copies, every card would match
                        // its snapshot and no update would be detected.
                        List<SimpleCardDto> copyOfAllCards = new List<SimpleCardDto>();

                        List<(string identifier, string oldTele, string oldMail, string newTele, string newMail)> updatedCardsListForLog = new List<(string, string, string, string, string)>();

                        string appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
                        string folderpath = Path.Combine(appDat, "TelleVel");
                        DateTime lastDate = new DateTime(2023, 5, 1);
                        FileInfo[] jsonFiles = new DirectoryInfo(folderpath).GetFiles("*.json", SearchOption.AllDirectories);
                        // Only files last written before the cutoff are read, oldest first. When
                        // cards share an identifier, a later file's phone or e-mail replaces an
                        // earlier one's.
                        List<FileInfo> files = jsonFiles?.Where(x => x.LastWriteTime < lastDate)?.OrderBy(x => x.LastWriteTime)?.ToList();
                        // This is the total byte count that file progress is measured against.
                        long allJsonsSize = files.Sum(x => x.Length);
                        long processedJsonSize = 0;

                        foreach (var item in allCards)
                        {
                            copyOfAllCards.Add(new SimpleCardDto()
                            {
                                Identifier = item.Identifier,
                                Address = item.Address,
                                City = item.City,
                                CompName = item.CompName,
                                Country = item.Country,
                                Id = item.Id,
                                MailAddress = item.MailAddress,
                                SubCity = item.SubCity,
                                TaxBuilding = item.TaxBuilding,
                                Telephone = item.Telephone,
                            });
                        }

                        for (int j = 0; j < files.Count(); j++)
                        {
                            FileInfo file = files[j];
                            processedJsonSize += file.Length;
                            // Progress grows with bytes read, not with file count. For example,
                            // 300 of 1,200 bytes done gives 25.
                            ProgControl.Percent = Convert.ToInt32((processedJsonSize * 100) / (allJsonsSize));

                            List<CARDS> naturalCards = null;
                            // Reading and parsing run off the UI thread so the progress window
                            // stays responsive.
                            await Task.Run(() =>
                            {
                                try
                                {
                                    // A file that cannot be read or parsed leaves naturalCards
                                    // null and is skipped without a log entry.
                                    naturalCards = JsonConvert.DeserializeObject<List<INVOICE>>(System.IO.File.ReadAllText(file.FullName))?.Select(x => x.CARDS)?.ToList();
                                }
                                catch (Exception)
                                {
                                }
                            });
                            if (naturalCards is null)
                                continue;
                            foreach (var card in naturalCards)
                            {
                                SimpleCardDto newCard = new SimpleCardDto(card);
                                // Cards added from earlier files are in allCards too, so a
                                // repeated identifier updates that card instead of adding it
                                // again.
                                SimpleCardDto oldCard = allCards.FirstOrDefault(x => x.Identifier == newCard.Identifier);
                                if (oldCard is null)
                                {
                                    allCards.Add(newCard);
                                }
                                else
                                {
                                    // Blank values in a file never clear stored ones. Values are
                                    // compared and stored trimmed.
                                    if (!string.IsNullOrWhiteSpace(newCard.Telephone) && oldCard.Telephone?.Trim() != newCard.Telephone.Trim())
                                        oldCard.Telephone = newCard.Telephone.Trim();
                                    if (!string.IsNullOrWhiteSpace(newCard.MailAddress) && oldCard.MailAddress?.Trim() != newCard.MailAddress.Trim())
                                        oldCard.MailAddress = newCard.MailAddress.Trim();
                                }
                            }
                        }

                        for (int i = 0; i < allCards.Count; i++)
                        {
                            // This runs before the card is handled, so it ranges from 0 up to
                            // below 100. For example, the 4th of 4 cards shows 75.
                            ProgControl.Percent = Convert.ToInt32((i * 100) / (allCards.Count));
                            SimpleCardDto item = allCards[i];
                            // A card with no snapshot entry of the same Id is inserted as a new
                            // active customer. It gets the user's branch and is filed under TCN
                            // for an 11-character identifier, VGN for 10, and neither for other
                            // lengths.
                            SimpleCardDto copyCard = copyOfAllCards.FirstOrDefault(x => x.Id == item.Id);
                            if (copyCard is null)
                                await Task.Run(() => repository.InsertCARDS(new CARDS()
                                {
                                    NAME = item.CompName,
                                    ACTIVE = 1,
                                    CEP = item.Telephone,
                                    VD = item.TaxBuilding,
                                    MAIL = item.MailAddress,
                                    SUBEID = RalreMex.Common.SingleSharedComplex.usrr.BRANCHID,
                                    CREATEDATE = DateTime.Now,
                                    TCN = item.Identifier.Length == 11 ? item.Identifier : "",
                                    VGN = item.Identifier.Length == 10 ? item.Identifier : "",
                                    MUSTERI = true
                                }));
                            else
                            {
                                // The comparison uses exact strings, so the trimmed values count
                                // as changes when the stored ones had surrounding spaces.
                                if (item.MailAddress != copyCard.MailAddress || item.Telephone != copyCard.Telephone)
                                {
                                    await Task.Run(() => repository.updateCardsForTurkuvaz(item));
                                    updatedCardsListForLog.Add((item.Identifier, copyCard.Telephone, copyCard.MailAddress, item.Telephone, item.MailAddress));
                                }
                            }
                        }
                        // One log entry lists every updated card with its old and new phone and
                        // e-mail. Inserted cards are not logged.
                        if (updatedCardsListForLog.Count > 0)
                            Logger.AddLog(Common.Shared.SingleSharedPrimal.UserName ?? "", "Turkuvaz Cari Düzeltme", "", "", JsonConvert.SerializeObject(updatedCardsListForLog));
                    }
                    return true;
                }
                catch (Exception e)
                {
                    Logger.AddLog(e);
                    return false;
                }
                finally
                {
                    // The progress window closes on success, on skip and on failure alike. Its
                    // Closed handler then disposes it.
                    if (ProgressForm != null)
                        ProgressForm.Close();
                }
            }
        }

        private void accordionBelvaroPaySettings_Click(object sender, EventArgs e)
        {
            if (_kvManager != null && _kvManager.Created)
            {
                _kvManager.BringToFront();
                return;
            }
            else
            {
                _kvManager = new KvPayManager();
                _kvManager.MdiParent = this;
                _kvManager.Show();
            }
        }

        private RalreMex.Forms.Common.Receipt.Fiches prodplan;

        private void accordionControlExRate_Click(object sender, EventArgs e)
        {
            Forms.Options.ExchangeRates exRatesPage = null;
            try
            {
                // Users without the currency permission get no message.
                if (!SingleSharedComplex.usrr.HasPermission(PermissionSystem.CurrencyAdmin)) return;
                // A form shown with ShowDialog is hidden, not disposed, when closed, so this
                // single instance is reopened each time.
                if (exRatesPage is null)
                {
                    exRatesPage = new Forms.Options.ExchangeRates();
                }
                exRatesPage.ShowDialog();
            }
            catch (System.Exception ex)
            {
                Logger.AddLog(ex);
                MessageBox.Show("Kur Düzenleme Sayfası Açılamadı", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
