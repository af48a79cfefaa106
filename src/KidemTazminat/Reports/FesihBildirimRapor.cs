/*
 * Builds an A4 termination notice as a DevExpress XtraReport from a TazminatRapor. The constructor
 * creates the four bands and page geometry through InitializeReport. LoadData then puts the title
 * in ReportHeader and stacks the notice text, the service line and the signature table in Detail.
 * It tracks each control's top edge in yPos, which advances by fixed steps. LoadData must run
 * after construction, and each call adds a new set of controls on top of any earlier ones.
 */
using System;
using KidemTazminatWinApp.Models;
using System.Drawing;

namespace KidemTazminat.Reports
{
    // Fesih Bildirim Tebliğ Raporu
    public class FesihBildirimRapor : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// These bands are created in InitializeReport, and LoadData adds its controls to Detail
        /// and ReportHeader, so it depends on the constructor having run first.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        public FesihBildirimRapor()
        {
            InitializeReport();
        }

        /// <summary>
        /// Changes are made between BeginInit and EndInit so the report applies its band and page
        /// settings as one batch.
        /// </summary>
        private void InitializeReport()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            //
            // TopMargin
            // 
            this.TopMargin.HeightF = 50f;

            //
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50f;

            //
            // Detail
            // 
            this.Detail.HeightF = 800f;

            //
            // ReportHeader
            // 
            this.ReportHeader.HeightF = 60f;

