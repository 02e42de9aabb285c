/*
 * Touch dialog that lists the shared users of one type, sorted by name, and returns the one
 * chosen. The caller sets pTip before showing it. Choosing by button or by double-click closes
 * with OK and leaves the user in mChoosen.
 */
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Data.Model.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalreMex.Forms.Crew
{
    /// <summary>
    /// Touch-screen picker of one user of the type pTip (USERTYPE); mChoosen is the user picked,
    /// null when the dialog is closed without a choice.
    /// </summary>
    public class UserChooser : XtraForm
    {
        public int pTip;
        public USERS mChoosen;
        private ListBoxControl listUsers;
        private SimpleButton btnChoose;

        public UserChooser()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            listUsers = new ListBoxControl();
            btnChoose = new SimpleButton();
            SuspendLayout();
            listUsers.Dock = DockStyle.Fill;
            listUsers.Font = new System.Drawing.Font("Segoe UI", 14F);
            listUsers.DoubleClick += btnChoose_Click;
            btnChoose.Dock = DockStyle.Bottom;
            btnChoose.Height = 50;
            btnChoose.Text = "Seç";
            btnChoose.Click += btnChoose_Click;
            ClientSize = new System.Drawing.Size(400, 500);
            Controls.Add(listUsers);
            Controls.Add(btnChoose);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Personel Seçiniz";
            Load += UserChooser_Load;
            ResumeLayout(false);
        }

        private void UserChooser_Load(object sender, EventArgs e)
        {
            // pTip is read only here at load, so it must be set before the form is shown. An unset
            // shared user list leaves the list empty.
            listUsers.DataSource = SingleSharedComplex.userList?.Where(x => x.USERTYPE == pTip).OrderBy(x => x.USERNAME).ToList();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            mChoosen = listUsers.SelectedItem as USERS;
            // With nothing selected, the dialog stays open.
            if (mChoosen == null) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
