using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using RalreMex.Forms.Bascule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static RalreMex.Data.eDOCUMENT.EFATURA.Despatch;

namespace RalreMex.Forms.Common.Bascule
{
    /// <summary>
    /// The weighbridge of a warehouse: the vehicles weighed in and waiting for the weigh-out. A new
    /// weigh-in (Giriş) and the weigh-out (Çıkış) of the chosen one are made in KantarGC, by the
    /// session user or, where users sign with a special code, by the user the code finds.
    /// </summary>
    public partial class KantarMenu : XtraForm
    {
        logOperator logop = new logOperator();
        List<MAINSTOCK> malzemeler;
        List<Driver> drivers;

        public KantarMenu()
        {
            InitializeComponent();
        }

        private void KantarMenu_Load(object sender, EventArgs e)
        {
            try
            {
                lookDepo.Properties.DataSource = SingleSharedComplex.warehouses;
                using (garleniaRepository rp = new garleniaRepository())
                {
                    malzemeler = rp.GetMainStok();
                    drivers = Drivers(rp);
                }
                lookDepo.EditValue = SingleSharedComplex.usrr.DEFAULTDEPO ?? SingleSharedComplex.warehouses?.FirstOrDefault()?.ID;
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "KantarMenu_Load", "object", Name);
            }
        }

        /// <summary>
        /// The drivers KantarGC offers, by name. They are kept as JSON, each given the ID of the
        /// record that holds it.
        /// </summary>
        public static List<Driver> Drivers(garleniaRepository rp) =>
            rp.GetExtras(ExtraTypes.Drivers).Select(x => { var data = JObject.Parse(x.Data); data["ID"] = x.ID; return Driver.FromJson(data); }).OrderBy(x => x.Name).ToList();

        private void btnYenile_Click(object sender, EventArgs e)
        {
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                    gridControl1.DataSource = rp.GetBASCULELINES(0, null, null, (int?)lookDepo.EditValue);
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "btnYenile_Click", "object", Name);
            }
        }

        /// <summary>The user who weighs: the session user, or the one the special code finds.</summary>
        USERS Kullanici()
        {
            if (string.IsNullOrWhiteSpace(SingleSharedComplex.usrr.SPECIALCODE))
            {
                lasUserName = SingleSharedComplex.usrr.NAME;
                return SingleSharedComplex.usrr;
            }
            using (kantarKullanici userCheck = new kantarKullanici())
            {
                userCheck.ShowDialog();
                if (userCheck.foundUser == null)
                {
                    XtraMessageBox.Show("Kullanıcı Denetimden Geçemedi!");
                    return null;
                }
                lasUserName = userCheck.foundUser.NAME;
                return userCheck.foundUser;
            }
        }

        void Open(BASCULELINES hareket)
        {
            if (!(lookDepo.GetSelectedDataRow() is WAREHOUSES depo)) return;
            USERS user = Kullanici();
            if (user == null) return;
            try
            {
                using (garleniaRepository rp = new garleniaRepository())
                using (KantarGC frm = new KantarGC { giris = hareket == null, hareket = hareket, depo = depo, k = user, malzemeler = malzemeler, driverGC = drivers })
                {
                    frm.kantarlarBindingSource.DataSource = rp.GetBASCULE(depo.ID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "Open", "object", Name);
            }
            btnYenile_Click(null, null);
        }

        private void btnGiris_Click(object sender, EventArgs e) => Open(null);

        private void btnCikis_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is BASCULELINES hareket) Open(hareket);
        }
    }
}
