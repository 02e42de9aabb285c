/*
 * Configures the main window after sign-in from the shared configuration
 * (SingleSharedComplex.config) and the signed-in user (SingleSharedComplex.usrr). It shows or
 * hides ribbon items and accordion menu entries by program type, user type and permission, and
 * fetches precious-metal rates for the silver and jewellery program types. It fills the branch
 * lookup, sets the window caption, builds the local database connection string and opens
 * role-specific forms. Results land in SingleSharedPrimal fields (subeID, gsSatis, goldSatis,
 * ourCardID, MuhasebeTipi, localCon) that other code reads. Many elements are assigned more than
 * once, so the last matching block decides what the user finally sees. Failures reach one catch
 * that flags the refresh button and logs, and the progress panel is swapped for the accordion
 * either way.
 */
using CefSharp;
using CefSharp.WinForms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Zoom;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using FluentFTP;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Common.Shared.Properties;
using RalreMex.Data.eDOCUMENT.EFATURA;
using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using RalreMex.ExchangeRates;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Newtonsoft.Json;
using NReco.PdfGenerator;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraPrinting.Drawing;
using GarleNia.Common;
using GarleNia.Common.HakKur;
using RalreMex.Common.Data;
using RalreMex.Common.Data.NEBIM;
using RalreMex.Data.Model.Model.CustomClass;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using Cursor = System.Windows.Forms.Cursor;
using Encoding = System.Text.Encoding;
using Stream = System.IO.Stream;

namespace RalreMex
{
    public partial class MainPage : RibbonForm
    {
        /// <summary>
        /// Runs the whole post-login setup in one pass on the form's thread; the awaits let rate
        /// fetching and the card check run without blocking the UI, and later assignments
        /// deliberately override earlier ones, so moving a block changes the final menu state.
        /// </summary>
        private async Task LoaderLocal()
        {
            // Everything except the closing panel/accordion swap sits inside this try, so an
            // exception stops the remaining setup at that point and jumps to the error indicator
            // and logging below.
            try
            {
                #region Combo Datalarının çekilmsi
                // No SMS integrator configured means the SMS button is never shown; there is no
                // branch that makes it visible again here.
                if (SingleSharedComplex.config.SMSENTEGRATOR == null)
                {
                    btnSMS.Visibility = BarItemVisibility.Never;
                }
                #endregion

                #region Döviz Kurlarının Güncellenmesi
                // Only the silver program type shows the first special-currency label, and only it
                // computes the silver price from the fetched rates.
                if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Silver)
                {
                    lblSpecialCurrency.Visibility = BarItemVisibility.Always;
                    // A failure while fetching or converting silver rates is caught locally, so
                    // loading continues; the label keeps its previous caption and gsSatis keeps
                    // its previous value.
                    try
                    {
                        await ExchangeRatesClass.Update();
                        // Price is XAGUSD.satis divided by 31.1, then multiplied by USDTRY.satis,
                        // formatted to three decimals; e.g. satis 62.2 and USDTRY 30 gives 62.2 /
                        // 31.1 = 2, times 30 = "Gümüş :60.000". With no XAGUSD the caption reads
                        // "Gümüş :0.000".
                        lblSpecialCurrency.Caption = "Gümüş :" + (ExchangeRatesClass.XAGUSD != null ? Convert.ToDouble(ExchangeRatesClass.XAGUSD.satis)/31.1 * Convert.ToDouble(ExchangeRatesClass.USDTRY.satis) : 0).ToString("0.000");

                        // The same figure is recomputed unformatted and stored for other screens;
                        // it must stay in step with the caption formula above.
                        SingleSharedPrimal.gsSatis = ExchangeRatesClass.XAGUSD != null ? Convert.ToDouble(ExchangeRatesClass.XAGUSD.satis) / 31.1 * Convert.ToDouble(ExchangeRatesClass.USDTRY.satis) : 0;
                    }
                    catch (Exception ex)
                    {

                    }

                }
                else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Jewellery)
                {
                    // Unlike the silver branch this update is not wrapped locally, so a failed
                    // rate fetch for the jewellery type reaches the outer catch and skips all menu
                    // setup that follows.
                    await ExchangeRatesClass.Update();
                    // The gold rate is shown with default number formatting, not a fixed number of
                    // decimals; a missing GLDGR yields "Altın :0".
                    lblSpecialCurrency2.Caption = "Altın :" + (ExchangeRatesClass.GLDGR != null ? Convert.ToDouble(ExchangeRatesClass.GLDGR.satis) : 0).ToString();
                    // Stored as a plain double so other code can price gold without reparsing; 0
                    // when the rate is missing.
                    SingleSharedPrimal.goldSatis = ExchangeRatesClass.GLDGR != null ? Convert.ToDouble(ExchangeRatesClass.GLDGR.satis) : 0;
                }

