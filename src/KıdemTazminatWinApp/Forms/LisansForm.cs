/*
 * Shows this machine's hardware ID and the stored license, and lets the user activate a license
 * with a key and company name or revoke an active one. On Load, LisansManager supplies the current
 * license into _mevcutLisans, and LisansBilgileriniGoster redraws every status label and both
 * action buttons from that field alone. Activation and revocation each replace the field first and
 * then redraw. A successful activation also sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using KıdemTazminatWinApp.Helpers;
using KıdemTazminatWinApp.Models;

namespace KıdemTazminatWinApp.Forms
{
    public partial class LisansForm : Form
    {
        /// <summary>
        /// Current license as last read or set. The redraw reads only this field, so it must be
        /// replaced before LisansBilgileriniGoster is called.
        /// </summary>
        private LisansBilgisi _mevcutLisans;

        public LisansForm()
        {
            InitializeComponent();
            this.Load += LisansForm_Load;
        }

        /// <summary>
        /// The license is read in Load, after InitializeComponent in the constructor has created
        /// the controls it fills.
        /// </summary>
        private void LisansForm_Load(object sender, EventArgs e)
        {
            // Mevcut lisans bilgilerini yükle
            _mevcutLisans = LisansManager.LisansDurumuKontrolEt();
            LisansBilgileriniGoster();
        }

        /// <summary>
        /// GecerliMi picks the active or inactive layout. In the inactive branch the key, company
        /// and user text boxes are not touched, so anything typed stays after a redraw.
        /// </summary>
        private void LisansBilgileriniGoster()
        {
            // Hardware ID göster
            string hardwareId = LisansManager.GetHardwareId();
            txtHardwareId.Text = hardwareId;
            txtHardwareId.ReadOnly = true;

            // Lisans durumunu kontrol et
            if (_mevcutLisans.GecerliMi())
            {
                lblDurum.Text = "Lisans Durumu: AKTİF";
                lblDurum.ForeColor = System.Drawing.Color.Green;
                txtLisansAnahtari.Text = _mevcutLisans.LisansAnahtari;
                txtFirmaAdi.Text = _mevcutLisans.FirmaAdi;
                txtKullaniciAdi.Text = _mevcutLisans.KullaniciAdi;
                lblAktivasyonTarihi.Text = $"Aktivasyon Tarihi: {_mevcutLisans.AktivasyonTarihi:dd.MM.yyyy}";
                lblSonKullanma.Text = $"Son Kullanma Tarihi: {_mevcutLisans.SonKullanmaTarihi:dd.MM.yyyy}";
                lblKalanGun.Text = $"Kalan Gün: {_mevcutLisans.KalanGun()} gün";
                
                // The limit is inclusive: with 30 days left the count turns red, and with 31 it is
                // green.
                if (_mevcutLisans.KalanGun() <= 30)
                {
                    lblKalanGun.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblKalanGun.ForeColor = System.Drawing.Color.Green;
                }

                // Exactly one of activate and revoke is enabled, matching the state just shown.
                btnAktiveEt.Enabled = false;
                btnIptalEt.Enabled = true;
            }
            else
            {
                lblDurum.Text = "Lisans Durumu: AKTİF DEĞİL";
                lblDurum.ForeColor = System.Drawing.Color.Red;
                lblAktivasyonTarihi.Text = "Aktivasyon Tarihi: -";
                lblSonKullanma.Text = "Son Kullanma Tarihi: -";
                lblKalanGun.Text = "Kalan Gün: -";
                btnAktiveEt.Enabled = true;
                btnIptalEt.Enabled = false;
            }
        }

        private void btnAktiveEt_Click(object sender, EventArgs e)
        {
            // Trimming makes a key or company name of only spaces fail the empty checks below. The
            // user name is optional and is not checked.
            string lisansAnahtari = txtLisansAnahtari.Text.Trim();
            string firmaAdi = txtFirmaAdi.Text.Trim();
            string kullaniciAdi = txtKullaniciAdi.Text.Trim();

            if (string.IsNullOrEmpty(lisansAnahtari))
            {
                MessageBox.Show("Lütfen lisans anahtarını giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrEmpty(firmaAdi))
            {
                MessageBox.Show("Lütfen firma adını giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool basarili = LisansManager.LisansAktiveEt(lisansAnahtari, firmaAdi, kullaniciAdi);

            if (basarili)
            {
                MessageBox.Show("Lisans başarıyla aktive edildi!", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The license is re-read from LisansManager rather than built here, so the panel
                // shows what was actually stored.
                _mevcutLisans = LisansManager.LisansDurumuKontrolEt();
                LisansBilgileriniGoster();
                // On a form shown with ShowDialog this closes it and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Lisans aktivasyonu başarısız! Lütfen lisans anahtarınızı kontrol ediniz.\n\n" +
                    "Not: Lisans anahtarı bu bilgisayara özeldir. Başka bir bilgisayarın anahtarı çalışmaz.\n\n" +
                    "Bir sorun yaşıyorsanız lütfen bizimle iletişime geçin:\n" +
                    "destek@yazilimevi.example",
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnIptalEt_Click(object sender, EventArgs e)
        {
            // Only a Yes answer goes on. If LisansIptalEt returns false, nothing is reported and
            // the panel keeps its active state.
            if (MessageBox.Show("Lisansı iptal etmek istediğinizden emin misiniz?\n\nBu işlem geri alınamaz!", 
                "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (LisansManager.LisansIptalEt())
                {
                    MessageBox.Show("Lisans iptal edildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The field is replaced with a new LisansBilgisi before the redraw, instead of
                    // re-reading storage.
                    _mevcutLisans = new LisansBilgisi();
                    LisansBilgileriniGoster();
                }
            }
        }

        private void btnKopyala_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on empty text or when the clipboard is busy. Either error
            // is shown in a message box rather than propagated.
            try
            {
                Clipboard.SetText(txtHardwareId.Text);
                MessageBox.Show("Hardware ID panoya kopyalandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Kopyalama hatası: {ex.Message}", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel and makes it the
            // CancelButton, so Esc closes the form as well.
            Close();
        }

        private void btnTestLisansOlustur_Click(object sender, EventArgs e)
        {
        }
    }
}
