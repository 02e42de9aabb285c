/*
 * Reads cylinder records from an Excel sheet into a grid and, when the button is pressed, turns
 * each row whose serial number is not yet registered into a new BARCODESTOCK. The form's Load
 * handler must run first: it fills the lookup lists from the repository and binds the grid to a
 * new ExcelDataSource built from path and filename. The click handler reads grid cells by the
 * Excel field names, resolves names to IDs through those lookup lists, and inserts any producer it
 * cannot find. It collects the results in tupler and closes the form. If either handler throws,
 * the error is logged and the form stays open.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalreMex.Forms.Options.DATALOAD
{
    public partial class ExelTupLoad : XtraForm
    {
        public ExelTupLoad()
        {
            InitializeComponent();
        }

        private List<CARDS> cariler;

        private List<WAREHOUSES> depolar;
        /// <summary>
        /// Passed to ExcelWorksheetSettings as the worksheet name, so it must match a sheet in the
        /// file at path.
        /// </summary>
        public string filename;
        private List<GAZTYPE> gazs;
        private List<IMPORTERPRODUCER> producers;

        /// <summary>
        /// Cylinders already stored. Only this list, loaded once in Load, is checked, so rows added
        /// during the current click are not checked against each other.
        /// </summary>
        private List<BARCODESTOCK> kayitliTupler;
        private List<MAINSTOCK_KIND> kinds;
        private logOperator logop;
        private List<MAINSTOCK> mainstok;
        private ExcelDataSource myExcelSource;
        public string path;
        private List<PRODUCESTDS> pStd;
        private List<MAINSTOCK_SPEC> specs;
        private List<TESTS> tests;
        /// <summary>
        /// Public and still filled after Close. It holds only the rows converted before any
        /// exception.
        /// </summary>
        public List<BARCODESTOCK> tupler;
        private List<UNITS> units;

        /// <summary>
        /// Queries every lookup before it touches the grid. If a query throws, the grid keeps its
        /// designer data source.
        /// </summary>
        private void ExelTupLoad_Load(object sender, EventArgs e)
        {
            logop = new logOperator();
            try
            {
                var helper = new garleniaRepository();
                kinds = helper.GetMainStokKind();
                specs = helper.GetMainStokSPEC();
                units = helper.GetUnits();
                mainstok = helper.GetMainStok();
                gazs = helper.GetGazTypes();
                producers = helper.GetIMPORTERPRODUCER(-1);
                pStd = helper.GetPRODUCESTDS();
                cariler = helper.GetCards();
                tests = helper.GetTESTS();
                depolar = helper.GetWAREHOUSES();
                kayitliTupler = helper.GetBarcodeStock(0);

                // Replaces the designer's data source with one built from the path and sheet set
                // on the form. Fill reads the file now, so a missing file or sheet fails here and
                // goes to the catch.
                myExcelSource = new ExcelDataSource();

                // path is the full path of the Excel file
                myExcelSource.FileName = path;
                var sett = new ExcelWorksheetSettings(filename);
                myExcelSource.SourceOptions = new ExcelSourceOptions(sett);
                myExcelSource.Fill();
                gridControl1.DataSource = myExcelSource;
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, "ExcelLoad_Load", "object", Name);
            }
        }

        /// <summary>
        /// Each row takes the ID of a matching lookup entry. Fields with no match are left at their
        /// defaults, except the producer, which is created when it is missing.
        /// </summary>
        private void btnAktar_Click(object sender, EventArgs e)
        {
            try
            {
                tupler = new List<BARCODESTOCK>();

                // Missing serial cells become "" through ?. and + string.Empty. An empty serial is
                // treated like any other value, so such a row is skipped only if a stored cylinder
                // also has an empty SERINO.
                for (var i = 0; i < gridView1.RowCount; i++)
                    if (kayitliTupler.FirstOrDefault(x => x.SERINO == (gridView1.GetRowCellValue(i, "Tüp Seri No")?.ToString() + string.Empty)) == null)
                    {
                        var cylinder = new BARCODESTOCK();
                        cylinder.AKTIF = 1;
                        cylinder.BAKIMARALIGI = 10;
                        cylinder.BOSAGIRLIK = Convert.ToDouble(gridView1.GetRowCellValue(i, "Boş Ağırlık (Kg)"));
                        cylinder.CALISMABASINCI = Convert.ToDouble(gridView1.GetRowCellValue(i, "İşletme Basıncı"));
                        cylinder.DOLUAGIRLIK = Convert.ToDouble(gridView1.GetRowCellValue(i, "Dolu Ağırlık (Kg)"));
                        // The filling pressure is taken from the same operating-pressure column as
                        // CALISMABASINCI.
                        cylinder.DOLUMBASINCI = Convert.ToDouble(gridView1.GetRowCellValue(i, "İşletme Basıncı"));
                        cylinder.ETKALINLIK = Convert.ToDouble(gridView1.GetRowCellValue(i, "Et Kalınlığı"));
                        cylinder.TESTBASINCI = Convert.ToDouble(gridView1.GetRowCellValue(i, "Test Basıncı"));
                        cylinder.EXPLANATION = gridView1.GetRowCellValue(i, "Ürün Adı")?.ToString() + string.Empty;
                        cylinder.FULLNESS = false;
                        cylinder.GAZAMOUNT = 0.0;
                        cylinder.TakipNo = gridView1.GetRowCellValue(i, "Takip No")?.ToString() + string.Empty;
                        cylinder.SERINO = gridView1.GetRowCellValue(i, "Tüp Seri No")?.ToString() + string.Empty;
                        cylinder.PRODUCEDATE = Convert.ToDateTime(gridView1.GetRowCellValue(i, "Üretim Tarihi"));

                        var hacim = Convert.ToDouble(gridView1.GetRowCellValue(i, "Hacim"));


                        var islemUrunGurubu = gridView1.GetRowCellValue(i, "İşlem Ürün Grubu")?.ToString() + string.Empty;
                        var tipi = gridView1.GetRowCellValue(i, "Tipi")?.ToString() + string.Empty;
                        // The processing group picks SPEC, for example "MANIFOLD02" gives 5. Any
                        // other group gives 1 when Tipi is exactly "Tüp" and 19 otherwise.
                        if (islemUrunGurubu == "TÜPIÇI-O2-M")
                            cylinder.SPEC = 2;
                        else if (islemUrunGurubu == "TÜPIÇI-ABC")
                            cylinder.SPEC = 9;
                        else if (islemUrunGurubu == "MANIFOLD02")
                            cylinder.SPEC = 5;
                        else
                        {
                            cylinder.SPEC = 1;
                            if (tipi != "Tüp")
                                cylinder.SPEC = 19;
                        }

                        var producer = producers.FirstOrDefault(p => p.AD == gridView1.GetRowCellValue(i, "Üretici")?.ToString() + string.Empty);

                        // The "Açıklama" cell is matched against a main stock CODE, while GAZTYPE
                        // below takes the ID of the main stock whose CODE equals the processing
                        // group.
                        var mainStock = mainstok.FirstOrDefault(s => s.CODE == gridView1.GetRowCellValue(i, "Açıklama")?.ToString() + string.Empty);
                        if (mainStock != null)
                            cylinder.MAINSTOCK = mainStock.ID;

                        var gasStock = mainstok.FirstOrDefault(s => s.CODE == islemUrunGurubu);
                        if (gasStock != null)
                            cylinder.GAZTYPE = mainstok.FirstOrDefault(s => s.CODE == islemUrunGurubu).ID;

                        // An empty producer name leaves PRODUCER unset and creates no record.
                        if (producer != null)
                            cylinder.PRODUCER = producers.FirstOrDefault(p => p.AD == gridView1.GetRowCellValue(i, "Üretici")?.ToString() + string.Empty).ID;
                        else if ((gridView1.GetRowCellValue(i, "Üretici")?.ToString() + string.Empty) != string.Empty)
                        {
                            {
                                // The insert happens at once, one row at a time. A producer
                                // created here stays in storage even if a later row throws.
                                var repository = new garleniaRepository();
                                var newProducer = new IMPORTERPRODUCER();
                                newProducer.AD = gridView1.GetRowCellValue(i, "Üretici")?.ToString() + string.Empty;
                                newProducer.SICILNO = string.Empty;
                                newProducer.VERGINO = string.Empty;
                                newProducer.UNVAN = string.Empty;
                                newProducer.ADRESS = string.Empty;
                                newProducer.TEL = string.Empty;
                                newProducer.WEB = string.Empty;
                                newProducer.TYPE = 1;

                                newProducer = repository.InsertIMPORTERPRODUCER(newProducer);
                                cylinder.PRODUCER = newProducer.ID;
                                // Caching the inserted producer lets later rows with the same name
                                // match it, so it is inserted only once per click.
                                producers.Add(newProducer);
                            }
                        }

                        // The owner is matched on the exact NAME text. With no match, OWNER is not
                        // assigned.
                        var cari = cariler.FirstOrDefault(c => c.NAME == gridView1.GetRowCellValue(i, "Tüp Sahibi")?.ToString() + string.Empty);
                        if (cari != null)
                        {
                            cylinder.OWNER = cari.ID;
                        }

                        // Every new cylinder gets fixed values from here on, such as STATUS 1 and
                        // WAREHOUSE 1, whatever the sheet says.
                        cylinder.IMPORTER = null;
                        cylinder.URETIMSTDNO = null;
                        cylinder.UYGUNLUKISARETI = 0;
                        cylinder.STATUS = 1;
                        cylinder.WAREHOUSE = 1;

                        tupler.Add(cylinder);
                    }

                // Reached only when every row converts. On an exception the form stays open with
                // tupler partly filled.
                Close();
            }
            catch (Exception ex)
            {
                Logger.AddLog(ex);
                logop.DataErors(ex.Message + "\n" + ex.StackTrace, System.Reflection.MethodBase.GetCurrentMethod().Name, "object", Name);
            }
        }
    }
}
