// Stand-in for the Microsoft.Office.Interop.Word interop assembly. It holds only the types and
// members this program calls. Paragraphs, fonts, tables and page setup are kept in memory, and
// Document.SaveAs2 writes a real .docx file with DocumentFormat.OpenXml; no Word process is involved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdOrientation
    {
        wdOrientPortrait = 0,
        wdOrientLandscape = 1
    }

    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1,
        wdAlignParagraphRight = 2,
        wdAlignParagraphJustify = 3
    }

    public enum WdCollapseDirection
    {
        wdCollapseEnd = 0,
        wdCollapseStart = 1
    }

    // Colours are 0x00BBGGRR values.
    public enum WdColor
    {
        wdColorAutomatic = -16777216,
        wdColorGray50 = 8421504
    }

    public enum WdSaveOptions
    {
        wdDoNotSaveChanges = 0
    }

    public class Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();

        public float InchesToPoints(float Inches) => Inches * 72f;

        public void Quit()
        {
        }
    }

    public class Documents
    {
        // A new document has no paragraphs until the program adds them.
        public Document Add() => new Document();
    }

    // Margins are in points.
    public class PageSetup
    {
        public WdOrientation Orientation { get; set; }
        public float TopMargin { get; set; } = 72f;
        public float BottomMargin { get; set; } = 72f;
        public float LeftMargin { get; set; } = 72f;
        public float RightMargin { get; set; } = 72f;
    }

    public class Document
    {
        internal readonly List<object> Body = new List<object>(); // Paragraph and Table objects in order
        private bool saved;

        internal Document()
        {
            Paragraphs = new Paragraphs { Document = this };
            Tables = new Tables { Document = this };
        }

        public PageSetup PageSetup { get; } = new PageSetup();
        public Paragraphs Paragraphs { get; }
        public Tables Tables { get; }

        // The whole document; only its Paragraphs can be used.
        public Range Content => new Range(this, null);

        // Writes an A4 .docx file.
        public void SaveAs2(string FileName)
        {
            DocxWriter.Save(this, FileName);
            saved = true;
        }

        // A document the program has added and not yet saved has changes, and Word asks whether to
        // save them unless SaveChanges says not to. A hidden Word waits on that prompt for ever, so
        // the stand-in throws instead.
        public void Close(object SaveChanges = null)
        {
            if (!saved && !(SaveChanges is WdSaveOptions.wdDoNotSaveChanges))
            {
                throw new COMException("Word is waiting for an answer to its prompt to save the changes.");
            }
        }

        internal int IndexOf(Paragraph paragraph)
        {
            int index = Body.IndexOf(paragraph);
            return index >= 0 ? index : throw new NotSupportedException("Only body paragraphs can be used here.");
        }
    }

    // The paragraphs of the document body, not those inside table cells.
    public class Paragraphs
    {
        internal Document Document;

        // Appends an empty paragraph at the end of the document.
        public Paragraph Add()
        {
            var paragraph = new Paragraph { Document = Document };
            Document.Body.Add(paragraph);
            return paragraph;
        }

        // The final paragraph; an empty one is appended if the document is empty or ends with a table.
        public Paragraph Last => Document.Body.LastOrDefault() as Paragraph ?? Add();
    }

    public class Paragraph
    {
        internal Document Document;
        private string text = "";
        internal readonly FontProps BaseFont = new FontProps();
        internal FontProps[] CharFonts = new FontProps[0]; // per-character overrides, null where none

        public Range Range => new Range(Document, this);
        public WdParagraphAlignment Alignment { get; set; }

        // Setting the text drops fonts that were set on parts of it.
        internal string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                CharFonts = new FontProps[text.Length];
            }
        }

        internal FontProps FontAt(int index) => CharFonts[index] == null ? BaseFont : BaseFont.With(CharFonts[index]);
    }

    // Font settings; null means not set at this level.
    internal sealed class FontProps
    {
        public bool? Bold, Italic;
        public float? Size;
        public int? Color;

        public FontProps With(FontProps over) => new FontProps
        {
            Bold = over.Bold ?? Bold, Italic = over.Italic ?? Italic, Size = over.Size ?? Size, Color = over.Color ?? Color
        };

        public bool SameAs(FontProps other) =>
            Bold == other.Bold && Italic == other.Italic && Size == other.Size && Color == other.Color;
    }

    // A whole paragraph or table cell, or some characters of one paragraph. Document.Content is
    // the only range without a paragraph.
    public class Range
    {
        private readonly Document document;
        private readonly Paragraph paragraph;
        private bool whole = true;
        private int start, end;

        internal Range(Document document, Paragraph paragraph)
        {
            this.document = document;
            this.paragraph = paragraph;
        }

        internal Paragraph Paragraph => paragraph ?? throw new NotSupportedException("Document.Content supports only Paragraphs.");
        internal int Start => whole ? 0 : Math.Min(start, Paragraph.Text.Length);
        internal int End => whole ? Paragraph.Text.Length : Math.Min(end, Paragraph.Text.Length);

        // Setting it replaces the range's characters; '\n' becomes a line break in the file.
        public string Text
        {
            get => Paragraph.Text.Substring(Start, End - Start);
            set
            {
                int from = Start, to = End;
                Paragraph.Text = Paragraph.Text.Substring(0, from) + value + Paragraph.Text.Substring(to);
                start = from;
                end = from + (value ?? "").Length;
            }
        }

        public Font Font => new Font { Range = this };

        public ParagraphFormat ParagraphFormat => new ParagraphFormat { Paragraph = Paragraph };

        public Words Words => new Words { Range = this };

        public Paragraphs Paragraphs =>
            paragraph == null ? document.Paragraphs : throw new NotSupportedException("Only Document.Content.Paragraphs is supported.");

        // Adds an empty paragraph right after this range's paragraph.
        public void InsertParagraphAfter() =>
            document.Body.Insert(document.IndexOf(Paragraph) + 1, new Paragraph { Document = document });

        // Shrinks the range to an empty one at its start or end.
        public void Collapse(WdCollapseDirection Direction)
        {
            start = end = Direction == WdCollapseDirection.wdCollapseStart ? Start : End;
            whole = false;
        }

        internal Range Part(int from, int to) => new Range(document, Paragraph) { whole = false, start = from, end = to };

        internal FontProps GetFont() => whole || Start >= End ? Paragraph.BaseFont : Paragraph.FontAt(Start);

        // On a whole paragraph or cell this sets the paragraph's font, otherwise only these characters'.
        internal void SetFont(Action<FontProps> change)
        {
            if (whole)
            {
                change(Paragraph.BaseFont);
                return;
            }
            FontProps[] fonts = Paragraph.CharFonts;
            for (int i = Start; i < End; i++)
            {
                change(fonts[i] ?? (fonts[i] = new FontProps()));
            }
        }
    }

    public class Font
    {
        internal Range Range;

        // Nonzero means bold.
        public int Bold
        {
            get => Range.GetFont().Bold == true ? 1 : 0;
            set => Range.SetFont(f => f.Bold = value != 0);
        }

        public int Italic
        {
            get => Range.GetFont().Italic == true ? 1 : 0;
            set => Range.SetFont(f => f.Italic = value != 0);
        }

        public float Size
        {
            get => Range.GetFont().Size ?? DocxWriter.DefaultFontSize;
            set => Range.SetFont(f => f.Size = value);
        }

        public WdColor Color
        {
            get => (WdColor)(Range.GetFont().Color ?? (int)WdColor.wdColorAutomatic);
            set => Range.SetFont(f => f.Color = value == WdColor.wdColorAutomatic ? (int?)null : (int)value);
        }
    }

    public class ParagraphFormat
    {
        internal Paragraph Paragraph;

        public WdParagraphAlignment Alignment
        {
            get => Paragraph.Alignment;
            set => Paragraph.Alignment = value;
        }
    }

    // The words of a range, 1-based: each is a run of non-whitespace characters together with the
    // whitespace after it (\s and \S follow char.IsWhiteSpace); whitespace before the first word
    // belongs to no word.
    public class Words
    {
        internal Range Range;

        public Range this[int Index]
        {
            get
            {
                MatchCollection words = Regex.Matches(Range.Text, @"\S+\s*");
                if (Index < 1 || Index > words.Count)
                {
                    throw Table.NoSuchMember();
                }
                Match word = words[Index - 1];
                return Range.Part(Range.Start + word.Index, Range.Start + word.Index + word.Length);
            }
        }
    }

    public class Tables
    {
        internal Document Document;

        // The table takes the place of the range's paragraph if that is empty, otherwise it goes
        // right after it.
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            int index = Document.IndexOf(Range.Paragraph);
            var table = new Table(Document, NumRows, NumColumns);
            if (Range.Paragraph.Text.Length == 0)
            {
                Document.Body[index] = table;
            }
            else
            {
                Document.Body.Insert(index + 1, table);
            }
            return table;
        }
    }

    public class Table
    {
        private readonly Cell[,] cells;

        internal Table(Document document, int rows, int columns)
        {
            cells = new Cell[rows, columns];
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i / columns, i % columns] = new Cell { Paragraph = new Paragraph { Document = document } };
            }
            Columns = new Columns { Items = Enumerable.Range(0, columns).Select(i => new Column()).ToArray() };
        }

        // Enable = 1 draws all borders, 0 (the default) none.
        public Borders Borders { get; } = new Borders();
        public Columns Columns { get; }
        internal int RowCount => cells.GetLength(0);
        internal int ColumnCount => cells.GetLength(1);

        // Row and column are 1-based.
        public Cell Cell(int Row, int Column)
        {
            bool exists = Row >= 1 && Row <= RowCount && Column >= 1 && Column <= ColumnCount;
            return exists ? cells[Row - 1, Column - 1] : throw NoSuchMember();
        }

        internal static COMException NoSuchMember() => new COMException("The requested member of the collection does not exist.");
    }

    public class Cell
    {
        internal Paragraph Paragraph;

        public Range Range => Paragraph.Range;
    }

    public class Borders
    {
        public int Enable { get; set; }
    }

    public class Columns
    {
        internal Column[] Items;

        // 1-based.
        public Column this[int Index] => Index >= 1 && Index <= Items.Length ? Items[Index - 1] : throw Table.NoSuchMember();
    }

    public class Column
    {
        // In points; while 0 (not set) the columns share the text width evenly.
        public float Width { get; set; }
    }

    // Turns the in-memory document into WordprocessingML.
    internal static class DocxWriter
    {
        public const float DefaultFontSize = 11f;
        private const int A4Short = 11906, A4Long = 16838; // twips

        // Indexed by WdParagraphAlignment.
        private static readonly W.JustificationValues[] Justification =
        {
            W.JustificationValues.Left, W.JustificationValues.Center, W.JustificationValues.Right, W.JustificationValues.Both
        };

        public static void Save(Document document, string path)
        {
            var body = new W.Body();
            foreach (object block in document.Body)
            {
                body.Append(block is Paragraph p ? ParagraphXml(p) : (OpenXmlElement)TableXml((Table)block, document.PageSetup));
            }
            if (!(document.Body.LastOrDefault() is Paragraph))
            {
                body.Append(new W.Paragraph()); // a body must not end with a table
            }
            body.Append(SectionXml(document.PageSetup));

            using (WordprocessingDocument package = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = package.AddMainDocumentPart();
                main.Document = new W.Document(body);
                var defaults = new W.RunPropertiesBaseStyle(
                    new W.RunFonts { Ascii = "Calibri", HighAnsi = "Calibri", ComplexScript = "Calibri" },
                    new W.FontSize { Val = HalfPoints(DefaultFontSize) });
                main.AddNewPart<StyleDefinitionsPart>().Styles = new W.Styles(new W.DocDefaults(new W.RunPropertiesDefault(defaults)));
            }
        }

        private static W.Paragraph ParagraphXml(Paragraph paragraph)
        {
            var xml = new W.Paragraph(new W.ParagraphProperties(
                new W.Justification { Val = Justification[(int)paragraph.Alignment] },
                new W.ParagraphMarkRunProperties(FontXml(paragraph.BaseFont))));
            string text = paragraph.Text;
            for (int start = 0, end; start < text.Length; start = end)
            {
                // One run for each stretch of characters with the same font; '\n' becomes <w:br/>.
                FontProps font = paragraph.FontAt(start);
                end = start + 1;
                while (end < text.Length && paragraph.FontAt(end).SameAs(font))
                {
                    end++;
                }
                string[] lines = text.Substring(start, end - start).Split('\n');
                var run = new W.Run(new W.RunProperties(FontXml(font)), TextXml(lines[0]));
                foreach (string line in lines.Skip(1))
                {
                    run.Append(new W.Break(), TextXml(line));
                }
                xml.Append(run);
            }
            return xml;
        }

        private static W.Text TextXml(string text) => new W.Text(text) { Space = SpaceProcessingModeValues.Preserve };

        // In schema order: b, i, color, sz, szCs.
        private static IEnumerable<OpenXmlElement> FontXml(FontProps font)
        {
            int c = font.Color ?? 0;
            string size = font.Size.HasValue ? HalfPoints(font.Size.Value) : null;
            var elements = new OpenXmlElement[]
            {
                font.Bold == true ? new W.Bold() : null,
                font.Italic == true ? new W.Italic() : null,
                font.Color.HasValue ? new W.Color { Val = $"{c & 0xFF:X2}{(c >> 8) & 0xFF:X2}{(c >> 16) & 0xFF:X2}" } : null,
                size != null ? new W.FontSize { Val = size } : null,
                size != null ? new W.FontSizeComplexScript { Val = size } : null
            };
            return elements.Where(e => e != null);
        }

        private static W.Table TableXml(Table table, PageSetup page)
        {
            float share = (PageWidth(page) / 20f - page.LeftMargin - page.RightMargin) / table.ColumnCount;
            int[] widths = table.Columns.Items.Select(c => Twips(c.Width > 0 ? c.Width : share)).ToArray();
            W.BorderValues line = table.Borders.Enable != 0 ? W.BorderValues.Single : W.BorderValues.None;

            var xml = new W.Table(
                new W.TableProperties(
                    new W.TableWidth { Type = W.TableWidthUnitValues.Dxa, Width = Str(widths.Sum()) },
                    new W.TableBorders(Border<W.TopBorder>(line), Border<W.LeftBorder>(line), Border<W.BottomBorder>(line),
                        Border<W.RightBorder>(line), Border<W.InsideHorizontalBorder>(line), Border<W.InsideVerticalBorder>(line)),
                    new W.TableLayout { Type = W.TableLayoutValues.Fixed }),
                new W.TableGrid(widths.Select(w => new W.GridColumn { Width = Str(w) })));
            for (int r = 1; r <= table.RowCount; r++)
            {
                var row = new W.TableRow();
                for (int c = 1; c <= table.ColumnCount; c++)
                {
                    var width = new W.TableCellWidth { Type = W.TableWidthUnitValues.Dxa, Width = Str(widths[c - 1]) };
                    row.Append(new W.TableCell(new W.TableCellProperties(width), ParagraphXml(table.Cell(r, c).Paragraph)));
                }
                xml.Append(row);
            }
            return xml;
        }

        private static T Border<T>(W.BorderValues line) where T : W.BorderType, new()
        {
            return new T { Val = line, Size = 4U, Space = 0U, Color = "auto" };
        }

        private static W.SectionProperties SectionXml(PageSetup page)
        {
            bool landscape = page.Orientation == WdOrientation.wdOrientLandscape;
            var size = new W.PageSize { Width = (uint)PageWidth(page), Height = (uint)(landscape ? A4Short : A4Long) };
            size.Orient = landscape ? W.PageOrientationValues.Landscape : W.PageOrientationValues.Portrait;
            var margins = new W.PageMargin { Top = Twips(page.TopMargin), Bottom = Twips(page.BottomMargin), Header = 720U, Footer = 720U };
            margins.Left = (uint)Twips(page.LeftMargin);
            margins.Right = (uint)Twips(page.RightMargin);
            margins.Gutter = 0U;
            return new W.SectionProperties(size, margins);
        }

        private static int PageWidth(PageSetup page) => page.Orientation == WdOrientation.wdOrientLandscape ? A4Long : A4Short;

        private static int Twips(float points) => (int)Math.Round(points * 20);

        private static string HalfPoints(float points) => Str((int)Math.Round(points * 2));

        private static string Str(int value) => value.ToString(CultureInfo.InvariantCulture);
    }
}
