using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using KidemTazminatWinApp.Models;
using System.Drawing;

namespace KıdemTazminatWinApp.Reports.XtraReports
{
    /// <summary>
    /// Shared layout of the severance and notice payroll slips: title, employer block, a bordered
    /// two-column table of label/value rows, then the receipt line, the employee's name and the
    /// signature line. Each slip passes only its title and its rows.
    /// </summary>
    public abstract class TazminatBordroRaporu : XtraReport
    {
        // Değer hücrelerinin hizası (Word bordrosundaki gibi: metin sola, tarih ortaya, tutar sağa)
        protected const TextAlignment Sol = TextAlignment.MiddleLeft;
        protected const TextAlignment Orta = TextAlignment.MiddleCenter;
        protected const TextAlignment Sag = TextAlignment.MiddleRight;

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;

        protected TazminatBordroRaporu()
        {
            InitializeReport();
        }

        /// <summary>
        /// A4 is 827 by 1169 in hundredths of an inch; with margins of 50 on each side the printable
        /// width is 727, the width every control below uses.
        /// </summary>
        private void InitializeReport()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            ReportHeader = new ReportHeaderBand();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            this.TopMargin.HeightF = 50f;
            this.BottomMargin.HeightF = 50f;
            this.Detail.HeightF = 800f;
            this.ReportHeader.HeightF = 60f;

            this.Bands.AddRange(new Band[] {
                this.ReportHeader, this.TopMargin, this.BottomMargin, this.Detail});
            this.Font = new DXFont("Arial", 9.75F);
            this.Margins = new DXMargins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;

            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        // Bordroyu oluşturur: başlık, işveren bilgileri, satır tablosu, alındı ve imza
        protected void BordroyuOlustur(TazminatRapor rapor, string baslik,
            (string Etiket, string Deger, TextAlignment Hizalama)[] satirlar)
        {
            // BAŞLIK
            var titleLabel = new XRLabel();
            titleLabel.Text = baslik;
            titleLabel.Font = new DXFont("Verdana", 14, DXFontStyle.Bold);
            titleLabel.LocationF = new PointF(0, 10);
            titleLabel.SizeF = new SizeF(727, 40);
            titleLabel.TextAlignment = TextAlignment.MiddleCenter;
            this.ReportHeader.Controls.Add(titleLabel);

            // The body goes into the Detail band, whose coordinates start again at 0.
            float yPos = 0;

            // İŞVEREN BİLGİLERİ - çerçevesiz tablo
            yPos += TabloEkle(yPos, 20, BorderSide.None, new[]
            {
                ("İşverenin Unvanı", rapor.IsverenUnvan, Sol),
                ("SSK İşyeri Sicil No", rapor.SSKNo, Sol),
                ("Vergi Dairesi", rapor.VergiDairesi, Sol),
                ("Vergi Numarası", rapor.VergiNo, Sol),
                ("Adresi", rapor.IsverenAdresi, Sol)
            });
            yPos += 20;

            // ÇALIŞAN BİLGİLERİ
            var calisanLabel = new XRLabel();
            calisanLabel.Text = "Çalışan Bilgileri";
            calisanLabel.Font = new DXFont("Arial", 10, DXFontStyle.Bold);
            calisanLabel.LocationF = new PointF(0, yPos);
            calisanLabel.SizeF = new SizeF(727, 20);
            this.Detail.Controls.Add(calisanLabel);
            yPos += 25;

            yPos += TabloEkle(yPos, 25, BorderSide.All, satirlar);
            yPos += 30;

            // ALINDI VE İMZA
            foreach (string metin in new[] {
                "Yukarıda Belirtilen Net Tazminatı Nakden Aldım.",
                "Adı Soyadı : " + rapor.CalisanAdi,
                "İmza :" })
            {
                var label = new XRLabel();
                label.Text = metin;
                label.Font = new DXFont("Arial", 10);
                label.LocationF = new PointF(0, yPos);
                label.SizeF = new SizeF(727, 25);
                label.TextAlignment = TextAlignment.MiddleCenter;
                this.Detail.Controls.Add(label);
                yPos += 30;
            }
        }

        /// <summary>
        /// Adds a two-column table (250 label + 477 value = 727) at yPosition and returns its
        /// height, the row count times satirYuksekligi.
        /// </summary>
        private float TabloEkle(float yPosition, float satirYuksekligi, BorderSide cerceve,
            (string Etiket, string Deger, TextAlignment Hizalama)[] satirlar)
        {
            float yukseklik = satirlar.Length * satirYuksekligi;

            var table = new XRTable();
            table.LocationF = new PointF(0, yPosition);
            table.SizeF = new SizeF(727, yukseklik);
            table.Borders = cerceve;

            foreach (var satir in satirlar)
            {
                var row = new XRTableRow();
                row.HeightF = satirYuksekligi;

                var labelCell = new XRTableCell();
                labelCell.Text = satir.Etiket;
                labelCell.WidthF = 250;
                labelCell.TextAlignment = TextAlignment.MiddleLeft;
                labelCell.Font = new DXFont("Arial", 10);
                labelCell.Padding = new PaddingInfo(5, 0, 0, 0);

                var valueCell = new XRTableCell();
                valueCell.Text = satir.Deger;
                valueCell.WidthF = 477;
                valueCell.TextAlignment = satir.Hizalama;
                valueCell.Font = new DXFont("Arial", 10);
                valueCell.Padding = new PaddingInfo(5, 5, 0, 0);

                row.Cells.AddRange(new XRTableCell[] { labelCell, valueCell });
                table.Rows.Add(row);
            }

            this.Detail.Controls.Add(table);
            return yukseklik;
        }
    }
}
