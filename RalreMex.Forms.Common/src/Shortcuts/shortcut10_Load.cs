/*
 * Prepares the import form on load: it disables the form, fetches card contact data into the
 * shared holder if none is cached, loads the import history and binds its surviving files
 * newest-first to the grid, then turns off the SMS button when no integrator is configured.
 * Failures are logged and shown, and the form is always re-enabled.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared;
using RalreMex.Data.Local;

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Common.Shortcuts
{
    public partial class shortcut10:XtraForm
    {
        public async void shortcut10_Load(object sender, EventArgs e)
        {
            try
            {
                // Blocks input while the awaits run; the finally block re-enables the form even
                // after an error.
                Enabled = false;
                var api = new garleniaRepository();
                // A null result or a failed fetch leaves the value null, so the next load retries;
                // the inner catch only logs, so loading continues.
                if (SingleSharedComplex.CardContactData == null)
                {
                    try
                    {
                        var cards=await api.GetCardContactInfosAsync();
                        if(cards!= null)SingleSharedComplex.CardContactData = cards;
                    }
                    catch (Exception ex)
                    {
                        await Logger.AddLogAsync(ex);
                    }
                }

                importDetailsControl1.BringToFront();

                SingleSharedComplex.history = ImportHistory.Load();
                lbl_LastFilePath.Text = SingleSharedComplex.history.LastPath;


                // Entries whose file no longer exists on disk are dropped before binding, so the
                // grid lists only existing files.
                SingleSharedComplex.history?.Files?.RemoveAll(x => !File.Exists(x?.Path));
                // The switch is on only when the last path equals the user's Personal folder.
                switchChangePath.IsOn = SingleSharedComplex.history?.LastPath == Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                grid_fatura.DataSource = SingleSharedComplex.history?.Files?.OrderByDescending(x => x?.SentTime);
                grid_fatura.RefreshDataSource();



                refreshLastFiles();


                if(SingleSharedComplex.config.SMSENTEGRATOR == null)
                {
                    btn_SMS.Enabled = false;
                }
                



            }
            catch (Exception ex)
            {

                Logger.AddLog(ex);
                MessageBox.Show(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                Enabled = true;
            }

        }








    }
}