                else
                {
                    // All other program types hide both special-currency labels.
                    lblSpecialCurrency2.Visibility = BarItemVisibility.Never;
                    lblSpecialCurrency.Visibility = BarItemVisibility.Never;
                }
                #endregion

                #region Şubeyi Seç
                // A user bound to a branch uses that branch; otherwise the first entry of bracnhes
                // is used, which throws if that list is empty and sends control to the catch.
                SingleSharedPrimal.subeID = SingleSharedComplex.usrr.BRANCHID ?? bracnhes.First().ID;

                // Users not bound to a branch get a branch picker built from the yearly tax
                // totals, plus an all-branches entry.
                if (totaltxye != null && SingleSharedComplex.usrr.BRANCHID == null)
                {
                    var totaltxx = new List<TaxTotalYear>();
                    // Grouping is on the (BRANCHID, BRANCH) pair, so each distinct id/name pair
                    // becomes one lookup row; an id appearing under two names would yield two
                    // rows.
                    foreach (var item in totaltxye.GroupBy(x => new { x.BRANCHID, x.BRANCH }).Select(g => new { id = g.Key.BRANCHID, name = g.Key.BRANCH }))
                    {
                        // Only the branch id and name matter here; the tax figures are zeroed
                        // because the lookup just lists branches.
                        totaltxx.Add(new TaxTotalYear
                        {
                            BRANCH = item.name,
                            BRANCHID = item.id,
                            LineExtension = 0,
                            TAXPER = 0,
                            ToltalTax = 0
                        });
                    }
                    // The all-branches row uses id 0, which must not collide with a real branch id
                    // since the lookup selects by BRANCHID.
                    totaltxx.Add(new TaxTotalYear
                    {
                        BRANCH = "TÜM ŞUBELER",
                        BRANCHID = 0,
                        LineExtension = 0,
                        TAXPER = 0,
                        ToltalTax = 0,
                    });
                    repositoryDepo.DataSource = totaltxx;
                    // Selecting 0 makes the all-branches row the initial choice.
                    lookDepo.EditValue = 0;
                }
                else if (totaltxye != null && SingleSharedComplex.usrr.BRANCHID != null)
                {
                    // A branch-bound user sees only the tax rows of their own branch and cannot
                    // change the selection.
                    repositoryDepo.DataSource =
                        totaltxye.Where(x => x.BRANCHID == SingleSharedComplex.usrr.BRANCHID);
                    lookDepo.EditValue = SingleSharedComplex.usrr.BRANCHID;
                    lookDepo.Enabled = false;
                }
                // The branch-change handler is invoked directly with null sender and args so its
                // work runs once for the initial selection; it must tolerate null arguments.
                lookDepo_EditValueChanged(null, null); ;
                #endregion
                #region Sistem Ayarlarından Bilgileri Çek
                    // Configuration present: apply the menu and permission setup; otherwise a
                    // message is shown and the form closes.
                    if (SingleSharedComplex.config != null)
                    {
                        // A company card id missing from the configuration falls back to 1.
                        SingleSharedPrimal.ourCardID = SingleSharedComplex.config.COMPANYCARDID ?? 1;
                        // B2B status 1 shows both the B2B and card-payment buttons; any other
                        // value, including null, hides them.
                        if (SingleSharedComplex.config?.B2BSTATUS == 1)
                        {
                            btnB2B.Visibility = BarItemVisibility.Always;
                            btnKKPAY.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            btnKKPAY.Visibility = BarItemVisibility.Never;
                            btnB2B.Visibility = BarItemVisibility.Never;
                        }
                        // These permission checks are skipped for API users; the test-mode block
                        // below can still show the user-management element for them.
                        if (!SingleSharedPrimal.ISAPIUSER)
                        {
                            // With the weighbridge feature on, users lacking the bascule-menu
                            // permission lose that menu entry; the same rule runs again further
                            // down for every user.
                            if ((SingleSharedComplex.config.BASCULE == 1) && !(SingleSharedComplex.usrr.HasPermission(PermissionSystem.BasculeMenu)))
                            {
                                accordionControlKantar.Visible = false;
                            }
                            if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.UserAdd))
                            {
                                accordionControlElement47.Visible = true;
                            }

                        }
                        // In test mode the user-add permission alone shows the user-management
                        // element, regardless of API-user status.
                        if (TestOption.IsTest)
                        {
                            if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.UserAdd))
                            {
                                accordionControlElement47.Visible = true;
                            }
                        }
                        if (SingleSharedComplex.usrr != null)
                        {
                            // A sales assistant with a special code loses the e-invoice item and
                            // is taken straight to element 68's view; element 36 is hidden here
                            // but the order-permission check further down sets it again.
                            if ((SingleSharedComplex.usrr.USERTYPE == UserType.SaleAssitant) && !string.IsNullOrWhiteSpace(SingleSharedComplex.usrr.SPECIALCODE))
                            {
                                barEfatura.Visibility = BarItemVisibility.Never;
                                accordionControlElement68_Click(null, null);
                                accordionControlElement36.Visible = false;
                            }

                        }
                        else
                        {
                            Close();
                        }

                    #region Kantarı Gizle

                    // Together with the next check, the weighbridge entry can only stay visible
                    // when the feature is on and the user has the bascule-menu permission; neither
                    // check ever makes it visible.
                    if ((SingleSharedComplex.config.BASCULE == 1) && !(SingleSharedComplex.usrr.HasPermission(PermissionSystem.BasculeMenu)))
                    {
                        accordionControlKantar.Visible = false;
                    }

                    if (SingleSharedComplex.config.BASCULE != 1)
                    {
                        accordionControlKantar.Visible = false;
                    }


                    #endregion
                    // Each module permission toggles its menu both ways; the null-conditional with
                    // "?? false" hides the entry when there is no user.
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleSTOK) ?? false)
                    {
                        elementMalzemeler.Visible = true;
                        accordionControlElement41.Visible = true;
                    }
                    else
                    {
                        elementMalzemeler.Visible = false;
                        accordionControlElement41.Visible = false; ;

                    }
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleCARI) ?? false)
                    {
                        elementPeople.Visible = true;
                    }
                    else
                    {
                        elementPeople.Visible = false;

                    }
                    // Price-module visibility set here is overwritten by the price-permission
                    // check in the tree section, so that later check decides the final state.
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModulePRICE) ?? false)
                    {
                        accordionControlElement32.Visible = true;
                    }
                    else
                    {
                        accordionControlElement32.Visible = false;
                    }
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleRAPORLAR) ?? false)
                    {
                        accordionControlElement39.Visible = true;
                        accordionMuhasebe.Visible = true;
                    }
                    else
                    {
                        accordionControlElement39.Visible = false;
                        accordionMuhasebe.Visible = false;
                    }
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleAYARLAR) ?? false)
                    {
                        accordionControlElement9.Visible = true;
                    }
                    else
                    {
                        accordionControlElement9.Visible = false;
                    }
                    if (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleDefinition) ?? false)
                    {
                        accordionControlElement2.Visible = true;
                    }
                    else
                    {
                        accordionControlElement2.Visible = false;
                    }
                    #region Treeviewlar
                    // Either read or add permission on vouchers shows the voucher tree entry.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherRead) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherAdd))
                    {
                        accordionControlElement4.Visible = true;
                    }
                    else
                    {
                        accordionControlElement4.Visible = false;
                    }
                    // Purchase vouchers follow the same either-permission rule.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherBuyAll) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherBuyAdd))
                    {
                        accordionControlElement42.Visible = true;
                    }
                    else
                    {
                        accordionControlElement42.Visible = false;
                    }

                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.WareHouseAdmin))
                    {
                        accordionControlAmbar.Visible = true;
                    }
                    else
                    {
                        accordionControlAmbar.Visible = false;
                    }
                    // Currency administration controls two entries at once, the rate menu and the
                    // exchange-rate screen.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.CurrencyAdmin))
                    {
                        accordionControlKur.Visible = true;
                        accordionControlExRate.Visible = true;
                    }
                    else
                    {
                        accordionControlKur.Visible = false;
                        accordionControlExRate.Visible = false;
                    }
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.ExternalDataTransfer))
                    {
                        accordionMuhasebeAKtarim.Visible = true;
                        accordionControlElement76.Visible = true;
                    }
                    else
                    {
                        accordionMuhasebeAKtarim.Visible = false;
                        accordionControlElement76.Visible = false;
                    }
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.ReportDesigner))
                    {
                        accordionControlTasarim.Visible = true;
                    }
                    else
                    {
                        accordionControlTasarim.Visible = false;
                    }
                    // The order tree entry is also shown for users who may only insert production
                    // records.
                    if ((SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderAdd) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderAll)) || SingleSharedComplex.usrr.HasPermission(PermissionSystem.ProducementInsert))
                    {
                        accordionControlElement36.Visible = true;
                    }
                    else
                    {
                        accordionControlElement36.Visible = false;
                    }
                    // Sales orders shown with order-add or order-all permission.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderAdd) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderAll))
                    {
                        accordionControlElement64.Visible = true;
                    }
                    else
                    {
                        accordionControlElement64.Visible = false;
                    }
                    // Purchase orders follow the same rule with their own purchase-order
                    // permissions.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderBuyAdd) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.OrderBuyAll))
                    {
                        accordionControlElement72.Visible = true;
                    }
                    else
                    {
                        accordionControlElement72.Visible = false;
                    }
                    
                    // Final say for element 32: price-all or custom-price permission, independent
                    // of the price-module check above.
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.PriceAll) ||
                        SingleSharedComplex.usrr.HasPermission(PermissionSystem.CustomPrice))
                    {
                        accordionControlElement32.Visible = true;
                    }
                    else
                    {
                        accordionControlElement32.Visible = false;
                    }
                    #endregion

                    // The caption is the fixed prefix for the program type plus the user's branch
                    // name; with no branch the name part is empty.
                    if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviGold)
                    {
                        Text = "ralreMex -" + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        ribbonControl1.ApplicationCaption = Text;

                        // Refresh repaints the form immediately so the new caption shows before
                        // the rest of loading finishes.
                        Refresh();
                    }
                    else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviTupnet)
                    {
                        Text = "ralreMex - TüpNet -" + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        ribbonControl1.ApplicationCaption = Text;
                        Refresh();
                    }
                    else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Jewellery)
                    {
                        Text = "ralreMex - Jewellery - " + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        ribbonControl1.ApplicationCaption = Text;

                        // The jewellery and silver types hide the same four accordion elements.
                        accordionControlElement6.Visible = false;
                        accordionControlElement11.Visible = false;
                        accordionControlElement12.Visible = false;
                        accordionControlElement50.Visible = false;
                        Refresh();
                    }
                    else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Silver)
                    {
                        Text = "ralreMex - Silver - " + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        accordionControlElement6.Visible = false;
                        accordionControlElement11.Visible = false;
                        accordionControlElement12.Visible = false;
                        accordionControlElement50.Visible = false;
                        ribbonControl1.ApplicationCaption = Text;

                        Refresh();

                    }
                    else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Production)
                    {
                        Text = "ralreMex - Üretim -" + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        ribbonControl1.ApplicationCaption = Text;
                        // In the production type, production entries need both the production flag
                        // in the configuration and the production-model permission.
                        if ((SingleSharedComplex.config.PRODUCTION == 1) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.ProductionModel))
                        {
                            btnFasProduction.Visibility = BarItemVisibility.Always;
                            accordionProductionArea.Visible = true;
                            accordionProduction.Visible = true;
                        }
                        // The production report stays as it is only when the flag and report
                        // permission both hold; otherwise it is hidden.
                        if ((SingleSharedComplex.config.PRODUCTION == 1) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.ProductionReport))
                        {
                        }
                        else
                        {
                            accordionProductinReport.Visible = false;
                        }
                        // Bazaar entries are hidden unless the user's bazaar flag is exactly 1,
                        // including when it is null.
                        if (SingleSharedComplex.usrr.IsBazaar == null || !(SingleSharedComplex.usrr.IsBazaar == 1))
                            accordionBazars.Visible = false;
                        Refresh();
                    }
                    else if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviMuhasebe)
                    {
                        // The accounting type starts by hiding the weighbridge and showing data
                        // transfer; the shortcut button is hidden unless the program kind is 12.
                        accordionControlKantar.Visible = false;
                        accordionMuhasebeAKtarim.Visible = true;
                        btnKisaYol.Visibility = BarItemVisibility.Never; ;

                        if (SingleSharedComplex.config.ProgramKind != null)
                        {
                            // The configuration's program kind is copied into the selected
                            // profile; later code reads it from there as the accounting type.
                            KiviProfileManager.SelectedProfileConfig.MUSAHEBE = (int)SingleSharedComplex.config.ProgramKind;
                            if (SingleSharedComplex.config.ProgramKind == 12)
                            {
                                btnKisaYol.Visibility = BarItemVisibility.Always;
                            }
                        }

                        // The caption is set here but, unlike the other types, not copied to the
                        // ribbon's application caption.
                        Text = "Garlenia Kivi -" + SingleSharedComplex.usrr.BRANCH?.SUBENAME;
                        accordionMuhasebe.Visible = false;
                        accordionControlElement2.Visible = false;
                        accordionProduction.Visible = false;
                        accordionControlElement56.Visible = false;
                        accordionControlElement52.Visible = false;
                        accordionControlElement53.Visible = false;
                        accordionControlElement55.Visible = false;
                        accordionControlElement39.Visible = false;
                        elementCalendar.Visible = false;
                        accordionControlElement50.Visible = true;
                        accordionControlElement24.Visible = true;
                        elementMalzemeler.Visible = false;
                        accordionControlElement32.Visible = false;
                        accordionControlElement36.Visible = false;
                        accordionControlElement42.Visible = false;
                        accordionControlElement4.Visible = false;
                        foldersSentItems.Visible = false;
                        accordionControlElement51.Visible = false;
                        accordionControlAmbar.Visible = false;
                        accordionControlElement47.Visible = false;
                        accordionVeriAktarim.Visible = false;
                        accordionControlTasarim.Visible = false;
                        accordionControlElement9.Visible = true;
                        accordionControlElement14.Visible = false;
                        // Chooses the local connection: a ready string from configuration first,
                        // else one assembled from the profile's server, catalog, user and
                        // decrypted password, else empty. The same choice runs again after this
                        // block for every program type.
                        SingleSharedPrimal.MuhasebeTipi = KiviProfileManager.SelectedProfileConfig.MUSAHEBE;
                        if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.LOCALMIKRO))
                        {
                            SingleSharedPrimal.localCon = SingleSharedComplex.config.LOCALMIKRO;
                        }
                        else if (!string.IsNullOrWhiteSpace(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS))
                        {
                            SingleSharedPrimal.localCon = $"Data Source='{KiviProfileManager.SelectedProfileConfig.LOCALDBIP}';Initial Catalog='{KiviProfileManager.SelectedProfileConfig.LOCALDBCATALOG}';User ID='{KiviProfileManager.SelectedProfileConfig.LOCALDBUSER}';Password='{Encryption.Decrypt(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS, Encryption.EncType.LowCost)}'";
                        }
                        else
                        {
                            SingleSharedPrimal.localCon = "";
                        }
                        // Voucher-add permission re-shows the voucher entry just hidden above.
                        if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.VoucherAdd))
                        {
                            accordionControlElement4.Visible = true;
                        }

                    }

                    // Applies to every program type, not only production; when it fails only the
                    // production area is hidden, and accordionProduction keeps whatever state
                    // earlier code gave it.
                    if ((SingleSharedComplex.config.PRODUCTION == 1) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.ProductionModel))
                    {
                        btnFasProduction.Visibility = BarItemVisibility.Always;
                        accordionProductionArea.Visible = true;
                        accordionProduction.Visible = true;
                        accordionProductionArea.Visible = true;
                    }
                    else
                    {
                        accordionProductionArea.Visible = false;
                    }
                    // Also runs for non-production types; a missing user or any value other than 1
                    // hides bazaar entries.
                    if (SingleSharedComplex.usrr?.IsBazaar != 1)
                        accordionBazars.Visible = false;

                    // Sales, storage and data-protection-admin users lose the finance, reporting,
                    // settings and definition menus plus the branch picker and the yearly VAT
                    // ribbon items.
                    if (SingleSharedComplex.usrr?.USERTYPE == UserType.SalesPerson || SingleSharedComplex.usrr?.USERTYPE == UserType.StorageWorker ||
                        SingleSharedComplex.usrr?.USERTYPE == (int)UsrT.KVKKADMİN || SingleSharedComplex.usrr?.USERTYPE == UserType.StorageManager)
                    {
                        accordionControlElement5.Visible = false;
                        accordionControlElement15.Visible = false;
                        accordionControlElement23.Visible = false;
                        accordionControlElement24.Visible = false;
                        accordionControlElement25.Visible = false;
                        accordionControlElement32.Visible = false;
                        accordionControlElement39.Visible = false;
                        accordionMuhasebe.Visible = false;
                        accordionControlElement2.Visible = false;
                        accordionControlElement9.Visible = false;
                        accordionProduction.Visible = false;
                        accordionControlElement56.Visible = false;
                        accordionControlElement52.Visible = false;
                        accordionControlElement53.Visible = false;
                        accordionControlElement57.Visible = false;
                        accordionControlElement55.Visible = false;
                        foldersSentItems.Visible = false;
                        accordionCekSenet.Visible = false;
                        accordionControlElement14.Visible = false;
                        accordionMuhasebeAKtarim.Visible = false;
                        lookDepo.Visibility = BarItemVisibility.Never;
                        btnYearKDV.Visibility = BarItemVisibility.Never;
                        barKDVGuncel.Visibility = BarItemVisibility.Never;
                        // Storage managers additionally lose the order entries 64, 72 and 73.
                        if (SingleSharedComplex.usrr?.USERTYPE == UserType.StorageManager)
                        {
                            accordionControlElement64.Visible = false;
                            accordionControlElement72.Visible = false;
                            accordionControlElement73.Visible = false;
                        }
                        // Storage workers lose entries 74, 72 and 73.
                        if (SingleSharedComplex.usrr?.USERTYPE == UserType.StorageWorker)
                        {
                            accordionControlElement74.Visible = false;
                            accordionControlElement72.Visible = false;
                            accordionControlElement73.Visible = false;
                        }
                    }
                    // Data-protection admins also lose element 36, overriding the order-permission
                    // result above.
                    if (SingleSharedComplex.usrr?.USERTYPE == (int)UsrT.KVKKADMİN)
                    {
                        accordionControlElement36.Visible = false;
                    }
                    // A storage worker gets the production-model form opened as a separate,
                    // non-modal window.
                    if (SingleSharedComplex.usrr?.USERTYPE == UserType.StorageWorker)
                    {
                        var productionModel = new RalreMex.Forms.Common.Production.ProductionModel();
                        productionModel.Show();
                    }
                    if (SingleSharedComplex.usrr?.USERTYPE == UserType.StorageManager)
                    {
                        // The shipment form raises its own click events, which are wired to this
                        // page's menu handlers so buttons there open the same screens as the main
                        // accordion.
                        var sevkiyat = new RalreMex.Forms.Common.B2B.SevkiyatYap();
                        sevkiyat.B2BSiparisClicked += accordionB2BSiparis_Click;
                        sevkiyat.Element4Clicked += accordionControlElement4_Click;
                        sevkiyat.Element5Clicked += accordionControlElement5_Click;
                        sevkiyat.Element15Clicked += accordionControlElement15_Click;
                        sevkiyat.Element42Clicked += accordionControlElement42_Click;
                        sevkiyat.Show();
                    }
                    // API users lose elements 8 and 14 whatever earlier checks decided.
                    if (SingleSharedPrimal.ISAPIUSER)
                    {
                        accordionControlElement8.Visible = false;
                        accordionControlElement14.Visible = false;
                    }
                    // Sent items are hidden in every case.
                    foldersSentItems.Visible = false;
                    // The user's branch is reapplied after all menu changes so subeID and the
                    // lookup agree; for the accounting type element 9 is shown again even if the
                    // restricted-user block hid it.
                    if (SingleSharedComplex.usrr.BRANCHID != null)
                    {
                        SingleSharedPrimal.subeID = SingleSharedComplex.usrr.BRANCHID.Value;
                        lookDepo.EditValue = SingleSharedPrimal.subeID;
                        if (SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.KiviMuhasebe)
                        {
                            accordionControlElement9.Visible = true;
                        }
                    }
                    // The e-invoice item shows the integrator user name only when an integrator is
                    // configured.
                    if (SingleSharedComplex.config.EFATURAENTEGRATOR != null)
                        barEfatura.Caption = "E-Fatura : " + SingleSharedComplex.config.EFATURAUSERNAME;
                    if (SingleSharedComplex.config.ProgramKind == 12)
                    {
                        // For program kind 12 the card check is awaited and its result stored on
                        // the selected profile for later use.
                        KiviProfileManager.SelectedProfileConfig.IsTurkuvazCardsChecked = await CheckTurkuvazCardsAndInsert();
                    }

                }
                else
                {
                    MessageBox.Show("Config Datası Okunamadı!");
                    Close();

                }
                #endregion

                // accordionElement stays visible only for program kind 13.
                if (SingleSharedComplex.config.ProgramKind == null ||
                    SingleSharedComplex.config.ProgramKind != 13)
                {
                    accordionElement.Visible = false;
                }

                // Runs the shortcut handler for every program type except accounting, where only
                // program kind 12 runs it.
                if (SingleSharedComplex.config.PROGRAMTYPE != (int)KiviProgramType.KiviMuhasebe || SingleSharedComplex.config.ProgramKind == 12)
                    btnKisaYol_ItemClick(null, null);





                #region Catch
                #region Dolar TRL Gösterimi

                // Shows the selling USD rate with five decimals.
                lblUSD.Caption = SingleSharedPrimal.usdSatis.ToString("0.00000");

                // With no central bank tuple the label shows an error text; otherwise the second
                // item of usdTupleReal is shown with five decimals.
                if (GetMBCurrency.usdTuple == null)
                {
                    lblMerkez.Caption = "MB HATALI KUR";
                }
                else
                {
                    lblMerkez.Caption = GetMBCurrency.usdTupleReal?.Item2.ToString("0.00000");
                }

                if (SingleSharedComplex.rates != null)
                {
                    // Tells the user whether rates are maintained automatically or entered by
                    // hand; no label change when rates are missing.
                    if (SingleSharedComplex.rates.Auto)
                    {
                        lblOto.Caption = "Otomatik Kur";

                    }
                    else
                    {
                        lblOto.Caption = "Manuel Kur";
                    }
                }
                #endregion
                #region Aşçı Başı Haarali

                // Opens the production report on start for a production-type user with the
                // production flag, production-model permission and user type 1.
                if ((SingleSharedComplex.config.PRODUCTION == 1) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.ProductionModel) && SingleSharedComplex.config.PROGRAMTYPE == (int)KiviProgramType.Production && SingleSharedComplex.usrr.USERTYPE == 1)
                {
                    accordionProductinReport_Click(null, null);


                }

                #endregion
                #endregion
                // Success indicator on the refresh button; the catch sets the error caption and
                // image instead.
                btnYenile.Caption = "OK";
                btnYenile.ImageOptions.Image = Resources.PROCESS_RIGHT;

                // Recomputed here for every program type, so this result overrides the one built
                // in the accounting block.
                SingleSharedPrimal.MuhasebeTipi = KiviProfileManager.SelectedProfileConfig.MUSAHEBE;
                if (!string.IsNullOrWhiteSpace(SingleSharedComplex.config.LOCALMIKRO))
                {
                    SingleSharedPrimal.localCon = SingleSharedComplex.config.LOCALMIKRO;
                }
                else if (!string.IsNullOrWhiteSpace(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS))
                {
                    SingleSharedPrimal.localCon = $"Data Source='{KiviProfileManager.SelectedProfileConfig.LOCALDBIP}';Initial Catalog='{KiviProfileManager.SelectedProfileConfig.LOCALDBCATALOG}';User ID='{KiviProfileManager.SelectedProfileConfig.LOCALDBUSER}';Password='{Encryption.Decrypt(KiviProfileManager.SelectedProfileConfig.LOCALDBPASS, Encryption.EncType.LowCost)}'";
                }
                else
                {
                    SingleSharedPrimal.localCon = "";
                }

                // An external application type, when set, overrides the accounting type in both
                // SingleSharedPrimal and the selected profile.
                if (SingleSharedComplex.config.ExternalAppType != null)
                {
                    SingleSharedPrimal.MuhasebeTipi = (int)SingleSharedComplex.config.ExternalAppType;
                    KiviProfileManager.SelectedProfileConfig.MUSAHEBE = SingleSharedPrimal.MuhasebeTipi;
                    // For accounting type 3 the configured database string replaces the local
                    // connection chosen above; an empty one leaves it unchanged.
                    if (SingleSharedPrimal.MuhasebeTipi == 3 && !string.IsNullOrWhiteSpace(SingleSharedComplex.config.MIKRODB))
                    {
                        SingleSharedPrimal.localCon = SingleSharedComplex.config.MIKRODB;
                    }
                }

                // Accounting type 7 shows the extra report button.
                if (SingleSharedPrimal.MuhasebeTipi == 7)
                {
                    btnRaporRalvaro.Visible = true;
                }

                #region B2B Giriş
                // B2B menu shown for data-protection admins, or when B2B is on and the user has
                // finance permission; a null user counts as permitted because of "?? true".
                if (SingleSharedComplex.usrr?.USERTYPE == (int)UsrT.KVKKADMİN ||
                 ((SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleFINANS) ?? true) &&
                 SingleSharedComplex.config?.B2BSTATUS == 1))
                {
                    accordionControlB2B.Visible = true;
                    // Data-protection admins see the B2B menu but not B2B orders.
                    accordionB2BSiparis.Visible = !(SingleSharedComplex.usrr?.USERTYPE == (int)UsrT.KVKKADMİN);

                }
                else if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.ModuleKvPay))
                {
                    accordionControlB2B.Visible = true;
                    accordionSanalPosTransactions.Visible = true;
                    accordionControlPosTaksitSettings.Visible = true;
                    accordionB2BExchangeRates.Visible = true;

                    accordionControlSanalPos.Visible = false;
                    accordionB2BUsers.Visible = false;
                    accordionB2BSiparis.Visible = false;


                }
                else
                {
                    accordionControlB2B.Visible = false;
                }
                // These three run after the B2B branches and override their settings, e.g. the
                // exchange-rate entry shown by the virtual-pay branch is hidden again without
                // B2B-currency permission.
                accordionBelvaroPaySettings.Visible = SingleSharedComplex.usrr.HasPermission(PermissionSystem.ModuleKvPay) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.KvPay_Instance);
                accordionSanalPosAyar.Visible = SingleSharedComplex.usrr.HasPermission(PermissionSystem.B2BAdmin);
                accordionB2BExchangeRates.Visible = SingleSharedComplex.usrr.HasPermission(PermissionSystem.B2BCurrency);

                // B2B admins always get POS transactions, even when no branch above showed them.
                if (!accordionSanalPosTransactions.Visible)
                    if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.B2BAdmin))
                        accordionSanalPosTransactions.Visible = true;

                // Finance permission outside the accounting type shows finance transactions;
                // checks and notes stay hidden for the restricted user types.
                if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.ModuleFINANS) 
                    && SingleSharedComplex.config?.PROGRAMTYPE != (int)KiviProgramType.KiviMuhasebe)
                {
                    accordionFinanceTransactions.Visible = true;

                    accordionCekSenet.Visible = SingleSharedComplex.usrr?.USERTYPE != UserType.SalesPerson && SingleSharedComplex.usrr?.USERTYPE != UserType.StorageWorker && SingleSharedComplex.usrr?.USERTYPE != (int)UsrT.KVKKADMİN && SingleSharedComplex.usrr?.USERTYPE != UserType.StorageManager;
                } else if (SingleSharedComplex.usrr.HasPermission(PermissionSystem.ModuleKvPay))
                {
                    accordionFinanceTransactions.Visible = true;
                    accordionKasa.Visible = false;
                    accordionCekSenet.Visible = false;
                    accordionOdemeTahsilatPlani.Visible = false;
                    accordionBankFiches.Visible = false;
                    accordionControlElement26.Visible = true;
                }
                // The bank entry needs finance permission, the bank permission and the bank flag
                // set to 1 in configuration; a null user hides it.
                accordionBelvaroBank.Visible = (SingleSharedComplex.usrr?.HasPermission(PermissionSystem.ModuleFINANS) ?? false) && SingleSharedComplex.usrr.HasPermission(PermissionSystem.kiviBank) && (SingleSharedComplex.config.belvaroBank == 1);
                // Reads the sync singleton's Instance only for the getter's effect; the value is
                // discarded.
                _ = NebimProductSync.Instance;



                #endregion

            }
            catch (Exception ex)
            {
                // Marks loading as failed on the refresh button so the user can see it.
                btnYenile.Caption = "Hata!";
                btnYenile.ImageOptions.Image = Resources.PROCESS_WRONG;

                Logger.AddLog(ex);
                // The message and stack trace go to the error log under the name
                // "backgroundWorkerLoad_DoWork" together with this form's name.
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "backgroundWorkerLoad_DoWork", "object", this.Name);
            }
            // Runs after both success and failure, so the accordion always replaces the progress
            // panel even when setup stopped partway.
            progressPanel1.Visible = false;
            accordionControl.Visible = true;
        }
    }
}
