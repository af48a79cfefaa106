/*
 * Builds a DevExpress report that itemises severance and notice pay from a TazminatRapor, then
 * either previews it or sends it straight to the printer. TazminatRaporuOlustur is the entry
 * point: it asks RaporOlustur for a finished report, shows or prints it, and reports any failure
 * in a message box. RaporOlustur creates an A4 report with four bands and a title, then stacks
 * panels down the detail band through a running y offset: AddInfoBox draws a titled panel sized
 * from its line count, and AddSignatureArea draws a fixed-height signature panel. The four static
 * fonts are shared by every control the helpers create.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using KidemTazminatWinApp.Models;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors; // XtraMessageBox için
namespace KıdemTazminatWinApp.Helpers
{
    public static class RaporHelper
    {
        /// <summary>
        /// Created once and reused by every report built here, so each report uses the same font
        /// objects.
        /// </summary>
        private static readonly Font BaslikFont = new Font("Arial", 14, FontStyle.Bold);
        private static readonly Font AltBaslikFont = new Font("Arial", 11, FontStyle.Bold);
        private static readonly Font NormalFont = new Font("Arial", 10);
        private static readonly Font KucukFont = new Font("Arial", 9);

        /// <summary>
        /// Public entry point; it builds a fresh report on every call and never returns it to the
        /// caller.
        /// </summary>
        public static void TazminatRaporuOlustur(TazminatRapor rapor, bool direktYazdir = false)
        {
            try
            {
                // The report, with its bands and controls, is disposed once it has been shown or
                // printed.
                using (XtraReport raporum = RaporOlustur(rapor))
                {
                    // When true, the report goes to the printer with no preview, and the margins
                    // warning is turned off so no dialog appears before printing.
                    if (direktYazdir)
                    {
                        // Yazıcı ayarları
                        raporum.ShowPrintMarginsWarning = false;
                        raporum.Print("");
                    }
                    else
                    {
                        raporum.ShowPreviewDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, previewing or printing ends up here and is only
                // shown to the user, so the caller gets no signal that the report failed.
                XtraMessageBox.Show(
                    $"Rapor oluşturulurken hata oluştu: {ex.Message}",
                    "Hata",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// Only builds the report; the caller owns the returned object and must show, print and
        /// dispose it.
        /// </summary>
        private static XtraReport RaporOlustur(TazminatRapor rapor)
        {
            // Ana rapor
            XtraReport raporum = new XtraReport
            {
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4,
                Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50)
            };

            // Bantlar
            ReportHeaderBand baslikBandi = new ReportHeaderBand();
            DetailBand detayBandi = new DetailBand();
            // The page header and footer bands get heights but no controls, so they only reserve
            // blank space on each page.
            PageHeaderBand sayfaBaslikBandi = new PageHeaderBand();
            PageFooterBand sayfaAltBilgiBandi = new PageFooterBand();

            baslikBandi.Height = 100;
            // All content is placed by absolute offsets in this single detail band. The last
            // element, the footnote, ends at 720 + 200 + 30 = 950, which is past this 900 height.
            detayBandi.Height = 900;
            sayfaBaslikBandi.Height = 50;
            sayfaAltBilgiBandi.Height = 50;

            // Bands are added here, and each control is later placed relative to its own band.
            raporum.Bands.AddRange(new Band[] { baslikBandi, sayfaBaslikBandi, detayBandi, sayfaAltBilgiBandi });

            // Rapor başlığı
            XRLabel baslikLabel = new XRLabel
            {
                Text = "KIDEM VE İHBAR TAZMİNATI\nHESAP DÖKÜMÜ",
                LocationF = new PointF(0, 20),
                Height = 70,
                Width = 650,
                Font = BaslikFont,
                TextAlignment = TextAlignment.MiddleCenter
            };
            baslikBandi.Controls.Add(baslikLabel);

            // Detay bandındaki içerik
            int yPozisyon = 0;

            // Çalışan Bilgileri
            AddInfoBox(detayBandi, "ÇALIŞAN BİLGİLERİ", yPozisyon, new string[] {
        $"Ad Soyad: {rapor.CalisanAdi}",
        $"T.C. Kimlik No: {rapor.TCKimlikNo}",
        $"Adres: {rapor.CalisanAdresi}"
    });
            // The employee box has three lines, giving a panel 30 + 3 × 20 = 90 high, so this step
            // leaves a 40-unit gap.
            yPozisyon += 130;

            // İşveren Bilgileri
            AddInfoBox(detayBandi, "İŞVEREN BİLGİLERİ", yPozisyon, new string[] {
        $"Unvan: {rapor.IsverenUnvan}",
        $"Vergi Dairesi: {rapor.VergiDairesi}",
        $"Vergi No: {rapor.VergiNo}",
        $"SSK No: {rapor.SSKNo}",
        $"Adres: {rapor.IsverenAdresi}"
    });
            // Five lines give a 130-high panel, so stepping 150 leaves a 20-unit gap.
            yPozisyon += 150;

            // Çalışma Bilgileri
            TimeSpan calismaSuresi = rapor.IstenCikisTarihi - rapor.IseGirisTarihi;
            // The duration is approximated with 365-day years and 30-day months. For 800 days: yil
            // = 2, kalanGun = 70, ay = 2, gun = 10, which prints "2 Yıl 2 Ay 10 Gün (800 gün)".
            double yil = Math.Floor(calismaSuresi.TotalDays / 365);
            double kalanGun = calismaSuresi.TotalDays % 365;
            double ay = Math.Floor(kalanGun / 30);
            double gun = Math.Floor(kalanGun % 30);
            string calismaSuresiMetni = $"{yil} Yıl {ay} Ay {gun} Gün ({calismaSuresi.TotalDays:N0} gün)";

            AddInfoBox(detayBandi, "ÇALIŞMA BİLGİLERİ", yPozisyon, new string[] {
        $"İşe Giriş Tarihi: {rapor.IseGirisTarihi:dd.MM.yyyy}",
        $"İşten Çıkış Tarihi: {rapor.IstenCikisTarihi:dd.MM.yyyy}",
        $"Çalışma Süresi: {calismaSuresiMetni}",
        $"Son Brüt Ücret: {rapor.BrutMaas:N2} TL",
        rapor.KidemTazminatTavan < rapor.BrutMaas ?
            $"Tavan Ücret: {rapor.KidemTazminatTavan:N2} TL (Tavan uygulandı)" : string.Empty
    });
            // The work box always has five entries, so it is 130 high whether or not the cap line
            // is shown.
            yPozisyon += 150;

            // Tazminat Hesaplamaları
            AddInfoBox(detayBandi, "TAZMİNAT HESAPLAMALARI", yPozisyon, new string[] {
        "KIDEM TAZMİNATI:",
        $"Brüt Tazminat: {rapor.KidemTazminati:N2} TL",
        $"Damga Vergisi: {rapor.HesaplananDamgaVergisi:N2} TL",
        $"Net Tazminat: {rapor.KidemNetTazminat:N2} TL",
        "", // Boş satır
        "İHBAR TAZMİNATI:",
        $"Brüt Tazminat: {rapor.BrutIhbarTazminati:N2} TL",
        $"Gelir Vergisi: {rapor.IhbarTazminatiGelirVergisi:N2} TL",
        $"Damga Vergisi: {rapor.IhbarTazminatiDamgaVergisi:N2} TL",
        $"Net Tazminat: {rapor.NetIhbarTazminati:N2} TL",
        "", // Boş satır
        $"TOPLAM NET ÖDEME: {rapor.ToplamNetTazminat:N2} TL"
    });
            // Twelve lines give a 270-high panel, so 290 leaves a 20-unit gap before the signature
            // area.
            yPozisyon += 290;

            // İmza alanı
            AddSignatureArea(detayBandi, yPozisyon);

            // Alt bilgi
            XRLabel dipnot = new XRLabel
            {
                Text = $"Bu belge {DateTime.Now:dd.MM.yyyy HH:mm:ss} tarihinde bilgisayar ortamında hazırlanmıştır.",
                LocationF = new PointF(0, yPozisyon + 200),
                Height = 30,
                Width = 650,
                Font = KucukFont,
                ForeColor = Color.Gray,
                TextAlignment = TextAlignment.MiddleCenter
            };
            // The footnote sits 200 units below where the signature panel starts, about 50 units
            // below that panel's 150-unit height.
            detayBandi.Controls.Add(dipnot);
            
            // With the running offsets, the panels start at 0, 130, 280, 430 and 720 in the detail
            // band.
            return raporum;
        }

        /// <summary>
        /// Height is 30 for the title strip plus 20 per entry, and each entry goes at 30 + i × 20
        /// inside the panel. With twelve entries the panel is 30 + 240 = 270 high.
        /// </summary>
        private static void AddInfoBox(Band band, string baslik, float y, string[] satirlar)
        {
            // The width of 650 matches the title and footnote labels, so the panels line up with
            // them on the page.
            XRPanel panel = new XRPanel
            {
                LocationF = new PointF(0, y),
                Width = 650,
                Height = 30 + (satirlar.Length * 20),
                BackColor = Color.WhiteSmoke,
                Borders = DevExpress.XtraPrinting.BorderSide.All
            };

            // Başlık
            XRLabel baslikLabel = new XRLabel
            {
                Text = baslik,
                LocationF = new PointF(10, 5),
                Width = 630,
                Height = 20,
                Font = AltBaslikFont,
                BackColor = Color.LightSteelBlue,
                ForeColor = Color.Navy,
                TextAlignment = TextAlignment.MiddleLeft
            };
            panel.Controls.Add(baslikLabel);

            // Satırlar
            for (int i = 0; i < satirlar.Length; i++)
            {
                // An empty entry gets no label, but its 20-unit slot stays, because positions use
                // the array index. This is how the blank spacer rows in the calculations box are
                // made.
                if (!string.IsNullOrEmpty(satirlar[i]))
                {
                    XRLabel satirLabel = new XRLabel
                    {
                        Text = satirlar[i],
                        LocationF = new PointF(20, 30 + (i * 20)),
                        Width = 610,
                        Height = 20,
                        Font = NormalFont,
                        TextAlignment = TextAlignment.MiddleLeft
                    };
                    panel.Controls.Add(satirLabel);
                }
            }

            // The panel is added to the band only after all its labels, and every label position
            // is relative to the panel.
            band.Controls.Add(panel);
        }

        /// <summary>
        /// Unlike AddInfoBox, this panel has a fixed height of 150. It places two columns 200 wide
        /// at x 50 and x 400, and each column has a caption at y 40 and a signing line at y 100.
        /// </summary>
        private static void AddSignatureArea(Band band, float y)
        {
            XRPanel imzaPanel = new XRPanel
            {
                LocationF = new PointF(0, y),
                Width = 650,
                Height = 150,
                BackColor = Color.WhiteSmoke,
                Borders = DevExpress.XtraPrinting.BorderSide.All
            };

            // İmza başlığı
            XRLabel imzaBaslik = new XRLabel
            {
                Text = "İMZALAR",
                LocationF = new PointF(10, 5),
                Width = 630,
                Height = 20,
                Font = AltBaslikFont,
                BackColor = Color.LightSteelBlue,
                ForeColor = Color.Navy,
                TextAlignment = TextAlignment.MiddleLeft
            };
            imzaPanel.Controls.Add(imzaBaslik);

            // İşveren imza alanı
            XRLabel isverenLabel = new XRLabel
            {
                Text = "İŞVEREN",
                LocationF = new PointF(50, 40),
                Width = 200,
                Height = 20,
                Font = NormalFont,
                TextAlignment = TextAlignment.MiddleCenter
            };
            imzaPanel.Controls.Add(isverenLabel);

            // A height of 0 makes this a horizontal rule, drawn 40 units below the bottom of the
            // caption to leave room for a handwritten signature.
            XRLine isverenLine = new XRLine
            {
                LocationF = new PointF(50, 100),
                SizeF = new SizeF(200, 0),
                LineWidth = 2,
                ForeColor = Color.Black
            };
            imzaPanel.Controls.Add(isverenLine);

            // Çalışan imza alanı
            XRLabel calisanLabel = new XRLabel
            {
                Text = "ÇALIŞAN",
                LocationF = new PointF(400, 40),
                Width = 200,
                Height = 20,
                Font = NormalFont,
                TextAlignment = TextAlignment.MiddleCenter
            };
            imzaPanel.Controls.Add(calisanLabel);

            // This mirrors the employer line, shifted to x 400 so the two signature columns do not
            // overlap within the 650 width.
            XRLine calisanLine = new XRLine
            {
                LocationF = new PointF(400, 100),
                SizeF = new SizeF(200, 0),
                LineWidth = 2,
                ForeColor = Color.Black
            };
            imzaPanel.Controls.Add(calisanLine);

            // The finished panel is added to the band passed in, at the y offset given by
            // RaporOlustur.
            band.Controls.Add(imzaPanel);
        }
    }
}
