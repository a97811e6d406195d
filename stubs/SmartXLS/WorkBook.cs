// Stand-in for the SmartXLS spreadsheet component, written for this project:
// the workbook and its files (.xls, and .xlsx when read) are handled by NPOI.
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SmartXLS
{
    public class RangeStyle
    {
        public bool FontBold { get; set; }
    }

    public class WorkBook : IDisposable
    {
        IWorkbook book = new HSSFWorkbook();
        int sheet;
        int selRow1, selCol1, selRow2, selCol2;
        readonly DataFormatter formatter = new DataFormatter();

        public WorkBook()
        {
            book.CreateSheet("Sheet1");
        }

        ISheet Current { get { return book.GetSheetAt(sheet); } }

        /// <summary>Index of the current sheet, which the other members work on.</summary>
        public int Sheet
        {
            get { return sheet; }
            set { sheet = value; }
        }

        public int LastRow { get { return Current.LastRowNum; } }

        public int LastCol
        {
            get
            {
                int last = -1;
                for (int r = Current.FirstRowNum; r <= Current.LastRowNum; r++)
                    last = Math.Max(last, getLastColForRow(r));
                return last;
            }
        }

        public int getLastColForRow(int row)
        {
            IRow r = Current.GetRow(row);
            return r == null ? -1 : r.LastCellNum - 1;
        }

        public void read(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(stream);
            sheet = 0;
        }

        public void write(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }

        /// <summary>Writes the table at (row, col), the column names first when columnNames is true.</summary>
        public void ImportDataTable(DataTable table, bool columnNames, int row, int col, int maxRows, int maxCols)
        {
            int cols = maxCols < 0 ? table.Columns.Count : Math.Min(maxCols, table.Columns.Count);
            int rows = maxRows < 0 ? table.Rows.Count : Math.Min(maxRows, table.Rows.Count);
            if (columnNames)
            {
                for (int c = 0; c < cols; c++)
                    GetCell(row, col + c).SetCellValue(table.Columns[c].ColumnName);
                row++;
            }
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                {
                    object value = table.Rows[r][c];
                    if (value == null || value == DBNull.Value)
                        continue;
                    ICell cell = GetCell(row + r, col + c);
                    if (value is bool)
                        cell.SetCellValue((bool)value);
                    else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(Convert.ToString(value));
                }
        }

        /// <summary>Reads nRows x nCols cells from (row1, col1) as text; the first row gives the column names when firstRowHeaders is true.</summary>
        public DataTable ExportDataTable(int row1, int col1, int nRows, int nCols, bool firstRowHeaders)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < nCols; c++)
            {
                string name = firstRowHeaders ? getText(row1, col1 + c) : "";
                if (name == "" || table.Columns.Contains(name))
                    name = "Column" + (c + 1);
                table.Columns.Add(name, typeof(string));
            }
            for (int r = firstRowHeaders ? 1 : 0; r < nRows; r++)
            {
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < nCols; c++)
                    dataRow[c] = getText(row1 + r, col1 + c);
                table.Rows.Add(dataRow);
            }
            return table;
        }

        public string getText(int row, int col)
        {
            IRow r = Current.GetRow(row);
            ICell cell = r == null ? null : r.GetCell(col);
            return cell == null ? "" : formatter.FormatCellValue(cell);
        }

        public void setSelection(int row1, int col1, int row2, int col2)
        {
            selRow1 = row1; selCol1 = col1; selRow2 = row2; selCol2 = col2;
        }

        public RangeStyle getRangeStyle()
        {
            IRow r = Current.GetRow(selRow1);
            ICell cell = r == null ? null : r.GetCell(selCol1);
            return new RangeStyle { FontBold = cell != null && cell.CellStyle.GetFont(book).IsBold };
        }

        /// <summary>Applies the style to every cell of the current selection.</summary>
        public void setRangeStyle(RangeStyle style)
        {
            IFont font = book.CreateFont();
            font.IsBold = style.FontBold;
            ICellStyle cellStyle = book.CreateCellStyle();
            cellStyle.SetFont(font);
            for (int r = selRow1; r <= selRow2; r++)
                for (int c = selCol1; c <= selCol2; c++)
                    GetCell(r, c).CellStyle = cellStyle;
        }

        public void setColWidth(int col, int width)
        {
            Current.SetColumnWidth(col, Math.Min(width, 255 * 256));
        }

        /// <summary>Inserts count new sheets before sheet index and makes the first of them current.</summary>
        public void insertSheets(int index, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int n = book.NumberOfSheets + 1;
                while (book.GetSheet("Sheet" + n) != null)
                    n++;
                book.CreateSheet("Sheet" + n);
                book.SetSheetOrder("Sheet" + n, index + i);
            }
            sheet = index;
        }

        public void setSheetName(int index, string name)
        {
            book.SetSheetName(index, name);
        }

        ICell GetCell(int row, int col)
        {
            IRow r = Current.GetRow(row) ?? Current.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }

        public void Dispose()
        {
            book.Close();
        }
    }
}
