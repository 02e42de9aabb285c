/*
 * Drives a Chromium browser through a web portal's return-entry pages and fills them from rows of
 * the first worksheet of an Excel file. LoadFile copies the sheet into a DataTable for preview and
 * guesses a header row and six column positions; FixCaps rebuilds the column list from a header
 * row the user picks; LoadFromFile turns the data rows into items grouped per company. Page
 * scripts report back by logging prefixed JSON to the browser console, and
 * obsBrowser_ConsoleMessage parses it into iadeRows, innerRows and selectors, which
 * obsBrowser_LoadingStateChanged polls. Shared fields such as selectedCompany, botAdding,
 * lastSelectExoItem and LastWorkingID carry one fill across many page reloads, so each finished
 * load moves the work forward by one step. The expected order is login, open the return page, load
 * a file, confirm the columns, then double-click a company.
 */
using CefSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using RalreMex.Common;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;

namespace RalreMex.Forms.Extras
{
    public partial class OBSController : UserControl
    {
        /// <summary>
        /// These three addresses are compared with exact string equality against
        /// obsBrowser.Address, so any extra query text makes it a different page; iadeURL is also
        /// matched with Contains to recognise the detail pages opened under it.
        /// </summary>
        private const string loginURL = "http://obs.tdp.com.tr/mdp/login.aspx";
        private const string mainURL = "http://obs.tdp.com.tr/mdp/main.aspx";
        private const string iadeURL = "http://obs.tdp.com.tr/mdp/dispatch/iade.aspx";
        /// <summary>
        /// Pointer position where a left-button drag started, relative to the control that was
        /// pressed; MouseMove offsets the position by how far the pointer has moved from it.
        /// </summary>
        private Point MouseDownLocation;
        /// <summary>
        /// Preview copy of the sheet: one string column per sheet column, named by its letter, and
        /// one DataRow per sheet row, with empty rows kept as blank rows.
        /// </summary>
        private DataTable rapTable;

        /// <summary>
        /// Header columns shared by all six column combos, so a combo's SelectedIndex is a position
        /// in this list, while each entry's Index is the 1-based sheet column number that
        /// LoadFromFile reads.
        /// </summary>
        private List<SheetColumn> columns;
        /// <summary>
        /// Sheet column number of the first non-empty cell in the header row, set each time the
        /// header is parsed.
        /// </summary>
        private int firstHeaderColumn;
        /// <summary>
        /// One data row of the sheet; Added becomes true once its quantity is written into the page
        /// or once it is given up on, and the items still false at the end are reported as missing.
        /// </summary>
        public class ExoItem
        {
            public string Fis { get; set; }
            public string Mal { get; set; }
            public string MalName { get; set; }
            public string Mik { get; set; }
            public virtual ExoCompany Company { get; set; }
            public bool Added { get; set; } = false;
        }

        /// <summary>
        /// A company and the rows that belong to it, shown in lst_Magazas; Typo starts as "G" or
        /// "D" from the material code and is later replaced with the row type the portal reports.
        /// </summary>
        public class ExoCompany
        {

            public ExoCompany(string companyName, string companyCode)
            {
                CompanyName = companyName;
                CompanyCode = companyCode;
            }
            public string CompanyName { get; set; }
            public string CompanyCode { get; set; }
            public string Typo { get; set; }
            public List<ExoItem> Items { get; set; }
            /// <summary>
            /// Display text for the list box: Typo "G", code "123" and name "X" give "(G)123 - X".
            /// </summary>
            public override string ToString()
            {
                return "(" + Typo + ")" + CompanyCode + " - " + CompanyName;
            }

            /// <summary>
            /// Equality is by CompanyCode alone; GroupBy in LoadFromFile relies on this override
            /// together with GetHashCode to merge the per-row instances into one company.
            /// </summary>
            public override bool Equals(object obj) { return ( obj is ExoCompany) ? ((ExoCompany)obj).CompanyCode == CompanyCode : false; }
            protected bool Equals(ExoCompany other)
            {
                return CompanyName == other.CompanyName && CompanyCode == other.CompanyCode;
            }

