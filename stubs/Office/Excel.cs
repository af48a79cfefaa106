// Stand-in for the Microsoft.Office.Interop.Excel interop assembly. It holds only the types and
// members this program calls. Cells, values and formatting live in a ClosedXML workbook, and
// Workbook.SaveAs writes a real .xlsx file with ClosedXML; no Excel process is involved.
using System;
using System.Collections.Generic;
using System.Globalization;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlExclusive = 3
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlLineStyleNone = -4142
    }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        // Closes every workbook still open, without saving.
        public void Quit()
        {
            foreach (Workbook workbook in Workbooks.Open.ToArray())
            {
                workbook.Close(false);
            }
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Open = new List<Workbook>();

        // A new workbook has one empty sheet. Template is ignored.
        public Workbook Add(object Template = null)
        {
            var workbook = new Workbook(this);
            Open.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook book = new XLWorkbook();
        private readonly Workbooks owner;
        private readonly Worksheet worksheet;
        private string fileName;

        internal Workbook(Workbooks owner)
        {
            this.owner = owner;
            worksheet = new Worksheet(book.AddWorksheet("Sheet1"));
            Sheets = new Sheets { Worksheet = worksheet };
        }

        public Sheets Sheets { get; }

        // AccessMode means nothing for a file written once; it is accepted and ignored.
        public void SaveAs(string Filename, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange)
        {
            if (worksheet.AutoFitColumns)
            {
                worksheet.Sheet.ColumnsUsed().AdjustToContents();
            }
            book.SaveAs(Filename);
            fileName = Filename;
        }

        public void Close(bool SaveChanges)
        {
            if (SaveChanges && fileName != null)
            {
                SaveAs(fileName);
            }
            owner.Open.Remove(this);
            book.Dispose();
        }
    }

    public class Sheets
    {
        internal Worksheet Worksheet;

        // 1-based; a new workbook holds a single sheet.
        public object this[int Index] => Index == 1 ? Worksheet : throw new ArgumentOutOfRangeException(nameof(Index));
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal bool AutoFitColumns;

        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
            Range = new RangeAccessor { Sheet = this };
        }

        public string Name
        {
            get => Sheet.Name;
            set => Sheet.Name = value;
        }

        // The whole sheet; Cells[row, column] reads or writes one cell.
        public Range Cells => new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);

        public Range Columns => Cells;

        // Range[cell1, cell2] is the block between two corner cells.
        public RangeAccessor Range { get; }
    }

    public class RangeAccessor
    {
        internal Worksheet Sheet;

        public Range this[object Cell1, object Cell2]
        {
            get
            {
                Range a = (Range)Cell1, b = (Range)Cell2;
                return new Range(Sheet, Math.Min(a.Top, b.Top), Math.Min(a.Left, b.Left),
                    Math.Max(a.Bottom, b.Bottom), Math.Max(a.Right, b.Right));
            }
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Top, Left, Bottom, Right;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            this.sheet = sheet;
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }

        // One cell, counted 1-based from this range's top-left corner. Reading gives the cell as a
        // Range; assigning stores the value, strings as text and numbers as numbers.
        public dynamic this[int RowIndex, int ColumnIndex]
        {
            get => new Range(sheet, Top + RowIndex - 1, Left + ColumnIndex - 1, Top + RowIndex - 1, Left + ColumnIndex - 1);
            set => sheet.Sheet.Cell(Top + RowIndex - 1, Left + ColumnIndex - 1).Value = ToCellValue((object)value);
        }

        public Font Font => new Font { Block = Block };
        public Interior Interior => new Interior { Block = Block };
        public Borders Borders => new Borders { Block = Block };

        // The sheet's used columns are fitted to their contents when the workbook is saved.
        public void AutoFit() => sheet.AutoFitColumns = true;

        private IXLRange Block => sheet.Sheet.Range(Top, Left, Bottom, Right);

        private static XLCellValue ToCellValue(object value)
        {
            switch (value)
            {
                case null:
                    return Blank.Value;
                case string text:
                    return text;
                case bool flag:
                    return flag;
                case DateTime date:
                    return date;
                case IConvertible number when number.GetTypeCode() >= TypeCode.SByte && number.GetTypeCode() <= TypeCode.Decimal:
                    return number.ToDouble(CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
    }

    public class Font
    {
        internal IXLRange Block;

        public object Bold
        {
            get => Block.FirstCell().Style.Font.Bold;
            set => Block.Style.Font.Bold = Convert.ToBoolean(value);
        }

        public object Size
        {
            get => Block.FirstCell().Style.Font.FontSize;
            set => Block.Style.Font.FontSize = Convert.ToDouble(value);
        }
    }

    public class Interior
    {
        internal IXLRange Block;

        // An OLE colour, 0x00BBGGRR; reads white (0xFFFFFF) when no fill colour is set.
        public object Color
        {
            get
            {
                XLColor color = Block.FirstCell().Style.Fill.BackgroundColor;
                System.Drawing.Color c = color.ColorType == XLColorType.Color ? color.Color : System.Drawing.Color.White;
                return c.R | (c.G << 8) | (c.B << 16);
            }
            set
            {
                int ole = Convert.ToInt32(value);
                Block.Style.Fill.BackgroundColor = XLColor.FromArgb(ole & 0xFF, (ole >> 8) & 0xFF, (ole >> 16) & 0xFF);
            }
        }
    }

    public class Borders
    {
        internal IXLRange Block;

        // xlContinuous draws thin lines around and between all cells; any other value removes them.
        public object LineStyle
        {
            get
            {
                bool lined = Block.FirstCell().Style.Border.TopBorder != XLBorderStyleValues.None;
                return lined ? XlLineStyle.xlContinuous : XlLineStyle.xlLineStyleNone;
            }
            set
            {
                bool lined = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous;
                Block.Style.Border.OutsideBorder = lined ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
                Block.Style.Border.InsideBorder = lined ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
            }
        }
    }
}
