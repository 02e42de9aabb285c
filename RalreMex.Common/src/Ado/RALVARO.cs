/*
 * Reads one flat DataTable for the ORT_PLAN rows whose plantur is 6 and whose hesapaktif is 1 or
 * NULL. Each row is widened with the matching ICE_CARIKART row, the ICE_CARIADRES row whose
 * subenumara is 0 or NULL, a count of ORT_DOSYALAR rows, and sums of ORT_FISSATIR amounts with
 * balance columns derived from them. GetCardTable first checks CanConnect, then runs one fixed
 * SELECT through a SqlDataAdapter built on the baglanti member, and returns the first table of the
 * filled DataSet. Failures are passed to Logger and logop and then turned into a null result,
 * which is the same value returned when CanConnect is false.
 */
using RalreMex.Common.Shared;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Contexts;
using System.ServiceModel.Configuration;

namespace RalreMex.Common.Ado
{
    public partial class RALVARO
    { 
        /// <summary>
        /// Builds the whole result in one round trip. Each output row carries the account columns
        /// prefixed HP_, the card columns prefixed CK_ and the address columns prefixed CA_, so
        /// names such as ID, plankod and kayitdamga that exist in several tables stay distinct. It
        /// also carries DSY_kayitdamga, DSY_adet and four summed amounts. Each pair of sums yields
        /// two balances: the positive difference goes on the larger side, and NULL sums are read as
        /// 0. For tlborctoplam 150 and tlalactoplam 100, the row gets tlborcbakiye 50 and
        /// tlalacbakiye 0. Equal sums give 0 on both sides.
        /// </summary>
        public DataTable GetCardTable()
        {
            // This check runs before any SQL text or adapter is created, so no database work
            // happens when CanConnect is false. Callers get null here and also after a failed
            // query, so they must check for null before reading Rows or Columns.
            if (CanConnect == false) return null;
            // Building the adapter, running the query and reading Tables[0] all sit inside this
            // try. An exception from any of those steps ends in the two logging calls and a null
            // return instead of reaching the caller.
            try
            {
                #region SQL
                // Rows start from ORT_PLAN, filtered to plantur 6 and to an active flag where NULL
                // counts as active. Every further join is LEFT, so an account without an
                // ICE_CARIKART row still appears, with NULL CK_ columns. Such an account also gets
                // NULL totals and a NULL DSY_adet, because the file count and the posting sums are
                // matched on CK columns, not on HP.plankod. Several ICE_CARIKART rows for one
                // plankod, or several ICE_CARIADRES rows with subenumara 0 or NULL, each add an
                // output row. The grouped derived tables hold one row per key, so they add none.
                string SQL = $@"SELECT DSY.DSY_kayitdamga
                                                                                                                                          ,DSY.DSY_adet
                                                                                                                                          ,HP.[ID]                 As [HP_ID]
                                                                                                                                          ,HP.[pin]                As [HP_pin]
                                                                                                                                          ,HP.[konum]              As [HP_konum]
                                                                                                                                          ,HP.[isaret]             As [HP_isaret]
                                                                                                                                          ,HP.[imgidx]             As [HP_imgidx]
                                                                                                                                          ,HP.[toplu_islem_UQ]     As [HP_toplu_islem_UQ]
                                                                                                                                          ,HP.[kebirkod]           As [HP_kebirkod]
                                                                                                                                          ,HP.[plankod]            As [HP_plankod]
                                                                                                                              ,HP.[planadi]            As [HP_planadi]
                                                                                                                              ,HP.[planekadi]          As [HP_planekadi]
                                                                                                                              ,HP.[plantur]            As [HP_plantur]
                                                                                                                              ,HP.[entplankod]         As [HP_entplankod]
                                                                                                                              ,HP.[persplanadi]        As [HP_persplanadi]
                                                                                                                              ,HP.[hesapaktif]         As [HP_hesapaktif]
                                                                                                                              ,HP.[kisakod]            As [HP_kisakod]
                                                                                                                              ,HP.[kisaad]             As [HP_kisaad]
                                                                                                                              ,HP.[hesapaltbirim]      As [HP_hesapaltbirim]
                                                                                                                              ,HP.[hesapturu]          As [HP_hesapturu]
                                                                                                                              ,HP.[hesapozetgrubu]     As [HP_hesapozetgrubu]
                                                                                                                              ,HP.[KDVtablono]         As [HP_KDVtablono]
                                                                                                                              ,HP.[OIVtablono]         As [HP_OIVtablono]
                                                                                                                              ,HP.[doviztablono]       As [HP_doviztablono]
                                                                                                                              ,HP.[ebelgetipi]         As [HP_ebelgetipi]
                                                                                                                              ,HP.[efaturayatabi]      As [HP_efaturayatabi]
                                                                                                                              ,HP.[efaturasenaryo]     As [HP_efaturasenaryo]
                                                                                                                              ,HP.[efaturaektbl01]     As [HP_efaturaektbl01]
                                                                                                                              ,HP.[efaturaektbl04]     As [HP_efaturaektbl04]
                                                                                                                              ,HP.[efaturaektbl06]     As [HP_efaturaektbl06]
                                                                                                                              ,HP.[efatura_calisma_no] As [HP_efatura_calisma_no]
                                                                                                                              ,HP.[efatura_programfaturaserino] As [HP_efatura_programfaturaserino]
                                                                                                                              ,HP.[earsiv_sendingtype] As [HP_earsiv_sendingtype]
                                                                                                                              ,HP.[vergidairekod]      As [HP_vergidairekod]
                                                                                                                              ,HP.[vergidairesi]       As [HP_vergidairesi]
                                                                                                                              ,HP.[vergino]            As [HP_vergino]
                                                                                                                              ,HP.[tckimlikno]         As [HP_tckimlikno]
                                                                                                                              ,HP.[ssksicilno]         As [HP_ssksicilno]
                                                                                                                              ,HP.[ilgilikisi]         As [HP_ilgilikisi]
                                                                                                                              ,HP.[taksitsayi]         As [HP_taksitsayi]
                                                                                                                              ,HP.[ilktaksitgunsayi]   As [HP_ilktaksitgunsayi]
                                                                                                                              ,HP.[vadesabitgunu]      As [HP_vadesabitgunu]
                                                                                                                              ,HP.[vadeoran]           As [HP_vadeoran]
                                                                                                                              ,HP.[ortalamavade]       As [HP_ortalamavade]
                                                                                                                              ,HP.[stokkodu]           As [HP_stokkodu]
                                                                                                                              ,HP.[acikhesapduzelt]    As [HP_acikhesapduzelt]
                                                                                                                              ,HP.[vadetakipsistemi]   As [HP_vadetakipsistemi]
                                                                                                                              ,HP.[fiyatuygulamasi]    As [HP_fiyatuygulamasi]
                                                                                                                              ,HP.[IDicetablo]         As [HP_IDicetablo]
                                                                                                                              ,HP.[bankakod]           As [HP_bankakod]
                                                                                                                              ,HP.[bankasirano]        As [HP_bankasirano]
                                                                                                                              ,HP.[grpadres]           As [HP_grpadres]
                                                                                                                              ,HP.[grpcari]            As [HP_grpcari]
                                                                                                                              ,HP.[grpdepartman]       As [HP_grpdepartman]
                                                                                                                              ,HP.[grpgelirler]        As [HP_grpgelirler]
                                                                                                                              ,HP.[grpgenel]           As [HP_grpgenel]
                                                                                                                              ,HP.[grpistatistik]      As [HP_grpistatistik]
                                                                                                                              ,HP.[grpkatalog]         As [HP_grpkatalog]
                                                                                                                              ,HP.[grpliste]           As [HP_grpliste]
                                                                                                                              ,HP.[grpnakliye]         As [HP_grpnakliye]
                                                                                                                              ,HP.[grppersonel]        As [HP_grppersonel]
                                                                                                                              ,HP.[grpplasiyer]        As [HP_grpplasiyer]
                                                                                                                              ,HP.[grpprojehizmet]     As [HP_grpprojehizmet]
                                                                                                                              ,HP.[grpdepoyeri]        As [HP_grpdepoyeri]
                                                                                                                              ,HP.[firmnmbr]           As [HP_firmnmbr]
                                                                                                                              ,HP.[firmyear]           As [HP_firmyear]
                                                                                                                              ,HP.[firstuser]          As [HP_firstuser]
                                                                                                                              ,HP.[firstdate]          As [HP_firstdate]
                                                                                                                              ,HP.[edituser]           As [HP_edituser]
                                                                                                                              ,HP.[editdate]           As [HP_editdate]
                                                                                                                              ,HP.[kayitdamga]         As [HP_kayitdamga]
                                                                                                                              ,HP.[tarihdamga]         As [HP_tarihdamga]

                                                                                                                              ,CK.[ID]                 As [CK_ID]
                                                                                                                              ,CK.[IDplan]             As [CK_IDplan]
                                                                                                                              ,CK.[carino]             As [CK_carino]
                                                                                                                              ,CK.[plankod]            As [CK_plankod]
                                                                                                                              ,CK.[planadi]            As [CK_planadi]
                                                                                                                              ,CK.[sabitindirimoran]   As [CK_sabitindirimoran]
                                                                                                                              ,CK.[teminattutar]       As [CK_teminattutar]
                                                                                                                              ,CK.[kredilimiti]        As [CK_kredilimiti]
                                                                                                                              ,CK.[portfoytutar]       As [CK_portfoytutar]
                                                                                                                              ,CK.[tevkifatno]         As [CK_tevkifatno]
                                                                                                                              ,CK.[fiyatgurubu]        As [CK_fiyatgurubu]
                                                                                                                              ,CK.[indirimgurubu]      As [CK_indirimgurubu]
                                                                                                                              ,CK.[kurfarki]           As [CK_kurfarki]
                                                                                                                              ,CK.[toplufatura]        As [CK_toplufatura]
                                                                                                                              ,CK.[parekendesatis]     As [CK_parekendesatis]
                                                                                                                              ,CK.[odemetipi]          As [CK_odemetipi]
                                                                                                                              ,CK.[risktoplamametodu]  As [CK_risktoplamametodu]
                                                                                                                              ,CK.[ulkekodu]           As [CK_ulkekodu]
                                                                                                                              ,CK.[kargofirma]         As [CK_kargofirma]
                                                                                                                              ,CK.[kredikartno]        As [CK_kredikartno]
                                                                                                                              ,CK.[elektronikkartno]   As [CK_elektronikkartno]
                                                                                                                              ,CK.[acikhesabakaydet]   As [CK_acikhesabakaydet]
                                                                                                                              ,CK.[puantakipsistemi]   As [CK_puantakipsistemi]
                                                                                                                              ,CK.[komisyonyuzde]      As [CK_komisyonyuzde]
                                                                                                                              ,CK.[komisyontutar]      As [CK_komisyontutar]
                                                                                                                              ,CK.[komisyondvtutar]    As [CK_komisyondvtutar]
                                                                                                                              ,CK.[kontrol4]           As [CK_kontrol4]
                                                                                                                              ,CK.[kayitdamga]         As [CK_kayitdamga]

                                                                                                                              ,  CA.[ID]          As [CA_ID]
                                                                                                                              ,CA.[IDicetablo]  As [CA_IDicetablo]
                                                                                                                              ,CA.[plankod]     As [CA_plankod]
                                                                                                                              ,CA.[subenumara]  As [CA_subenumara]
                                                                                                                              ,CA.[subeadi]     As [CA_subeadi]
                                                                                                                              ,CA.[cariunvan]   As [CA_cariunvan]
                                                                                                                              ,CA.[cariunvan2]  As [CA_cariunvan2]
                                                                                                                              ,CA.[adres1]      As [CA_adres1]
                                                                                                                              ,CA.[adres2]      As [CA_adres2]
                                                                                                                              ,CA.[binaadi]     As [CA_binaadi]
                                                                                                                              ,CA.[binano]      As [CA_binano]
                                                                                                                              ,CA.[kapino]      As [CA_kapino]
                                                                                                                              ,CA.[kasabakoy]   As [CA_kasabakoy]
                                                                                                                              ,CA.[semt]        As [CA_semt]
                                                                                                                              ,CA.[postakod]    As [CA_postakod]
                                                                                                                              ,CA.[ilce]        As [CA_ilce]
                                                                                                                              ,CA.[il]          As [CA_il]
                                                                                                                              ,CA.[adresno]     As [CA_adresno]
                                                                                                                              ,CA.[tel1]        As [CA_tel1]
                                                                                                                              ,CA.[tel2]        As [CA_tel2]
                                                                                                                              ,CA.[gsm]         As [CA_gsm]
                                                                                                                              ,CA.[fax]         As [CA_fax]
                                                                                                                              ,CA.[eposta]      As [CA_eposta]
                                                                                                                              ,CA.[webadresi]   As [CA_webadresi]
                                                                                                                              ,CA.[babaadi]     As [CA_babaadi]
                                                                                                                              ,CA.[dogumyeri]   As [CA_dogumyeri]
                                                                                                                              ,CA.[dogumtarihi] As [CA_dogumtarihi]
                                                                                                                              ,CA.[bagkurno]    As [CA_bagkurno]
                                                                                                                              ,CA.[efatura_senderpostboxname]   As [CA_efatura_senderpostboxname]
                                                                                                                              ,CA.[efatura_receiverpostboxname] As [CA_efatura_receiverpostboxname]
                                                                                                                              ,CA.[kepadresi]  As [CA_kepadresi]

                                                                                                                              ,tlborctoplam
                                                                                                                              ,tlalactoplam
                                                                                                                              ,CASE WHEN IsNull(tlborctoplam,0) > IsNull(tlalactoplam,0) THEN IsNull(tlborctoplam,0) - IsNull(tlalactoplam,0) ELSE 00 END tlborcbakiye
                                                                                                                              ,CASE WHEN IsNull(tlborctoplam,0) < IsNull(tlalactoplam,0) THEN IsNull(tlalactoplam,0) - IsNull(tlborctoplam,0) ELSE 00 END tlalacbakiye
                                                                                                                              ,dvborctoplam
                                                                                                                              ,dvalactoplam
                                                                                                                              ,CASE WHEN IsNull(dvborctoplam,0) > IsNull(dvalactoplam,0) THEN IsNull(dvborctoplam,0) - IsNull(dvalactoplam,0) ELSE 00 END dvborcbakiye
                                                                                                                              ,CASE WHEN IsNull(dvborctoplam,0) < IsNull(dvalactoplam,0) THEN IsNull(dvalactoplam,0) - IsNull(dvborctoplam,0) ELSE 00 END dvalacbakiye
                                                                                                                              FROM ORT_PLAN AS HP WITH (NOLOCK)
                                                                                                                              LEFT JOIN ICE_CARIKART AS CK WITH (NOLOCK)   ON HP.plankod = CK.plankod
                                                                                                                              LEFT JOIN (SELECT kayitdamga DSY_kayitdamga, COUNT(*) DSY_adet FROM ORT_DOSYALAR  WITH (NOLOCK)  WHERE tablo= 3 GROUP BY kayitdamga) AS DSY ON CK.kayitdamga = DSY_kayitdamga
                                                                                                                          LEFT JOIN ICE_CARIADRES AS CA  WITH (NOLOCK)   ON (CK.plankod=CA.plankod) AND (IsNull(CA.subenumara,0)=0)
                                                                                                                              LEFT JOIN (SELECT TOP 10000000
                                                                                                                                   FS.hesapkodu AS hesapkodu
                                                                                                                                  ,SUM(FS.tlborctutar) AS tlborctoplam
                                                                                                                                  ,SUM(FS.tlalactutar) AS tlalactoplam
                                                                                                                                  ,SUM(FS.dvborctutar) AS dvborctoplam
                                                                                                                                  ,SUM(FS.dvalactutar) AS dvalactoplam
                                                                                                                              FROM ORT_FISBASLIK AS FB  WITH (NOLOCK)
                                                                                                                                                                     LEFT JOIN ORT_FISSATIR  AS FS  WITH (NOLOCK)   ON FB.ID = FS.IDFisbaslik
                                                                                                                              WHERE FB.fistipi >= 0
                                                                                                                              GROUP BY FS.hesapkodu
                                                                                                                              ORDER BY FS.hesapkodu ) MIZANTABLOSU ON MIZANTABLOSU.hesapkodu = CK.plankod
                                                                                                                              WHERE HP.plantur = 6
 AND  (ISNULL(HP.hesapaktif, 1) = 1)  
                                                                                                                                  ORDER BY CK.plankod";
                #endregion SQL
                // The adapter uses the text unchanged as its SELECT command. The interpolated
                // string has no placeholders and takes no values from callers, so there is nothing
                // to parameterise. Inside the text, the posting subquery sums only lines whose
                // ORT_FISBASLIK header has fistipi 0 or above. Headers with no lines produce a
                // NULL hesapkodu group, and the equality join never matches it. The TOP 10000000
                // is what lets SQL Server accept an ORDER BY inside a derived table; that inner
                // ordering does not decide the order of the final rows.
                var comm = new SqlDataAdapter(SQL, baglanti);
                // A new DataSet is made on each call, so the returned table belongs to this call
                // alone and is not shared with tables returned earlier.
                DataSet dts = new DataSet();
                // Fill sends the query and loads the single result set into a table it creates in
                // dts. Every table in the query is read WITH (NOLOCK), so the rows and sums can
                // include changes from transactions that have not committed yet. A SqlException,
                // such as a timeout or an invalid column, is thrown from this call and handled by
                // the catch below.
                comm.Fill(dts);
                // The SELECT produces exactly one result set, so index 0 is the table Fill
                // created. Rows come sorted ascending by CK.plankod. In SQL Server this places
                // accounts without an ICE_CARIKART row, whose CK_plankod is NULL, before all
                // others. The order among those accounts is not fixed.
                return dts.Tables[0]; 
            }
            catch (Exception hata)
            {
                // The whole exception object goes to Logger.AddLog, so that call receives the
                // exception type and stack trace as well as the message. The next call receives
                // only the message text.
                Logger.AddLog(hata);
                // logop.SQLErors receives hata.Message together with three literal strings written
                // into this method. Those strings are passed exactly as written, whatever step
                // failed and whatever the exception was.
                logop.SQLErors(hata.Message, "CheckFaturaIPublishedOLD", "(int id)", "dbOperator");
            }
            // This line is reached only after the catch has run, because the try block returns on
            // success. The exception is not rethrown, so the caller sees null, the same result as
            // when CanConnect is false.
            return null;
        }
    }
}
