/*
 * Builds an A4 release statement (ibraname) as a DevExpress XtraReport from a TazminatRapor. The
 * constructor sets up the bands and page through InitializeReport. LoadData then stacks these
 * controls in the Detail band, moving yPos down by fixed steps: a title, an employment statement,
 * two label/value tables built from anonymous-type arrays (personal data and amounts), a release
 * declaration and a signature block. LoadData must run after construction, and every call adds
 * another full set of controls.
 */
using System;
using KidemTazminatWinApp.Models;
using System.Drawing;

namespace KidemTazminat.Reports
{
    // İbraname Raporu
    public class IbranameRapor : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Detail, TopMargin, BottomMargin and ReportHeader are the bands InitializeReport creates
        /// and registers. LoadData writes only into Detail.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        /// <summary>
        /// The constructor runs only InitializeReport, so the bands above are the ones the report
        /// uses.
        /// </summary>
        public IbranameRapor()
        {
            InitializeReport();
        }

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
            // IbranameRapor
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.ReportHeader, this.TopMargin, this.BottomMargin, this.Detail});
            // The page setup matches the termination notice: A4 with 50-unit margins, which leaves
            // a 727-wide content area.
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50, 50, 50, 50);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;

            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        // WinForms'tan çağrılacak metod
        public void LoadData(TazminatRapor rapor)
        {
            // Unlike the notice, the title goes into Detail rather than ReportHeader, so the
            // 60-high header stays empty and all positions count from the top of Detail.
            float yPos = 0;

            // BAŞLIK - İBRANAME
            var titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            titleLabel.Text = "İBRANAME";
            titleLabel.Font = new DevExpress.Drawing.DXFont("Verdana", 16, DevExpress.Drawing.DXFontStyle.Bold);
            titleLabel.LocationF = new PointF(0, yPos);
            titleLabel.SizeF = new SizeF(727, 40);
            titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Detail.Controls.Add(titleLabel);
            // The 40-unit title plus a 20-unit gap.
            yPos += 60;

            // İŞVEREN BÖLÜMÜ
            var employerLabel = new DevExpress.XtraReports.UI.XRLabel();
            // In dd.MM.yyyy the dots are literal characters, so these dates always print with dots
            // whatever the culture. Null names or numbers print as empty text.
            employerLabel.Text = "Ben, " + rapor.CalisanAdi + ", " + rapor.TCKimlikNo + " T.C. Kimlik Numaralı şahıs olarak " + 
                                string.Format("{0} şirketinde {1:dd.MM.yyyy} tarihinden ", rapor.IsverenUnvan, rapor.IseGirisTarihi) + 
                                string.Format("{0:dd.MM.yyyy} tarihine kadar çalıştım.\n", rapor.IstenCikisTarihi) +
                                "İş Akdimin Sona Erme Gerekçesi: İşveren Tarafından Fesih";
            employerLabel.LocationF = new PointF(0, yPos);
            employerLabel.SizeF = new SizeF(727, 50);
            employerLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12);
            employerLabel.Multiline = true;
            this.Detail.Controls.Add(employerLabel);
            // The 50-high statement plus a 20-unit gap, so the "Çalışan Bilgileri" heading starts
            // at 130.
            yPos += 70;

            // ÇALIŞAN BÖLÜMÜ
            var calisanLabel = new DevExpress.XtraReports.UI.XRLabel();
            calisanLabel.Text = "Çalışan Bilgileri:";
            calisanLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10, DevExpress.Drawing.DXFontStyle.Bold);
            calisanLabel.LocationF = new PointF(0, yPos);
            calisanLabel.SizeF = new SizeF(727, 20);
            this.Detail.Controls.Add(calisanLabel);
            yPos += 25;

            // Çalışan Tablosu (Manuel Satır Ekleme)
            TimeSpan gecenSure = rapor.IstenCikisTarihi - rapor.IseGirisTarihi;
            var table = new DevExpress.XtraReports.UI.XRTable();
            table.LocationF = new System.Drawing.PointF(0, yPos);
            table.SizeF = new System.Drawing.SizeF(727, 150);
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;

            // The duration cell divides the whole-day count by 365.25 and formats it with one
            // decimal. For example, 01.01.2020 to 01.01.2023 is 1096 days, and 1096 / 365.25 ≈
            // 3.0007, shown as "1096 gün (3.0 yıl)" with the culture's decimal separator. An exit
            // date before the entry date gives negative values.
            var data = new[]
            {
                new { Label = "Çalışanın Adı Soyadı", Value = rapor.CalisanAdi },
                new { Label = "T.C. Kimlik No", Value = rapor.TCKimlikNo },
                new { Label = "İşe Giriş Tarihi", Value = rapor.IseGirisTarihi.ToString("dd.MM.yyyy") },
                new { Label = "İşten Çıkış Tarihi", Value = rapor.IstenCikisTarihi.ToString("dd.MM.yyyy") },
                new { Label = "Toplam Çalışma Süresi", Value = $"{gecenSure.Days} gün ({(gecenSure.Days / 365.25):N1} yıl)" },
                new { Label = "Fesih Nedeni", Value = "İşveren Tarafından Fesih" }
            };

            // Each entry becomes one 25-high row. The label column is 250 wide and the value
            // column 477, which together fill the 727 width. Six rows x 25 = 150, the table's
            // declared height.
            foreach (var item in data)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow();
                row.HeightF = 25;

                // Label Cell
                var labelCell = new DevExpress.XtraReports.UI.XRTableCell();
                labelCell.Text = item.Label;
                labelCell.WidthF = 250;
                labelCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                labelCell.Font = new DevExpress.Drawing.DXFont("Arial", 10);

                // Value Cell
                var valueCell = new DevExpress.XtraReports.UI.XRTableCell();
                valueCell.Text = item.Value;
                valueCell.WidthF = 477;
                valueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                valueCell.Font = new DevExpress.Drawing.DXFont("Arial", 10);

                row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { labelCell, valueCell });
                table.Rows.Add(row);
            }

            this.Detail.Controls.Add(table);
            // 150 for the table plus a 20-unit gap.
            yPos += 170;

            // ALACAKLARIM DETAYI
            var alacakLabel = new DevExpress.XtraReports.UI.XRLabel();
            alacakLabel.Text = "Alacaklarımın Detayı:";
            alacakLabel.Font = new DevExpress.Drawing.DXFont("Arial", 10, DevExpress.Drawing.DXFontStyle.Bold);
            alacakLabel.LocationF = new System.Drawing.PointF(0, yPos);
            alacakLabel.SizeF = new System.Drawing.SizeF(727, 20);
            this.Detail.Controls.Add(alacakLabel);
            yPos += 25;

            var alacakTable = new DevExpress.XtraReports.UI.XRTable();
            alacakTable.LocationF = new System.Drawing.PointF(0, yPos);
            // A height of 125 matches the five 25-high rows built from alacakData.
            alacakTable.SizeF = new System.Drawing.SizeF(727, 125);
            alacakTable.Borders = DevExpress.XtraPrinting.BorderSide.All;

            // Amounts are shown as stored in rapor with N2 grouping and two decimals. The total
            // row is read from GenelToplamNetTazminat, not summed from the rows above.
            var alacakData = new[]
            {
                new { Label = "Son Aylık Brüt Ücret", Value = $"{rapor.BrutMaas:N2} TL" },
                new { Label = "Kıdem Tazminatı", Value = $"{rapor.NetKidemTazminati:N2} TL" },
                new { Label = "İhbar Tazminatı", Value = $"{rapor.NetIhbarTazminati:N2} TL" },
                new { Label = "Vergi ve Kesintiler Toplamı", Value = $"{rapor.ToplamVergiKesintisi:N2} TL" },
                new { Label = "Toplam Net Tazminat", Value = $"{rapor.GenelToplamNetTazminat:N2} TL" }
            };

            foreach (var item in alacakData)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow();
                row.HeightF = 25;

                var labelCell = new DevExpress.XtraReports.UI.XRTableCell();
                labelCell.Text = item.Label;
                labelCell.WidthF = 250;
                labelCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                labelCell.Font = new DevExpress.Drawing.DXFont("Arial", 10);

                var valueCell = new DevExpress.XtraReports.UI.XRTableCell();
                valueCell.Text = item.Value;
                valueCell.WidthF = 477;
                // Amount values are right-aligned, unlike the left-aligned values in the
                // personal-data table.
                valueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                valueCell.Font = new DevExpress.Drawing.DXFont("Arial", 10);

                row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { labelCell, valueCell });
                alacakTable.Rows.Add(row);
            }

            this.Detail.Controls.Add(alacakTable);
            // 125 for the amounts table plus a 20-unit gap.
            yPos += 145;

            // İBRA BEYANI
            var ibraLabel = new DevExpress.XtraReports.UI.XRLabel();
            // The report date is the clock time when LoadData runs, and IsverenUnvan is inserted
            // as the released party.
            ibraLabel.Text = $"İş bu ibranamede, iş akdimin sona ermesi nedeniyle almış olduğum hakları tam ve eksiksiz olarak aldığımı beyan ederim ve {rapor.IsverenUnvan} Unvanlı Şirketinizi ibra ederim. (Rapor Tarihi: {DateTime.Now:dd.MM.yyyy})";
            ibraLabel.LocationF = new System.Drawing.PointF(0, yPos);
            ibraLabel.SizeF = new System.Drawing.SizeF(727, 50);
            ibraLabel.Font = new DevExpress.Drawing.DXFont("Arial", 12);
            ibraLabel.Multiline = true;
            this.Detail.Controls.Add(ibraLabel);
            yPos += 70;

            // ÇALIŞANIN İMZASI
            var calisanAdiLabel = new DevExpress.XtraReports.UI.XRLabel();
            // The employee's name is centered above the "İmza:" line, 30 units apart (25 height
            // plus a 5-unit gap).
            calisanAdiLabel.Text = rapor.CalisanAdi;
            calisanAdiLabel.LocationF = new System.Drawing.PointF(0, yPos);
            calisanAdiLabel.SizeF = new System.Drawing.SizeF(727, 25);
            calisanAdiLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Detail.Controls.Add(calisanAdiLabel);
            yPos += 30;

            var imzaSatiri = new DevExpress.XtraReports.UI.XRLabel();
            imzaSatiri.Text = "İmza:";
            imzaSatiri.LocationF = new System.Drawing.PointF(0, yPos);
            imzaSatiri.SizeF = new System.Drawing.SizeF(727, 25);
            imzaSatiri.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // This last label sits at 595–620, inside the 800-high Detail band: 0 → 60 → 130 → 155
            // → 325 → 350 → 495 → 565 → 595.
            this.Detail.Controls.Add(imzaSatiri);
        }

        private void InitializeComponent()
        {
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // topMarginBand1
            // 
            this.topMarginBand1.Name = "topMarginBand1";
            //
            // detailBand1
            // 
            this.detailBand1.Name = "detailBand1";
            //
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            //
            // IbranameRapor
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.detailBand1, this.bottomMarginBand1 });
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