            /// <summary>
            /// Mixes the name and code hashes with the usual 397 multiplier, treating null as 0, so
            /// two rows fall into one group when their name and code both match.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = (CompanyName != null ? CompanyName.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (CompanyCode != null ? CompanyCode.GetHashCode() : 0);
                    return hashCode;
                }
            }
        }
        /// <summary>
        /// The company whose items are being written into the page; null means no fill is in
        /// progress, and it is cleared when a fill ends or fails.
        /// </summary>
        private ExoCompany selectedCompany;
        /// <summary>
        /// Dropdown option lists reported by the page, one per new-item row; it must not be null
        /// when a "selectoros" console message arrives, because the handler adds to it directly.
        /// </summary>
        private List<Selectors> selectors;
        /// <summary>
        /// Item whose product has just been picked in the current new-item row; its quantity is
        /// entered on the next page load.
        /// </summary>
        private ExoItem lastSelectExoItem;
        /// <summary>
        /// Rows of the return list page, each holding the id, company text and type that the page's
        /// own row handlers are called with.
        /// </summary>
        private List<IadeRow> iadeRows;
        /// <summary>
        /// Product rows of the open detail page; null means the page has not reported yet, which
        /// the fill loop waits on, and a newly reported list page resets it.
        /// </summary>
        private List<InnerRow> innerRows;

        /// <summary>
        /// What the next grid click sets: 0 header row, 1 receipt column, 2 company code, 3 company
        /// name, 4 material code, 5 quantity, 6 material name; -1 only closes the preview.
        /// </summary>
        private int selectingIndex = -1;
        /// <summary>
        /// True while missing items are added as new rows, one step per page load; while true the
        /// list-page branch of the load handler is skipped.
        /// </summary>
        public bool botAdding = false;
        /// <summary>
        /// Number of the new-item row in the page's data grid control ids; it starts at 2 and rises
        /// by one after each added item.
        /// </summary>
        private int LastWorkingID = 2;
        public OBSController()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Login values taken from stored user data in OBSController_Load and written into the
        /// login form by the load handler.
        /// </summary>
        private string obsUser { get; set; }
        private string obsPass { get; set; }

        /// <summary>
        /// Without a stored login entry the whole control is disabled and the browser is never
        /// pointed at the login page.
        /// </summary>
        private void OBSController_Load(object sender, EventArgs e)
        {
            pnl_Grid.Visible = false;
          
            // Only the first stored entry of this type is used; its Name is the user name and its
            // Data the password.
            var _repo = new garleniaRepository();
            var userData = _repo.GetExtras(ExtraTypes.OBSUser).FirstOrDefault();
            if (userData == null)
            {
                XtraMessageBox.Show("OBS Giriş Bilgilerini Ayarlayınız!");
                Enabled = false;
                return;
            }

            Enabled = true;

            obsUser = userData.Name;
            obsPass = userData.Data;
            LoadLoginPage();
        }
        /// <summary>
        /// Only a left press records a start point, so MouseMove ignores drags with other buttons.
        /// </summary>
        private void pnl_Grid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
            }
        }

        private void pnl_Grid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Each move shifts Left and Top by the pointer's distance from the start point, e.g.
            // pressing at x 10 and moving to x 25 shifts Left by 15.
            Left = e.X + Left - MouseDownLocation.X;
            Top = e.Y + Top - MouseDownLocation.Y;
        }

        /// <summary>
        /// A confirmed choice is written to txt_Browse and loaded straight away; cancelling leaves
        /// the previous path and data in place.
        /// </summary>
        private void btn_Browse_Click(object sender, EventArgs e)
        {
            var result = openRapor.ShowDialog();
            if (!(result == DialogResult.OK || result == DialogResult.Yes)) return;
            txt_Browse.Text = openRapor.FileName;
            btn_LoadFile_Click(null, null);
        }


        private void btn_LoadFile_Click(object sender, EventArgs e)
        {
            // An empty path opens the file dialog instead; cancelling there returns, so the two
            // handlers cannot call each other in a loop.
            if (string.IsNullOrWhiteSpace(txt_Browse.Text))
            {
                btn_Browse_Click(null, null);
                return;
            }

            LoadFile(txt_Browse.Text);
        }

        /// <summary>
        /// Two passes over the first worksheet: the first finds the header row and fills the column
        /// combos, the second copies every row into rapTable for the preview grid.
        /// </summary>
        public void LoadFile(string filePath)
        {
            try
            {
                ShowLoadPanel();

                // -1 means "not found"; given to a combo's SelectedIndex it leaves that combo
                // empty, which keeps btn_Accept disabled through cmbs_SelectedIndexChanged.
                var noRow = -1;
                var noFis = -1;
                var noCompName = -1;
                var noCompCode = -1;
                var noMalName = -1;
                var noMalCode = -1;
                var noMik = -1;
                rapTable = new DataTable();
                if (this.columns == null) this.columns = new List<SheetColumn>();
                // The using block releases the workbook even when a read fails and control jumps
                // to the catch below.
                using (var workbook = new XLWorkbook(filePath))
                {
                    const int firstColumnIndex = 1;
                    var first = workbook.Worksheets.First();
                    var usedColumns = first.ColumnsUsed();
                    // One DataTable column per sheet column from the first used to the last used;
                    // a duplicate column name makes Add throw, and that column is skipped.
                    foreach (var column in first.Columns(first.FirstColumnUsed().ColumnNumber(), first.LastColumnUsed().ColumnNumber()))
                    {
                        try
                        {
                            rapTable.Columns.Add(column.ColumnLetter());
                        }
                        catch (Exception)
                        {
                            //ignored
                        }
                    }

                    var firstUsedColumn = first.FirstColumnUsed();
                    var lastUsedColumn = first.LastColumnUsed();
                    // The header is the first non-empty row with a cell whose upper-case text
                    // contains " KOD" with a leading space, e.g. "MAGAZA KODU"; earlier rows are
                    // passed over.
                    foreach (var row in first.Rows())
                    {
                        if (row.IsEmpty()) continue;
                        if (noRow == -1)
                        {
                            if (row.Cells(cell => !cell.IsEmpty() && (cell.Value?.ToString() ?? "").ToUpper().Contains(" KOD")).Any() == false)
                            {
                                continue;
                            }

                            // The second condition can only matter for empty cells, whose text is
                            // empty, so this counts the non-empty cells of the header row.
                            var filledCellCount = row.Cells(cell => !cell.IsEmpty() || (cell.Value?.ToString() ?? "").ToUpper().Contains("FIS")).Count();
                            this.columns = new List<SheetColumn>();
                            noRow = row.RowNumber();
                            firstHeaderColumn = row.FirstCellUsed().Address.ColumnNumber;
                            // When the header starts right of column 1, the used columns to its
                            // left are listed first under their letters so the combos can still
                            // offer them.
                            if (firstHeaderColumn > firstColumnIndex)
                            {
                                foreach (var column in usedColumns)
                                {
                                    if (column.ColumnNumber() == firstHeaderColumn)
                                    {
                                        break;
                                    }

                                    this.columns.Add(new SheetColumn(column.ColumnNumber(), column.ColumnLetter()));
                                }
                            }

                            foreach (var cell in row.Cells())
                            {
                                var value = cell.Value?.ToString() ?? "";
                                if (string.IsNullOrWhiteSpace(value))
                                {
                                    // Blank header cells still become entries, named by their
                                    // column letter, so the list keeps one entry per cell of the
                                    // row.
                                    this.columns.Add(new SheetColumn(cell.Address.ColumnNumber, cell.Address.ColumnLetter));
                                    continue;
                                }

                                // A header text seen before gets " - 2" appended, e.g. a second
                                // "FIS NO" becomes "FIS NO - 2", so the combos can tell the two
                                // apart.
                                if (this.columns.Any(x => x.Name == value)) value += " - 2";

                                this.columns.Add(new SheetColumn(cell.Address.ColumnNumber, value));

                                // Upper-casing and replacing Ğ with G lets "Mağaza Kodu" match
                                // "MAGAZA KOD"; the stored entry keeps the original text.
                                value = value.ToUpper().Replace("Ğ","G");

                                // Receipt headers are tested first; when the row has more than one
                                // filled cell, a " - 2" copy is skipped so the first receipt
                                // column stays selected.
                                if (value.Contains("FIS") || value.Contains("IRSALIYE NO"))
                                {
                                    if (filledCellCount > 1 && value.Contains(" - 2"))
                                    {
                                        continue;
                                    }
                                    // FindIndex returns the entry's position in columns, which is
                                    // what the combos use, rather than the sheet column number.
                                    noFis = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                }
                                else if (
                                    value.Contains("MALZEME ADI")
                                )
                                    noMalName = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MALZEME KOD")
                                    )
                                    noMalCode = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MAGAZA KOD")
                                    )
                                    noCompCode = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MAGAZA AD")
                                    )
                                    noCompName = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("TDP MIK")
                                    )
                                    noMik = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                            }

                        }

                        // Only one header row is parsed; the later rows are left for the second
                        // pass.
                        if (noRow != -1) break;

                    }
                    // All six combos get the same entries and their guessed positions; a missing
                    // header leaves its combo empty for the user to pick.
                    if (this.columns.Count > 0)
                    {
                        cmb_CompCode.Properties.Items.Clear();
                        cmb_CompCode.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_CompCode.SelectedIndex = noCompCode;

                        cmb_CompName.Properties.Items.Clear();
                        cmb_CompName.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_CompName.SelectedIndex = noCompName;

                        cmb_MalCode.Properties.Items.Clear();
                        cmb_MalCode.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_MalCode.SelectedIndex = noMalCode;

                        cmb_MalName.Properties.Items.Clear();
                        cmb_MalName.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_MalName.SelectedIndex = noMalName;

                        cmb_Mik.Properties.Items.Clear();
                        cmb_Mik.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_Mik.SelectedIndex = noMik;

                        cmb_fis.Properties.Items.Clear();
                        cmb_fis.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_fis.SelectedIndex = noFis;
                    }

                    foreach (var row in first.Rows())
                    {

                        if (row.IsEmpty())
                        {
                            // Empty sheet rows still add a blank DataRow so the preview keeps the
                            // sheet's row layout.
                            rapTable.Rows.Add();
                            continue;
                        }

                        rapTable.Rows.Add();
                        var rowInd = 0;
                        try
                        {
                            // rowInd is the DataTable column position, counting from 0 at the
                            // first used sheet column.
                            foreach (var cell in row.Cells(firstUsedColumn.ColumnNumber(), lastUsedColumn.ColumnNumber()))
                            {
                                var cellVal = cell.Value.ToString();
                                // A blank cell at position firstUsedColumn.ColumnNumber() - 1
                                // copies the value from the row above; with column A first used
                                // that is position 0, so blank A cells repeat the value above
                                // them.
                                if (!string.IsNullOrWhiteSpace(cellVal))
                                    rapTable.Rows[rapTable.Rows.Count - 1][rowInd] = cell.Value.ToString();
                                else if (rowInd == firstUsedColumn.ColumnNumber() - 1 && rapTable.Rows.Count > 1 && !string.IsNullOrWhiteSpace(rapTable.Rows[rapTable.Rows.Count - 2][rowInd]?.ToString() ?? ""))
                                {
                                    rapTable.Rows[rapTable.Rows.Count - 1][rowInd] = rapTable.Rows[rapTable.Rows.Count - 2][rowInd];
                                }
                                else
                                    rapTable.Rows[rapTable.Rows.Count - 1][rowInd] = cell.Value.ToString();
                                rowInd++;
                            }
                        }
                        catch (Exception exception)
                        {
                            // The error is logged and thrown again, so the outer catch shows the
                            // load-failure message.
                            Console.WriteLine(exception);
                            throw;
                        }
                    }
                   

                    
                }

                if (noRow != -1)
                {


                    // Setting cmb_Caps raises ValueChanged, which runs FixCaps on the path in
                    // txt_Browse; a value equal to the current one raises nothing, so no second
                    // parse happens.
                    cmb_Caps.Value = noRow;
                }
                else
                {
                    // 0 means "no header found" and disables the column buttons through
                    // cmb_Caps_ValueChanged.
                    cmb_Caps.Value = 0;
                }

                excelGridControl.DataSource = rapTable;
                excelGridControl.RefreshDataSource();
                pnl_Load.Visible = false;
                // The settings panel starts disabled in the designer and opens only after a
                // successful load; every failure path closes it again.
                pnl_Controls.Enabled = true;

            }
            catch (Exception)
            {
                XtraMessageBox.Show(
                    "Excel Dosyası Yüklenemedi. Lütfen Dosyanın Excel Dosyası Olduğuna Emin Olun!");
                pnl_Controls.Enabled = false;
                return;
            }
            finally
            {
                // Runs on every path, including the early return in the catch, so the wait panel
                // never stays on screen.
                HideLoadPanel();
            }
        }

        /// <summary>
        /// Repeats the header parsing of LoadFile for the row number capsRow picked by the user,
        /// refilling columns and the combos without rebuilding rapTable.
        /// </summary>
        public void FixCaps(string filePath, int capsRow)
        {
            try
            {
                ShowLoadPanel();
              


                var noRow = -1;
                var noFis = -1;
                var noCompName = -1;
                var noCompCode = -1;
                var noMalName = -1;
                var noMalCode = -1;
                var noMik = -1;
                using (var workbook = new XLWorkbook(filePath))
                {
                    const int firstColumnIndex = 1;
                    var first = workbook.Worksheets.First();
                    var usedColumns = first.ColumnsUsed();

                    foreach (var row in first.Rows())
                    {
                        // Rows are scanned until the one whose sheet row number equals capsRow; if
                        // none matches, columns keeps its old entries and the combos are refilled
                        // with them but left unselected.
                        if (row.RowNumber() != capsRow) continue;
                        if (row.IsEmpty())
                        {
                            // A blank chosen row stops here; the finally block still hides the
                            // wait panel and the combos keep their previous state.
                            XtraMessageBox.Show("Seçtiğiniz Satır Boş!");
                            return;
                        }
                        if (noRow == -1)
                        {


                            var filledCellCount = row.Cells(cell => !cell.IsEmpty() || (
                                cell.Value?.ToString() ?? "").ToUpper().Contains("FIS")).Count();
                            // The old column list is replaced only once a matching non-empty row
                            // is found.
                            this.columns = new List<SheetColumn>();

                            noRow = row.RowNumber();
                            firstHeaderColumn = row.FirstCellUsed().Address.ColumnNumber;
                            if (firstHeaderColumn > firstColumnIndex)
                            {
                                foreach (var column in usedColumns)
                                {
                                    if (column.ColumnNumber() == firstHeaderColumn)
                                    {
                                        break;
                                    }

                                    this.columns.Add(new SheetColumn(column.ColumnNumber(), column.ColumnLetter()));
                                }
                            }

                            foreach (var cell in row.Cells())
                            {
                                var value = cell.Value?.ToString() ?? "";
                                if (string.IsNullOrWhiteSpace(value))
                                {
                                    this.columns.Add(new SheetColumn(cell.Address.ColumnNumber, cell.Address.ColumnLetter));
                                    continue;
                                }

                                if (this.columns.Any(x => x.Name == value)) value += " - 2";

                                this.columns.Add(new SheetColumn(cell.Address.ColumnNumber, value));

                                value = value.ToUpper().Replace("Ğ", "G");

                                if (value.Contains("FIS") || value.Contains("IRSALIYE NO"))
                                {
                                    if (filledCellCount > 1 && value.Contains(" - 2"))
                                    {
                                        continue;
                                    }
                                    noFis = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                }
                                else if (
                                    value.Contains("MALZEME ADI")
                                )
                                    noMalName = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MALZEME KOD")
                                    )
                                    noMalCode = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MAGAZA KOD")
                                    )
                                    noCompCode = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("MAGAZA AD")
                                    )
                                    noCompName = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                                else if (
                                    value.Contains("TDP MIK")
                                    )
                                    noMik = this.columns.FindIndex(x => x.Index == cell.Address.ColumnNumber);
                            }

                        }

                        if (noRow != -1) break;

                    }
                    if (this.columns.Count > 0)
                    {
                        cmb_CompCode.Properties.Items.Clear();
                        cmb_CompCode.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_CompCode.SelectedIndex = noCompCode;

                        cmb_CompName.Properties.Items.Clear();
                        cmb_CompName.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_CompName.SelectedIndex = noCompName;

                        cmb_MalCode.Properties.Items.Clear();
                        cmb_MalCode.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_MalCode.SelectedIndex = noMalCode;

                        cmb_MalName.Properties.Items.Clear();
                        cmb_MalName.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_MalName.SelectedIndex = noMalName;

                        cmb_Mik.Properties.Items.Clear();
                        cmb_Mik.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_Mik.SelectedIndex = noMik;

                        cmb_fis.Properties.Items.Clear();
                        cmb_fis.Properties.Items.AddRange(this.columns.ToArray());
                        cmb_fis.SelectedIndex = noFis;
                    }
                }

                pnl_Load.Visible = false;
                // The settings panel is enabled again here because a failed earlier call may have
                // disabled it.
                pnl_Controls.Enabled = true;

            }
            catch (Exception)
            {
                XtraMessageBox.Show(
                    "Excel Dosyası Yüklenemedi. Lütfen Dosyanın Excel Dosyası Olduğuna Emin Olun!");
                pnl_Controls.Enabled = false;
                return;
            }
            finally
            {
                HideLoadPanel();
            }
        }

        /// <summary>
        /// Reads the data rows below the chosen header using the six chosen columns and returns one
        /// ExoCompany per company, each holding its items; on any problem it returns an empty list
        /// after a message.
        /// </summary>
        public List<ExoCompany> LoadFromFile(string filePath)
        {
            ShowLoadPanel();
            var lstExoCompanies = new List<ExoCompany>();
            try
            {
                using (var workbook = new XLWorkbook(filePath))
                {
                    var first = workbook.Worksheets.First();

                    // Each combo's selected SheetColumn gives a 1-based sheet column number, and
                    // null means nothing was chosen.
                    var noFis = (cmb_fis.SelectedItem as SheetColumn)?.Index;
                    var noMalN = (cmb_MalName.SelectedItem as SheetColumn)?.Index;
                    var noMal = (cmb_MalCode.SelectedItem as SheetColumn)?.Index;
                    var noMik = (cmb_Mik.SelectedItem as SheetColumn)?.Index;
                    var noCC = (cmb_CompCode.SelectedItem as SheetColumn)?.Index;
                    var noCN = (cmb_CompName.SelectedItem as SheetColumn)?.Index;
                    var headerRow = cmb_Caps.Value;
                    // Every column must be chosen and the header row must be non-zero; otherwise
                    // an empty list goes back and btn_Accept_Click reports no data.
                    if (noFis == null || noMal == null || noMik == null || noCC == null || noCN == null ||
                        headerRow == 0 || noMalN == null)
                    {
                        XtraMessageBox.Show("Lütfen Bütün Sütunları Dogru Şekilde Seçtiğinize Emin Olunuz!");
                        return lstExoCompanies;
                    }

                    var exoItems = new List<ExoItem>();
                    // Every non-empty row after the header becomes an item with its own new
                    // ExoCompany, and cells are read by sheet column number, so a header on row 3
                    // means data starts at row 4.
                    exoItems.AddRange(first.Rows()
                        .Where(row => !row.IsEmpty())
                        .Where(row => row.RowNumber() >= headerRow + 1)
                        .Select(row => new ExoItem
                        {
                            Fis = row.Cell((int)noFis).Value?.ToString()??"",
                            Company = new ExoCompany(row.Cell((int)noCN).Value?.ToString()??"", row.Cell((int)noCC).Value?.ToString() ?? ""),
                            Mal = row.Cell((int)noMal).Value?.ToString() ?? "",
                            Mik = row.Cell((int)noMik).Value?.ToString() ?? "",
                            MalName = row.Cell((int) noMalN).Value?.ToString() ?? ""
                        }));

                    // Rows without a material code only raise a warning; they are still grouped
                    // and filled, but the page matching skips items without a code.
                    if (exoItems.Any(x => string.IsNullOrWhiteSpace(x.Mal)))
                    {
                        XtraMessageBox.Show("Listede Malzeme Kodu Olmayan Veri Mevcut Lütfen Listeyi Kontrol Ediniz!");
                    }

                    // The group key is the ExoCompany of the first row in each group, and its
                    // Items receives every row of that group.
                    foreach (var group in exoItems.GroupBy(x => x.Company))
                    {
                        group.Key.Items = group.ToList();
                        // The first item's material code decides the type: "501234" gives "G",
                        // anything else "D"; "D" later makes the load handler add unmatched items
                        // as new rows.
                        group.Key.Typo = group.First().Mal.StartsWith("501") ? "G" : "D";
                        lstExoCompanies.Add(group.Key);
                    }
                }

                return lstExoCompanies;
            }
            catch (Exception)
            {
                XtraMessageBox.Show(
                    "Excel Dosyası Yüklenemedi. Lütfen Dosyanın Excel Dosyası Olduğuna Emin Olun!");
                // A read failure also closes the settings panel, so the user has to load the file
                // again.
                pnl_Controls.Enabled = false;
                return lstExoCompanies;
            }
            finally
            {
                HideLoadPanel();
            }
        }

        /// <summary>
        /// A header entry shown in the column combos: Index is the sheet column number and Name is
        /// the header text, or the column letter for blank cells.
        /// </summary>
        private class SheetColumn
        {
            public SheetColumn(int index, string name)
            {
                Index = index;
                Name = name;
            }
            public int Index { get; set; }
            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Applies a click on the preview grid to the target set by selectingIndex, then closes the
        /// preview.
        /// </summary>
        private void excelGrid_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            switch (selectingIndex)
            {
                case 0:
                    // The visible row index plus one becomes the header row number, e.g. clicking
                    // the fifth visible row gives 5, which then triggers FixCaps.
                    cmb_Caps.Value = excelGrid.GetVisibleIndex(e.RowHandle) + 1;
                    break;
                case 1:
                    // The clicked grid column's position is used as the combo's position in
                    // columns, so this assumes the grid's column order matches the order of
                    // entries in columns.
                    cmb_fis.SelectedIndex = e.Column.VisibleIndex;
                    break;
                case 2:
                    cmb_CompCode.SelectedIndex = e.Column.VisibleIndex;
                    break;
                case 3:
                    cmb_CompName.SelectedIndex = e.Column.VisibleIndex;
                    break;
                case 4:
                    cmb_MalCode.SelectedIndex = e.Column.VisibleIndex;
                    break;
                case 5:
                    cmb_Mik.SelectedIndex = e.Column.VisibleIndex;
                    break;
                case 6:
                    cmb_MalName.SelectedIndex = e.Column.VisibleIndex;
                    break;
            }

            // Any click closes the preview, including in preview-only mode where selectingIndex is
            // -1.
            pnl_Grid.Visible = false;
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            // -1 matches no case in excelGrid_RowCellClick, so a click only closes the grid.
            selectingIndex = -1;
            pnl_Grid.Visible = true;
        }

        private void btn_PickNew_Click(object sender, EventArgs e)
        {
            // Shows or hides the file panel each time the button is pressed.
            pnl_Load.Visible = !pnl_Load.Visible;

        }

        private void btn_Captions_Click(object sender, EventArgs e)
        {
            selectingIndex = 0;
            pnl_Grid.Visible = true;
        }

        private void cmb_Caps_ValueChanged(object sender, EventArgs e)
        {
            // A non-zero header row re-parses the header and opens the column buttons; 0 keeps
            // them closed.
            if (cmb_Caps.Value != 0)
            {
                FixCaps(txt_Browse.Text, (int)cmb_Caps.Value);
                pnl_MainBtns.Enabled = true;
            }
            else pnl_MainBtns.Enabled = false;
        }

        private void btn_Fis_Click(object sender, EventArgs e)
        {
            selectingIndex = 1;
            pnl_Grid.Visible = true;
        }

        private void btn_CompCode_Click(object sender, EventArgs e)
        {
            selectingIndex = 2;
            pnl_Grid.Visible = true;
        }

        private void btn_CompName_Click(object sender, EventArgs e)
        {
            selectingIndex = 3;
            pnl_Grid.Visible = true;
        }

        private void btn_MalName_Click(object sender, EventArgs e)
        {
            selectingIndex = 6;
            pnl_Grid.Visible = true;
        }

        private void btn_MalCode_Click(object sender, EventArgs e)
        {
            selectingIndex = 4;
            pnl_Grid.Visible = true;
        }

        private void btn_Mik_Click(object sender, EventArgs e)
        {
            selectingIndex = 5;
            pnl_Grid.Visible = true;
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            LoadLoginPage();
        }

        private void btn_Accept_Click(object sender, EventArgs e)
        {
            // Reads the whole file again with the current column choices, so edits to the file
            // made since the preview are picked up.
            var companies = LoadFromFile(txt_Browse.Text);
            // LoadFromFile returns an empty list rather than null on failure, so this check mainly
            // catches the empty case.
            if (companies == null || !companies.Any())
            {
                XtraMessageBox.Show("Veri Bulunamadı");
                return;
            }

            lst_Magazas.Items.Clear();
            foreach (var company in companies)
            {
                lst_Magazas.Items.Add(company);
            }

            lst_Magazas.Enabled = true;
            XtraMessageBox.Show("Mağaza listesi alındı, OBS ye yükleme yapmak için lütfen mağaza seçin.");
        }



        /// <summary>
        /// Starts filling the portal for the double-clicked company: it returns to the list page if
        /// needed, finds the company's row there and opens its detail page, where
        /// obsBrowser_LoadingStateChanged does the filling.
        /// </summary>
        private async void lst_Magazas_DoubleClick(object sender, EventArgs e)
        {
            if (!(lst_Magazas.SelectedItem is ExoCompany))
                return;

            // The login page and the main page have no company list, so the user must first open
            // the return page with btn_IadeGzt.
            if (obsBrowser.Address == loginURL || obsBrowser.Address == mainURL)
            {
                XtraMessageBox.Show("Öncelikle Soldan İşlem Tipi Seçiniz!");
                return;
            }

            ShowLoadPanel();
            // On a detail page the list is loaded again; the first delay gives IsLoading time to
            // turn true, then loading is polled every 100 ms.
            if (obsBrowser.Address.Contains(iadeURL) && obsBrowser.Address != iadeURL)
            {
                obsBrowser.Load(iadeURL);
                await Task.Delay(100);
                while (obsBrowser.IsLoading) await Task.Delay(100);
            }
            selectedCompany = lst_Magazas.SelectedItem as ExoCompany;
            // Clears Added on every item so a company can be filled again from scratch.
            selectedCompany?.Items.ForEach(x=>x.Added = false);


            if (obsBrowser.Address == iadeURL)
            {
                // No list rows yet: reloading the list page runs the list script, whose console
                // message fills iadeRows for the next double-click.
                if (iadeRows == null)
                {
                    obsBrowser.Load(iadeURL);
                    return;
                }
                var companyCode = selectedCompany?.CompanyCode;
                // The first list row whose company text contains the company code is used; a null
                // code searches for a fixed fallback text instead.
                var companyRow = iadeRows.FirstOrDefault(x=>x.rowComp.Contains(companyCode??".|."));
                if (companyRow == null)
                {
                    XtraMessageBox.Show("Listede Bu Firma Bulunamadı");
                    HideLoadPanel();
                    return;
                }
                // The row type reported by the portal replaces the "G" or "D" guessed from the
                // material code and decides later whether new rows are added.
                if (selectedCompany != null) selectedCompany.Typo = companyRow.rowType;
                // Calls the page's own row handlers with the row's values, opening the company's
                // detail page; that page load drives the filling in
                // obsBrowser_LoadingStateChanged.
                var showDetailScript = "setSelectedRowId('" + companyRow.rowID + "', '" + companyRow.rowComp + "'); ShowDetailIade('" + companyRow.rowID + "', '" + companyRow.rowType + "');";
                obsBrowser.ExecuteScriptAsyncWhenPageLoaded(showDetailScript);
            }
        }


        /// <summary>
        /// Values parsed by regex from a list row's click and double-click handler text.
        /// </summary>
        private class IadeRow
        {
            public string rowID { get; set; }
            public string rowComp { get; set; }
            public string rowType { get; set; }
        }

        /// <summary>
        /// A detail-page product row: product code and the id of its quantity input; dropdown
        /// options reuse it as option value and option text.
        /// </summary>
        private class InnerRow
        {
            public string colMalID { get; set; }
            public string colTxtID { get; set; }
        }
        private void cmbs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btn_Accept opens only when all six column combos have a selection; the header row is
            // checked later in LoadFromFile.
            if (cmb_fis.SelectedIndex != -1 && cmb_MalName.SelectedIndex != -1 && cmb_MalCode.SelectedIndex != -1
                && cmb_CompName.SelectedIndex != -1 && cmb_Mik.SelectedIndex != -1
                && cmb_CompCode.SelectedIndex != -1
            )
            {
                btn_Accept.Enabled = true;
            }
            else
            {
                btn_Accept.Enabled = false;
            }
        }
        /// <summary>
        /// Each finished page load runs at most one step: logging in, reading the list rows,
        /// filling known products, or one new-row step, decided by the address and botAdding.
        /// </summary>
        private async void obsBrowser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // The panel is shown both when a load starts and when it ends; each branch below hides
            // it again or leaves it for the console handler to hide.
            ShowLoadPanel();
            if (!e.IsLoading)
            {
                var pageSource = await obsBrowser.GetSourceAsync();
                // Server error and session timeout pages restart from the login page, which logs
                // in again on its own load.
                if (pageSource.Contains("Server Error in '/MDP' Application.") ||
                    pageSource.Contains("Sistem zaman aşımına uğramış. Lütfen yeniden"))
                {
                    if (pageSource.Contains("Sistem zaman aşımına uğramış. Lütfen yeniden"))
                        XtraMessageBox.Show("Zaman Aşımından Dolayı Yeniden Giriş Yapılıyor.");
                    LoadLoginPage();
                    return;
                }

                if (obsBrowser.Address == loginURL)
                {
                    var loginScript = "";
                    // JsonConvert.SerializeObject turns each value into a quoted and escaped
                    // JavaScript string literal, so quotes in the login values cannot break the
                    // script.
                    loginScript += "document.getElementById('txtUserName').value = " + JsonConvert.SerializeObject(obsUser) + ";" +
                                   Environment.NewLine;
                    loginScript += "document.getElementById('txtLoginPass').value = " + JsonConvert.SerializeObject(obsPass) + ";" +
                                   Environment.NewLine;
                    loginScript += "document.getElementById('btnSubmit').click()";
                    // The browser stays disabled during this, as LoadLoginPage set it; only
                    // btn_IadeGzt enables it again.
                    obsBrowser.ExecuteScriptAsyncWhenPageLoaded(loginScript, true);
                    HideLoadPanel();
                    return;
                }

                if (obsBrowser.Address == iadeURL && !botAdding)
                {
                    // Reads the list table's rows and pulls the id, company text and type out of
                    // each row's handler text by regex; rows that do not match are skipped by the
                    // catch, and the result is logged with the "iaderowos:" prefix.
                    var getIadeRowsScript = @"var aaa = document.getElementById('pnlList').getElementsByTagName('table')[0];
                            var rowos = '';
                            var pattern =/setSelectedRowId\('(.*)', '(.*)'\);/i;
                            var pattern2 =/ShowDetailIade\('(.*)', '(.*)'\);/i;


                            var jsonData = {};
                            var roooowws = [];
                            jsonData.roooowws = roooowws;
                            for (var i = 0, row; row = aaa.rows[i]; i++) {
	                            var jsoo = {};
	                            try{
                            jsoo['rowID'] = pattern.exec((row.onclick+''))[1];
                            jsoo['rowComp'] =  pattern.exec((row.onclick+''))[2];
                            jsoo['rowType'] =   pattern2.exec(row.ondblclick+'')[2];
                            jsonData.roooowws.push(jsoo);
	                            }
	                            catch{}
                            }
                            console.log('iaderowos:'+JSON.stringify(jsonData));";
                    obsBrowser.ExecuteScriptAsyncWhenPageLoaded(getIadeRowsScript, true);
                    HideLoadPanel();
                    return;
                }

                // Only a detail page under the return address, or any page while new rows are
                // being added, goes further; other pages just hide the panel.
                if (!(obsBrowser.Address.Contains(iadeURL) && (obsBrowser.Address != iadeURL || botAdding)))
                {
                    HideLoadPanel();
                    return;
                }

                // A detail page with no company chosen has nothing to fill, so the session
                // restarts at login.
                if (selectedCompany == null)
                {
                    LoadLoginPage();
                    return;
                }

                if (!botAdding)
                {
                    // The fill script starts by setting the receipt field from the first item's
                    // Fis; groups always hold at least one item, so First does not fail.
                    var first =
                        "document.getElementById('TextBox2').value = " +
                        JsonConvert.SerializeObject(selectedCompany.Items.First().Fis) +
                        ";";
                    // Reads product code and quantity input id from two tables on the detail page,
                    // cell 5 in the first and cell 4 in the nested one, skipping header rows that
                    // contain the product-code caption, and logs them with the "innerRows:"
                    // prefix.
                    var getGrid = "var ana = document.getElementById('pnlDetail').getElementsByTagName('table')[2];\r\n" +
                                  @"                                    var jsonData = {};
                                    var roooowws = [];
                                    jsonData.roooowws = roooowws;
                                    for (var i = 0, row; row = ana.rows[i]; i++) {
	                                    try{
	                                        var jsoo = {};
	                                        if(row.cells[0].innerHTML.includes('Ürün Kodu')) continue;
	                                        
	                                        jsoo['colMalID'] = row.cells[0].innerHTML;
	                                        jsoo['colTxtID'] = row.cells[5].children[0].id;
	                                        jsonData.roooowws.push(jsoo);
	                                    }
	                                    catch{}
                                    }


                                    var late =document.getElementById('pnlDetail').getElementsByTagName('table')[3].getElementsByTagName('table')[0];
                                    for (var i = 0, row; row = late.rows[i]; i++) {
	                                    try{
	                                        var jsoo = {};
	                                        if(row.cells[0].innerHTML.includes('Ürün Kodu')) continue;
	                                        
	                                        jsoo['colMalID'] = row.cells[0].innerHTML;
	                                        jsoo['colTxtID'] = row.cells[4].children[0].id;
	                                        jsonData.roooowws.push(jsoo);
	                                    }
	                                    catch{}
                                    }
                                    console.log('innerRows:'+JSON.stringify(jsonData));
                                    ";
                    obsBrowser.ExecuteScriptAsyncWhenPageLoaded(getGrid, true);
                    // Waits up to 100 × 100 ms, about 10 seconds, for the console handler to set
                    // innerRows; the list page message earlier cleared it, so only this page's
                    // rows end the wait.
                    for (int i = 0; i < 100 && innerRows == null; i++)
                    {
                        await Task.Delay(100);
                    }




                    if (innerRows != null)
                    {
                        foreach (var innerRow in innerRows)
                        {
                            // Matches by trimmed material code; when two items share a code only
                            // the first is marked and filled.
                            var matchedItem = selectedCompany.Items.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Mal) && (innerRow.colMalID ?? "").Trim() == x.Mal.Trim());
                            if (matchedItem == null) continue;
                            matchedItem.Added = true;
                            // Each matched product adds one line setting its quantity input to the
                            // item's Mik.
                            first +=
                                Environment.NewLine +
                                "document.getElementById('" + innerRow.colTxtID + "').value = " +
                                JsonConvert.SerializeObject(matchedItem.Mik) + ";";
                        }


                        obsBrowser.ExecuteScriptAsyncWhenPageLoaded(first, true);
                        // For type "D" the next loads add the unmatched items as new rows; the
                        // counters start fresh at row 02.
                        if (selectedCompany.Typo == "D")
                        {
                            botAdding = true;
                            lastSelectExoItem = null;
                            LastWorkingID = 2;
                            selectors = new List<Selectors>();
                        }
                    }
                    else
                    {
                        // Without the product rows the fill stops, the session restarts at login
                        // and the company is cleared.
                        XtraMessageBox.Show("Gazete Listesi Alınamadı Lütfen Tekrar Deneyiniz!");
                        LoadLoginPage();
                        innerRows = null;
                        selectedCompany = null;
                        return;
                    }
                }

                if (botAdding)
                {
                    // Scrolls to the page bottom, where the new-item row is.
                    var getGrid =
                        @"window.scrollTo(0,document.body.scrollHeight);";
                    obsBrowser.ExecuteScriptAsyncWhenPageLoaded(getGrid, true);

                    var currWId = "";
                    // Each pass does one of two steps: pick the next unmatched product in the new
                    // row's dropdown, or enter the quantity for the product picked on the previous
                    // load and click add; both end with a page action whose load event continues
                    // the work.
                    while (true)
                    {
                        // Pads the row number to two digits to form control ids, e.g. 2 gives "02"
                        // and DataGrid1_ctl02_cboNewItem, while 12 stays "12".
                        currWId = LastWorkingID >= 10 ? LastWorkingID.ToString() : "0" + LastWorkingID.ToString();
                        if (lastSelectExoItem == null)
                        {
                            var notadded = selectedCompany.Items.FirstOrDefault(x => !x.Added);
                            // No items left to add ends new-row mode, and the code below reports
                            // whatever is still missing.
                            if (notadded == null)
                            {
                                botAdding = false;
                                LastWorkingID = 2;
                                selectors = new List<Selectors>();
                                break;
                            }

                            // Logs the dropdown's option values and texts with the row number as
                            // IDO under the "selectoros:" prefix.
                            var locator =
                                @"var aaa = document.getElementById('DataGrid1_ctl"+currWId+@"_cboNewItem');
                        var jsonData = {};
                        var Rowos = [];
                        jsonData.Rowos = Rowos;
                        jsonData['IDO'] = '"+currWId+@"';

                        for(var i = 0, row; row = aaa.options[i]; i++){
                            var jsoo = {};
                            jsoo['colMalID'] = row.value;
                            jsoo['colTxtID'] = row.innerHTML;
                            jsonData.Rowos.push(jsoo);
                        }
                        console.log('selectoros:'+JSON.stringify(jsonData));";
                            obsBrowser.ExecuteScriptAsyncWhenPageLoaded(locator, true);
                            // Waits up to about 10 seconds until a selector list with this row's
                            // IDO has arrived through the console handler.
                            for (int i = 0;!(selectors != null && selectors.Any() && !selectors.All(x=>x.IDO != currWId)) && i < 100; i++)
                            {
                                
                                await Task.Delay(100);
                            }

                            var currentSelector = selectors?.FirstOrDefault(x => x.IDO == currWId);
                            if (currentSelector == null)
                            {
                                XtraMessageBox.Show("Dergi Ekeleme Listesi Alınamadı Tekrar Deneyiniz!");
                                LoadLoginPage();
                                innerRows = null;
                                selectedCompany = null;
                                botAdding = false;
                                innerRows = null;
                                lastSelectExoItem = null;
                                return;
                            }

                            // The option whose visible text equals the item's material name
                            // exactly is chosen.
                            var option = currentSelector.Rowos.FirstOrDefault(x => x.colTxtID == notadded.MalName);
                            if (option != null)
                            {
                                // Sets the dropdown value and calls its onchange handler so the
                                // page reacts to the choice; the following load continues with the
                                // quantity step.
                                var selectScr =
                                    "document.getElementById('DataGrid1_ctl" + currWId +"_cboNewItem').value = " +
                                    option.colMalID + ";" +
                                    Environment.NewLine;
                                selectScr +=
                                    "document.getElementById('DataGrid1_ctl" + currWId +"_cboNewItem').onchange();";


                                
                                lastSelectExoItem = notadded;
                                obsBrowser.ExecuteScriptAsyncWhenPageLoaded(selectScr, true);
                                break;
                            }
                            else
                            {
                                XtraMessageBox.Show("Ekleme Listesinde Dergi İsmi Bulunamadı." + Environment.NewLine +
                                                    "Eklenemeyen Dergi Adı: " + notadded.MalName);
                                // An item with no matching option is marked Added so the loop
                                // moves on; it was reported in the message box and does not show
                                // up in the final missing list.
                                notadded.Added = true;
                                continue;
                            }
                        }
                        else
                        {
                            // Enters the stored item's quantity in the same row and clicks its add
                            // button.
                            var quantityScript = @"document.getElementById('DataGrid1_ctl"+currWId+@"_txtNewQuantity').value = " +
                                       JsonConvert.SerializeObject(lastSelectExoItem.Mik) + ";" +
                                       Environment.NewLine +
                                       @"document.getElementById('DataGrid1_ctl" + currWId + @"_btnAdd').click()";
                            obsBrowser.ExecuteScriptAsyncWhenPageLoaded(quantityScript, true);
                            lastSelectExoItem.Added = true;
                            lastSelectExoItem = null;
                            // The next item goes into the next row, e.g. after row 02 comes row
                            // 03.
                            LastWorkingID += 1;
                            break;
                        }
                    }
                }

                // Once no rows are being added, the fill is done: every item still not Added is
                // listed as missing, and the company is cleared.
                if (!botAdding)
                {
                    StringBuilder missingItems = new StringBuilder();
                    foreach (var item in selectedCompany.Items.Where(x=>!x.Added))
                    {
                        // One line per missing item: its code, quantity and name followed by the
                        // fixed text.
                        missingItems.Append(item.Mal).Append(" Kodundaki ").Append(item.Mik).Append(" Adet ").Append(item.MalName)
                            .Append(" Bulunamadı!").AppendLine();
                    }
                    selectedCompany = null;
                    var missingText = missingItems.ToString();
                    if (!string.IsNullOrWhiteSpace(missingText))
                    {
                        XtraMessageBox.Show(missingText);
                    }
                    else
                    {
                        XtraMessageBox.Show("Doldurma İşlemi Tamamlandı Kayıt Yapabilirsiniz!");
                    }
                    missingItems.Clear();
                }


                HideLoadPanel();
            }
        }

        /// <summary>
        /// Opens the return page, enables the browser and resets every piece of fill state, so a
        /// new fill can start.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            obsBrowser.Load(iadeURL);
            obsBrowser.Enabled = true;
            innerRows = null;
            selectedCompany = null;
            botAdding = false;
            lastSelectExoItem = null;
            LastWorkingID = 2;
            selectors = new List<Selectors>();
        }

        /// <summary>
        /// Sends the browser to the login page and disables it; the disabling runs on the UI
        /// thread, using Invoke when called from another thread.
        /// </summary>
        public void LoadLoginPage()
        {            
            obsBrowser.Load(loginURL);
            if (obsBrowser.InvokeRequired)
            {
                SafeCallDelegate d = LoadLoginPage;
                obsBrowser.Invoke(d);
            }
            else
            {
                obsBrowser.Enabled = false;
            }
        }

        /// <summary>
        /// Routes console messages by prefix: list rows fill iadeRows, detail rows fill innerRows,
        /// and dropdown options are added to selectors.
        /// </summary>
        private void obsBrowser_ConsoleMessage(object sender, ConsoleMessageEventArgs e)
        {
            // The checks use Contains on the whole message, so the first matching prefix in this
            // order wins.
            if (e.Message.Contains("iaderowos"))
            {
                var side = e.Message.Replace("iaderowos:", "");
                var jObject = JObject.Parse(side);
                // The rows sit under the "roooowws" key of the logged object.
                this.iadeRows = JsonConvert.DeserializeObject<List<IadeRow>>(jObject.GetValue("roooowws")?.ToString() ?? "");
                // A new list page clears the detail rows, so the next detail page has to report
                // its own rows before filling.
                this.innerRows = null;
            }else if (e.Message.Contains("innerRows"))
            {
                var side = e.Message.Replace("innerRows:", "");
                var jObject = JObject.Parse(side);
                this.innerRows = JsonConvert.DeserializeObject<List<InnerRow>>(jObject.GetValue("roooowws")?.ToString() ?? "");
            }
            else if (e.Message.Contains("selectoros"))
            {
                var side = e.Message.Replace("selectoros:", "");
                // The whole object, IDO and Rowos, maps straight onto Selectors, and it is
                // appended so the wait loop can find it by IDO.
                var selector = JsonConvert.DeserializeObject<Selectors>(side);
                selectors.Add(selector);
            }
            // Any console message, including the page's own logs, hides the wait panel.
            HideLoadPanel();
        }

        /// <summary>
        /// Options of one new-item dropdown, tagged by IDO with the two-digit row number they were
        /// read from.
        /// </summary>
        private class Selectors
        {
            public string IDO { get; set; }
            public List<InnerRow> Rowos { get; set; }
        }

        /// <summary>
        /// Blocks the grid, the file panel and the split area and shows the spinner; browser events
        /// can arrive off the UI thread, so the call is passed to it with Invoke.
        /// </summary>
        public void ShowLoadPanel()
        {
            if (pnl_Grid.InvokeRequired)
            {
                SafeCallDelegate d = ShowLoadPanel;
                pnl_Grid.Invoke(d);
            }
            else
            {
                pnl_Grid.Enabled = false;
                pnl_Load.Enabled = false;
                splitContainer1.Enabled = false;
                loadPanel.Show();
            }

        }

        /// <summary>
        /// Reverses ShowLoadPanel on the UI thread; it re-enables pnl_Load even when that panel is
        /// hidden.
        /// </summary>
        public void HideLoadPanel()
        {
            if (pnl_Grid.InvokeRequired)
            {
                SafeCallDelegate d = HideLoadPanel;
                pnl_Grid.Invoke(d);
            }
            else
            {
                pnl_Load.Enabled = true;
                pnl_Grid.Enabled = true;
                splitContainer1.Enabled = true;
                loadPanel.Hide();
            }
        }

        /// <summary>
        /// Parameterless signature used to pass the panel and browser methods to Invoke.
        /// </summary>
        private delegate void SafeCallDelegate();
    }
}