            //
            // FesihBildirimRapor
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.ReportHeader, this.TopMargin, this.BottomMargin, this.Detail});
            // Text-bearing controls that set no font of their own, such as the non-bold table
            // cells, inherit this base font.
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            // The margins of 50 on each side leave 827 - 50 - 50 = 727 units of printable width,
            // which is why every label and table below is 727 wide.
            this.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            // With the default report unit of hundredths of an inch, 827 x 1169 is the A4 sheet
            // (8.27 x 11.69 in.), matching PaperKind.
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        // WinForms'tan çağrılacak metod
        public void LoadData(TazminatRapor rapor)
        {
            // BAŞLIK
            var titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            titleLabel.Text = "FESİH BİLDİRİM TEBLİGATI";
            titleLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 14, DevExpress.Drawing.DXFontStyle.Bold);
            // The title sits 10 units down in the 60-high ReportHeader, and its 40-unit height
            // fits within the band.
            titleLabel.LocationF = new PointF(0, 10);
            titleLabel.SizeF = new SizeF(727, 40);
            titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.Add(titleLabel);

            // Positions are relative to the top of the Detail band, so the first control starts at
            // 0 regardless of header height.
            float yPos = 0;

            // ANA METİN
            var mainTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            // The "/" in dd/MM/yyyy is the .NET date-separator placeholder, so the current
            // culture's separator is printed. Null strings become empty in both concatenation and
            // string.Format. HakEttigiIhbarGunu is inserted twice, once as the legal notice period
            // and once as the period the recipient is asked to use.
            string mainText = rapor.IsverenUnvan + " Unvanlı " +rapor.SSKNo + " işyeri sigorta sicil numaralı " + 
                             string.Format("işyerimizde {0:dd/MM/yyyy} – {1:dd/MM/yyyy} ", rapor.IseGirisTarihi, rapor.IstenCikisTarihi) + 
                             "tarihleri arası çalışmış bulunmaktasınız.\n\n" +
                             string.Format("Şirketimizin işlerinin bozulması nedeniyle işinize {0:dd/MM/yyyy} ", rapor.IstenCikisTarihi) +
                             "tarihinde istemeyerek son verilecektir.\n\n" +
                             string.Format("4857 sayılı İş Kanununun 17. maddesi gereğince {0} gün ihbar süreniz ", rapor.HakEttigiIhbarGunu) +
                             string.Format("olduğu tesbit edilmiştir. Bu yazımızın tarafınıza tebliğinden itibaren {0} ", rapor.HakEttigiIhbarGunu) +
                             "günlük ihbar sürenizi kullanmanızı ve bu süre içerisinde, yine aynı kanunun 27 nci maddesi gereğince günlük iki saat ücretli iş arama izniniz " +
                             "olduğunu bilmenizi ve ihbar sürenizin sonunda firmamızla ilişiğiniz kesileceğinden kıdem tazminatınız ile diğer kanuni alacaklarınızın ödenmesi için " +
                             "şirketimize müracaatınızı ricaen tebliğ ederiz.";
            
            mainTextLabel.Text = mainText;
            mainTextLabel.LocationF = new PointF(0, yPos);
            // CanGrow lets the label grow taller than 200 for long text, but the next position
            // still uses the fixed step below.
            mainTextLabel.SizeF = new SizeF(727, 200);
            mainTextLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12);
            mainTextLabel.Multiline = true;
            mainTextLabel.CanGrow = true;
            this.Detail.Controls.Add(mainTextLabel);
            // 200 for the label plus a 20-unit gap, so the next label starts at 220.
            yPos += 220;

            // TEBLİĞ AÇIKLAMASI
            var tebligLabel = new DevExpress.XtraReports.UI.XRLabel();
            // The service date is the clock time when LoadData runs, not a value taken from rapor.
            tebligLabel.Text = "4857 sayılı İş Kanununun 17.maddesi hükümleri uyarınca işbu fesih bildirimi tarafınıza tebliğ edilmiştir.\n" + 
                               string.Format("Tebliğ Tarihi: {0:dd/MM/yyyy}", DateTime.Now);
            tebligLabel.LocationF = new PointF(0, yPos);
            tebligLabel.SizeF = new SizeF(727, 50);
            tebligLabel.Font = new DevExpress.Drawing.DXFont("Arial", 11, DevExpress.Drawing.DXFontStyle.Bold);
            tebligLabel.Multiline = true;
            this.Detail.Controls.Add(tebligLabel);
            // 50 for this label plus a 20-unit gap, so the signature table starts at 220 + 70 =
            // 290.
            yPos += 70;

            // TABLO - İmzalar
            CreateSignatureTable(yPos, rapor);
        }

        // İmza tablosu oluştur
        private void CreateSignatureTable(float yPosition, TazminatRapor rapor)
        {
            // The table height of 150 equals the five rows of 30 added below.
            var table = new DevExpress.XtraReports.UI.XRTable();
            table.LocationF = new PointF(0, yPosition);
            table.SizeF = new SizeF(727, 150);
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            // Satır 1 - Başlık
            var headerRow = new DevExpress.XtraReports.UI.XRTableRow();
            headerRow.HeightF = 30;
            AddTableCell(headerRow, "Tebliğ Eden", true);
            AddTableCell(headerRow, "Tebellüğ Eden", true);
            table.Rows.Add(headerRow);

            // Satır 2 - Ünvan/Ad
            var dataRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            dataRow1.HeightF = 30;
            // Employer fields fall back to placeholder text when null. TCKimlikNo has no fallback,
            // so a null number prints as just "TC - ".
            AddTableCell(dataRow1, rapor.IsverenUnvan ?? "İşveren Belirtilmemiş",false);
            AddTableCell(dataRow1, "TC - " + rapor.TCKimlikNo,false);
            table.Rows.Add(dataRow1);

            // Satır 3 - Vekil/Rol
            var dataRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            dataRow2.HeightF = 30;
            AddTableCell(dataRow2, "İşveren/Vekili",false);
            AddTableCell(dataRow2, rapor.CalisanAdi ?? "İsim Belirtilmemiş",false);
            table.Rows.Add(dataRow2);

            // Satır 4 - Adres
            var dataRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            dataRow3.HeightF = 30;
            AddTableCell(dataRow3, rapor.IsverenAdresi ?? "Adres Belirtilmemiş",false);
            AddTableCell(dataRow3, rapor.CalisanAdresi ?? "Adres Belirtilmemiş",false);
            table.Rows.Add(dataRow3);

            // Satır 5 - Kaşe/İmza
            var dataRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            dataRow4.HeightF = 30;
            var ksSolCell = AddTableCell(dataRow4, "Kaşe/İmza", false);
            var ksSagCell = AddTableCell(dataRow4, "İmza", false);
            // These stamp and signature cells replace the inherited font with a smaller italic one
            // so they read as captions.
            ksSolCell.Font = new Font("Arial", 9F, FontStyle.Italic);
            ksSagCell.Font = new Font("Arial", 9F, FontStyle.Italic);
            table.Rows.Add(dataRow4);

            this.Detail.Controls.Add(table);
        }

        // XRTableCell ekleme yardımcı metod
        private DevExpress.XtraReports.UI.XRTableCell AddTableCell(DevExpress.XtraReports.UI.XRTableRow row, string text, bool isBold = false)
        {
            // Each cell is left-aligned with 5 units of left padding and no explicit width. It is
            // returned so callers can change its styling after it is added.
            var cell = new DevExpress.XtraReports.UI.XRTableCell();
            cell.Text = text;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0);

            // Only header cells get an explicit font. Other cells keep the report's base Arial
            // 9.75.
            if (isBold)
            {
                cell.Font = new DevExpress.Drawing.DXFont("Arial", 10, DevExpress.Drawing.DXFontStyle.Bold);
            }

            row.Cells.Add(cell);
            return cell;
        }

        private void InitializeComponent()
        {
            // Boş bırakıldı - InitializeReport() kullanılıyor
        }
    }
}
