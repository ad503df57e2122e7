// Stand-in for the ExcelDataReader.DataSet package, which no registry here serves. It builds the
// DataSet on top of ExcelDataReader's IExcelDataReader: one DataTable per sheet, named after the
// sheet, one DataRow per sheet row, and with UseHeaderRow the first row gives the column names.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration)
        {
            DataSet result = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration tableConfiguration = configuration.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                bool headerRow = tableConfiguration.UseHeaderRow;
                DataTable table = new DataTable(self.Name);
                while (self.Read())
                {
                    for (int i = table.Columns.Count; i < self.FieldCount; i++)
                    {
                        string name = headerRow ? Convert.ToString(self.GetValue(i)) : null;
                        table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + i : name, typeof(object));
                    }
                    if (headerRow)
                    {
                        headerRow = false;
                        continue;
                    }
                    object[] values = new object[self.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = self.GetValue(i);
                    table.Rows.Add(values);
                }
                result.Tables.Add(table);
            } while (self.NextResult());
            return result;
        }
    }
}
