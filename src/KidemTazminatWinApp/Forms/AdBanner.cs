/*
 * Shows a clickable strip docked at the top whose text, background and text color are picked again
 * at random every five seconds from fixed arrays. The constructor builds the panel and its single
 * label, starts a Windows Forms timer, and then fills the label straight away. Each tick finds the
 * label again as the first child control, so it must stay at index zero of Controls. Clicking the
 * label opens a fixed information box, and disposal stops and releases the timer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KidemTazminatWinApp.Forms
{
    /// <summary>
    /// Derives from the DevExpress panel so that its Appearance.BackColor serves as the banner
    /// background behind the label.
    /// </summary>
    public class AdBanner : PanelControl
    {
        /// <summary>
        /// Created in InitializeTimer; Dispose checks it for null before stopping it.
        /// </summary>
        private Timer refreshTimer;

        // Tüm reklam metinleri burada
        private readonly string[] adTexts = new string[]
        {
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Bir Kaç Saniyede İhbar Tazminatı Hesapla",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Bir Kaç Saniyede Kıdem Tazminatı Hesapla",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Bir Kaç Saniyede Kıdem ve İhbar Tazminatı Hesapla",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı",
            "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı", "Kıdem ve İhbar Tazminatı Hesaplama Yazılımı",
            "Saniyeler içinde Kıdem ve İhbar Tazminatı Hesapla", "Kıdem - İhbar Tazminatı Hesapla ve Raporla",
            "Kıdem - İhbar Tazminatı Hesapla ve Excel ile Raporla", "Kıdem - İhbar Tazminatı Hesapla ve Word ile Raporla",
            "Kıdem - İhbar Tazminatı Hesapla ve Excel ile Raporla", "Kıdem - İhbar Tazminatı Hesapla ve Word ile Raporla",
            "Fesih Bildirimi Tebligatı Hazırla", "Fesih Bildirimi Tebligatı Hazırla",
            "Fesih Bildirimi Tebligatı Hazırla", "Fesih Bildirimi Tebligatı Hazırla",
            "İbraname Hazırla", "İbraname Hazırla",
            "İbraname Hazırla", "İbraname Hazırla",
            "Her Formatta İbraname Hazırla", "Her Formatta Fesih Bildirimi Tebligatı Hazırla",
            "Her Formatta İbraname Hazırla", "Her Formatta Fesih Bildirimi Tebligatı Hazırla",
            "Her Formatta İbraname Hazırla", "Her Formatta Fesih Bildirimi Tebligatı Hazırla",
            "Her Formatta İbraname Hazırla", "Her Formatta Fesih Bildirimi Tebligatı Hazırla",
            "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin", "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin",
            "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin", "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin",
            "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin", "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin",
            "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin", "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin",
            "Özel Yazılım ihtiyacınız için bizimle İletişime Geçin"
        };

        // Her reklam için farklı panel renkleri
        private readonly Color[] panelColors = new Color[]
        {
            Color.FromArgb(44, 62, 80),    // koyu mavi
            Color.FromArgb(52, 73, 94),    // gece mavisi
            Color.FromArgb(142, 68, 173),  // mor
            Color.FromArgb(127, 140, 141), // gri
            Color.FromArgb(22, 160, 133),  // koyu turkuaz
            Color.FromArgb(41, 128, 185),  // mavi
            Color.FromArgb(192, 57, 43),   // kirmizi
            Color.FromArgb(123, 36, 28),   // koyu kirmizi
            Color.FromArgb(44, 44, 84),    // koyu lacivert
            Color.FromArgb(36, 37, 42)     // mürekkep
        };

        // Her reklam için farklı yazı renkleri
        private readonly Color[] textColors = new Color[]
        {
            Color.FromArgb(241, 196, 15),   // altın sarı
            Color.FromArgb(243, 156, 18),   // turuncu
            Color.FromArgb(46, 204, 113),   // yeşil
            Color.FromArgb(26, 188, 156),   // turkuaz
            Color.FromArgb(52, 152, 219),   // mavi
            Color.FromArgb(155, 89, 182),   // mor
            Color.FromArgb(231, 76, 60),    // kırmızı
            Color.FromArgb(230, 126, 34),   // koyu turuncu
            Color.FromArgb(241, 196, 15),   // altın sarı
            Color.FromArgb(149, 165, 166),  // gri mavi
            Color.FromArgb(193, 157, 12),   // koyu altın
            Color.FromArgb(194, 125, 14),   // koyu turuncu
            Color.FromArgb(37, 163, 90),    // koyu yeşil
            Color.FromArgb(20, 150, 124),   // koyu turkuaz
            Color.FromArgb(41, 121, 175),   // koyu mavi
            Color.FromArgb(124, 71, 146),   // koyu mor
            Color.FromArgb(185, 61, 48),    // koyu kırmızı
            Color.FromArgb(184, 101, 27),   // koyu turuncu
            Color.FromArgb(193, 157, 12),   // koyu altın
            Color.FromArgb(119, 132, 133)   // koyu gri
        };

        public AdBanner()
        {
            // Order matters: InitializeAdBanner adds the label that ShowRandomAd later finds as
            // Controls[0]; called earlier, ShowRandomAd would find no child and change nothing.
            InitializeAdBanner();
            InitializeTimer();
            // Fills text and colors immediately, because the first tick comes only after 5000 ms
            // and the label has no text until then; the background set in InitializeAdBanner is
            // replaced here at once.
            ShowRandomAd();
        }

        /// <summary>
        /// Sets the panel's size and docking, gives it a first random background, and adds the one
        /// label that ShowRandomAd recolors later; the label gets no text here.
        /// </summary>
        private void InitializeAdBanner()
        {
            // Panel özellikleri
            this.Height = 37;  // Yükseklik 37 piksel
            // Top docking stretches the width to the parent while keeping the 37-pixel height set
            // above.
            this.Dock = DockStyle.Top;
            
            // Random nesnesi oluştur
            Random random = new Random();
            
            // Rastgele panel rengi
            this.Appearance.BackColor = panelColors[random.Next(panelColors.Length)];

            // Reklam yazısı
            LabelControl label = new LabelControl
            {
                Dock = DockStyle.Fill,
                Cursor = Cursors.Hand,
            };
            
            // LabelControl'ün appearance'ını ayarla
            label.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            // With auto-size turned off below, the label keeps the size that Fill docking gives
            // it, so this centering places the text in the middle of the whole strip.
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            label.AutoSizeMode = LabelAutoSizeMode.None;
            
            // Only the label has the click handler and hand cursor; because it fills the panel, a
            // click anywhere on the strip lands on it.
            label.Click += Label_Click;
            this.Controls.Add(label);
        }

        /// <summary>
        /// Uses the System.Windows.Forms Timer, whose Tick runs on the UI thread, so the handler
        /// may change the label directly.
        /// </summary>
        private void InitializeTimer()
        {
            refreshTimer = new Timer
            {
                Interval = 5000 // 5 saniyede bir
            };
            refreshTimer.Tick += RefreshTimer_Tick;
            // Starts in the constructor, so the banner begins rotating as soon as it is created,
            // even before it is shown, and keeps going until Dispose stops it.
            refreshTimer.Start();
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            ShowRandomAd();
        }

        /// <summary>
        /// Needs the label at Controls[0]; if another control sits there, the method does nothing.
        /// </summary>
        private void ShowRandomAd()
        {
            if (Controls.Count > 0 && Controls[0] is LabelControl label)
            {
                // Rastgele reklam metni, panel rengi ve yazı rengi seç
                Random random = new Random();
                // Every array slot is equally likely, so repeated texts come up more often: the
                // product title fills 11 of the 45 slots, about one pick in four, and the custom
                // software line fills 9.
                label.Text = adTexts[random.Next(adTexts.Length)];
                this.Appearance.BackColor = panelColors[random.Next(panelColors.Length)];
                // The three picks are independent, so any of the 10 backgrounds can pair with any
                // of the 20 text colors, and the same text can appear on two ticks in a row.
                label.Appearance.ForeColor = textColors[random.Next(textColors.Length)];
            }
        }

        private void Label_Click(object sender, EventArgs e)
        {
            // The box is modal, but the Windows Forms timer keeps ticking while it is open, so the
            // banner can change behind it.
            MessageBox.Show("Detaylı bilgi için lütfen destek@yazilim.example ile iletişime geçiniz.",
                "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            // Stops and releases the timer only on an explicit dispose, and before base.Dispose,
            // so that no further Tick reaches the label once the panel tears down its children.
            if (disposing && refreshTimer != null)
            {
                refreshTimer.Stop();
                refreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
