/*
 * Edits the branch's users in one grid and the focused user's permissions in a second grid, and
 * keeps both in memory until Save. Load binds the user list, FocusedRowChanged builds a permission
 * list for each user the first time that user is focused, Save writes every user with cleaned
 * permissions through one repository, and Delete removes the focused user. The permissions
 * dictionary is shared by all three: Save reads it and Delete drops the user's entry.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using RalreMex.Data.Model.Model.CustomClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Options.settings
{
    /// <summary>
    /// The users of the branch, edited in the grid, and beside them the permissions of the focused
    /// user, one permission name a row ("*" grants all, "-name" denies): new users are inserted,
    /// the rest updated with their permissions.
    /// </summary>
    public partial class KullaniciMenu : XtraForm
    {
        BindingList<USERS> list;
        /// <summary>
        /// Working copy of each user's permission rows, filled only when a user is focused; a user
        /// that was never focused has no entry here.
        /// </summary>
        Dictionary<USERS, BindingList<Permissions>> permissions = new Dictionary<USERS, BindingList<Permissions>>();
        logOperator logop = new logOperator();

        public KullaniciMenu()
        {
            InitializeComponent();
        }

        private void KullaniciMenu_Load(object sender, EventArgs e)
        {
            try
            {
                repositoryItemLookUpUserType.DataSource = new UserTypes().GetDataSource();
                repositoryItemLookUpWareHouse.DataSource = SingleSharedComplex.warehouses;
                using (garleniaRepository rp = new garleniaRepository())
                    list = new BindingList<USERS>(rp.GetUSERS(SingleSharedPrimal.subeID, true));
                // Rows added through the grid's new-item row get the current subeID as branch,
                // USERTYPE 1, STATUS 1, an empty permission list and a fresh TxGUID; ID is not
                // set, so Save inserts them while it is 0.
                list.AddingNew += (s, a) => a.NewObject = new USERS { BRANCHID = SingleSharedPrimal.subeID, USERTYPE = 1, STATUS = 1, Permissions = new List<Permissions>(), TxGUID = Guid.NewGuid() };
                gridControl1.DataSource = list;
                // Called directly once the list is bound so the permission grid shows the first
                // focused user at once; the handler reads only the grid, never its arguments.
                gridView1_FocusedRowChanged(null, null);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "KullaniciMenu_Load", "object", Name);
            }
        }

        /// <summary>Shows the permissions of the focused user; edits are kept per user until saved.</summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is USERS user))
            {
                gridControlPermissions.DataSource = null;
                return;
            }
            if (!permissions.TryGetValue(user, out var rows))
                permissions[user] = rows = new BindingList<Permissions>((user.Permissions ?? new List<Permissions>()).ToList());
            gridControlPermissions.DataSource = rows;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Posts the edit still open in the focused row of each grid, so a value typed but
                // not yet committed is saved too.
                gridView1.UpdateCurrentRow();
                gridViewPermissions.UpdateCurrentRow();
                using (garleniaRepository rp = new garleniaRepository())
                    foreach (var row in list.ToList())
                    {
                        // Every user's permissions go as new rows: a user not shown since the load keeps the loaded ones.
                        IEnumerable<Permissions> rows = permissions.TryGetValue(row, out var edited) ? edited : row.Permissions ?? new List<Permissions>();
                        // Example: rows " *", "" and "-rapor " become "*" and "-rapor"; only the
                        // trimmed name is carried into each new Permissions object.
                        row.Permissions = rows.Where(x => !string.IsNullOrWhiteSpace(x.Permission)).Select(x => new Permissions { Permission = x.Permission.Trim() }).ToList();
                        // The loop walks a ToList copy because this line replaces entries in list.
                        // ID == 0 chooses insert over update, so the ID of the object InsertUSERS
                        // returns decides what the next Save does with it. An exception stops the
                        // loop: users before it are written and later ones are not.
                        if (row.ID == 0) list[list.IndexOf(row)] = rp.InsertUSERS(row);
                        else rp.updateUSERS(row);
                    }
                XtraMessageBox.Show("Kaydedildi");
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnSave_Click", "object", Name);
                XtraMessageBox.Show("Hata ! İşlemi Kaydedilemedi!");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is USERS row)) return;
            if (DialogResult.Yes != MessageBox.Show(" Silme işlemini onaylıyor musunuz?", "Silme Uyarısı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) return;
            try
            {
                // A row with ID 0 was never inserted, so it is only removed locally; if the
                // repository delete throws, the row and its cached permissions stay.
                if (row.ID != 0)
                    using (garleniaRepository rp = new garleniaRepository())
                        rp.deleteUSERS(row);
                permissions.Remove(row);
                list.Remove(row);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnDelete_Click", "object", Name);
                XtraMessageBox.Show("Hata Silinemedi !");
            }
        }
    }
}
