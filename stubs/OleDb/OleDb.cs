// 替代实现：Jet OLE DB 提供程序（Microsoft.Jet.OLEDB.4.0，Extended Properties=Excel 8.0）读取 .xls。
// Mono 的 System.Data.OleDb 不可用，这里经 NPOI 读取连接串 Data Source 所指工作簿中 select 所指的工作表
// （表名不区分大小写），第一行作为列名。编译进程序，优先于 Mono 的同名类型。
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            DataSource = (string)builder["Data Source"];
        }

        internal string DataSource { get; }

        public void Open()
        {
            // Open only checks that the file exists, and Close and Dispose do nothing, whereas the
            // real class opens and releases a provider connection.
            if (!File.Exists(DataSource)) throw new FileNotFoundException(DataSource);
        }

        public void Close() { }

        public void Dispose() { }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            this.selectCommandText = selectCommandText;
            connection = new OleDbConnection(selectConnectionString);
        }

        /// <summary>把工作表读入 dataSet 的 srcTable 表，返回读到的行数</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            // Only the sheet name inside [..$] is read from the command, so column lists and WHERE
            // clauses are ignored, unlike Jet, which runs the whole SELECT.
            string sheetName = Regex.Match(selectCommandText, @"\[(.+)\$\]").Groups[1].Value;
            IWorkbook workbook;
            using (FileStream fs = new FileStream(connection.DataSource, FileMode.Open, FileAccess.Read))
            {
                workbook = new HSSFWorkbook(fs);
            }
            ISheet sheet = null;
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                if (string.Equals(workbook.GetSheetName(i), sheetName, StringComparison.OrdinalIgnoreCase)) sheet = workbook.GetSheetAt(i);
            }
            if (sheet == null) throw new ArgumentException("没有工作表 " + sheetName);

            DataTable table = dataSet.Tables.Add(srcTable);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            for (int c = 0; c < header.LastCellNum; c++)
            {
                table.Columns.Add(header.GetCell(c)?.ToString() ?? "F" + (c + 1), typeof(object));
            }
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    dataRow[c] = ValueOf(row.GetCell(c));
                }
                table.Rows.Add(dataRow);
            }
            return table.Rows.Count;
        }

        private static object ValueOf(ICell cell)
        {
            CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue == "" ? DBNull.Value : (object)cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return DBNull.Value;
            }
        }
    }
}
