// Stand-in for DevExpress DataAccess.Excel (not the vendor's code): written from this program's calls only.
// Fill reads the worksheet with ExcelDataReader; its first row names the columns.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using ExcelDataReader;

namespace DevExpress.DataAccess.Excel
{
    public class FieldInfo
    {
        public string Name { get; set; }
        public Type Type { get; set; }
    }

    public class FieldInfoCollection : Collection<FieldInfo>
    {
        public void AddRange(FieldInfo[] fields) { foreach (var f in fields) Add(f); }
    }

    public class ExcelWorksheetSettings
    {
        public ExcelWorksheetSettings() { }
        public ExcelWorksheetSettings(string worksheetName) { WorksheetName = worksheetName; }
        public string WorksheetName { get; set; }
        /// <summary>
        /// Fill never reads CellRange in this stub, so the whole worksheet is always loaded, unlike
        /// DevExpress, which imports only the given range.
        /// </summary>
        public string CellRange { get; set; }
    }

    public class ExcelSourceOptions
    {
        public ExcelSourceOptions() { }
        public ExcelSourceOptions(ExcelWorksheetSettings importSettings) { ImportSettings = importSettings; }
        public ExcelWorksheetSettings ImportSettings { get; set; }
    }

    public class ExcelDataSource : Component, IListSource
    {
        DataTable table;
        public string Name { get; set; }
        public string FileName { get; set; }
        public string ResultSchemaSerializable { get; set; }
        public ExcelSourceOptions SourceOptions { get; set; } = new ExcelSourceOptions(new ExcelWorksheetSettings());
        public FieldInfoCollection Schema { get; } = new FieldInfoCollection();
        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList()
        {
            if (table == null)
            {
                table = new DataTable();
                // Every column is typed object here, whatever FieldInfo.Type says, unlike
                // DevExpress, which gives each field its schema type.
                foreach (var f in Schema) table.Columns.Add(f.Name, typeof(object));
            }
            return table.DefaultView;
        }

        public void Fill()
        {
            var result = new DataTable();
            string sheet = SourceOptions?.ImportSettings?.WorksheetName;
            using (var stream = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (!string.IsNullOrEmpty(sheet) && !string.Equals(reader.Name, sheet, StringComparison.CurrentCultureIgnoreCase))
                    if (!reader.NextResult()) throw new InvalidOperationException("Worksheet not found: " + sheet);
                bool header = true;
                while (reader.Read())
                {
                    if (header)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string name = Convert.ToString(reader.GetValue(i)) ?? "";
                            result.Columns.Add(name.Length == 0 || result.Columns.Contains(name) ? "Column" + (i + 1) : name, typeof(object));
                        }
                        header = false;
                        continue;
                    }
                    var values = new object[result.Columns.Count];
                    for (int i = 0; i < values.Length && i < reader.FieldCount; i++) values[i] = reader.GetValue(i) ?? DBNull.Value;
                    result.Rows.Add(values);
                }
            }
            table = result;
        }
    }
}
