/*
 * Tests the About and license windows opened from the main menu, and the license logic behind
 * them. Window tests set Diyaloglar.FormaGelince, which runs once the modal window appears. It
 * reads labels and fields, clicks buttons and closes the window so that the menu click returns,
 * while Diyaloglar collects any messages raised meanwhile. The other tests call LisansManager and
 * LisansBilgisi directly, writing or removing Lisans.dat beside the program.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KıdemTazminatWinApp.Helpers;
using KıdemTazminatWinApp.Models;
using Xunit;

namespace KidemTazminat.Tests
{
    public class LisansTestleri : TestOrtami
    {
        [Fact]
        public void HakkindaSurumuGosterirVeTamamIleKapanir()
        {
            var form = AnaPencereAc();
            string surum = null;
            Diyaloglar.FormaGelince = hakkinda =>
            {
                // Values are captured into locals because the handler runs inside the modal loop.
                // They are checked only after Tikla returns.
                surum = Bul<Label>(hakkinda, "lblSurum").Text;
                Bul<Button>(hakkinda, "btnTamam").PerformClick();
            };

            Tikla(form, "hakkındaToolStripMenuItemHakkinda");

            Assert.Equal("Sürüm 1.1.0.2", surum);
        }

        [Fact]
        public void LisansEkraniAktivasyonuAnahtarKontroluReddederVeHicbirSeyKaydetmez()
        {
            var form = AnaPencereAc();
            string durum = null, hardwareId = null;
            Diyaloglar.FormaGelince = lisans =>
            {
                durum = Bul<Label>(lisans, "lblDurum").Text;
                hardwareId = Bul<TextBox>(lisans, "txtHardwareId").Text;
                // Copying the hardware ID raises the first of the two expected messages.
                Bul<Button>(lisans, "btnKopyala").PerformClick();
                Bul<TextBox>(lisans, "txtLisansAnahtari").Text = "ABCD-EFGH-1234-5678";
                Bul<TextBox>(lisans, "txtFirmaAdi").Text = Isveren;
                // The made-up key must be refused by the key check, which produces the second
                // message and writes no license file.
                Bul<Button>(lisans, "btnAktiveEt").PerformClick();
                // Closing the window ends the modal loop so that Tikla can return.
                Bul<Button>(lisans, "btnKapat").PerformClick();
            };

            Tikla(form, "lisansBilgileriToolStripMenuItem");

            Assert.Equal("Lisans Durumu: AKTİF DEĞİL", durum);
            Assert.Equal(LisansManager.GetHardwareId(), hardwareId);
            Assert.Equal(2, Diyaloglar.Mesajlar.Count);
            Assert.Equal("Hardware ID panoya kopyalandı.", Diyaloglar.Mesajlar[0]);
            Assert.StartsWith("Lisans aktivasyonu başarısız!", Diyaloglar.Mesajlar[1]);
            Assert.False(File.Exists(LisansYolu));
        }

        [Fact]
        public void KayitliLisansDosyasiTekBasinaLisansiGecerliKilmaz()
        {
            // Even with an end date far in the future, both the status label and
            // LisansDurumuKontrolEt must report no valid license.
            File.WriteAllLines(LisansYolu, new[] { "ABCD-EFGH-1234-5678", Isveren, Calisan, "2026-01-01", "2099-12-31" });
            var form = AnaPencereAc();
            string durum = null;
            Diyaloglar.FormaGelince = lisans =>
            {
                durum = Bul<Label>(lisans, "lblDurum").Text;
                Bul<Button>(lisans, "btnKapat").PerformClick();
            };

            Tikla(form, "lisansBilgileriToolStripMenuItem");

            Assert.Equal("Lisans Durumu: AKTİF DEĞİL", durum);
            Assert.False(LisansManager.LisansDurumuKontrolEt().GecerliMi());
        }

        /// <summary>
        /// A key of only whitespace, or an empty company name, must each give its own single
        /// warning before any key check runs, so no failure message follows.
        /// </summary>
        [Theory]
        [InlineData(" ", Isveren, "Lütfen lisans anahtarını giriniz.")]
        [InlineData("ABCD-EFGH-1234-5678", "", "Lütfen firma adını giriniz.")]
        public void EksikAnahtarVeyaFirmaAnahtarKontrolundenOnceUyarir(string anahtar, string firma, string uyari)
        {
            var form = AnaPencereAc();
            Diyaloglar.FormaGelince = lisans =>
            {
                Bul<TextBox>(lisans, "txtLisansAnahtari").Text = anahtar;
                Bul<TextBox>(lisans, "txtFirmaAdi").Text = firma;
                Bul<Button>(lisans, "btnAktiveEt").PerformClick();
                Bul<Button>(lisans, "btnKapat").PerformClick();
            };

            Tikla(form, "lisansBilgileriToolStripMenuItem");

            Assert.Equal(uyari, Assert.Single(Diyaloglar.Mesajlar));
        }

        /// <summary>
        /// A key with 0 days left is still valid and one with −1 is not. A null key is invalid even
        /// with 40 days left. KalanGun must return the day offset either way.
        /// </summary>
        [Theory]
        [InlineData("ABCD", 40, true)]
        [InlineData("ABCD", 0, true)]
        [InlineData("ABCD", -1, false)]
        [InlineData(null, 40, false)]
        public void LisansAnahtarVarkenSonKullanmaGununeKadarGecerlidir(string anahtar, int kalan, bool gecerli)
        {
            var lisans = new LisansBilgisi { LisansAnahtari = anahtar, SonKullanmaTarihi = DateTime.Today.AddDays(kalan) };

            Assert.Equal(gecerli, lisans.GecerliMi());
            Assert.Equal(kalan, lisans.KalanGun());
        }

        [Fact]
        public void DonanimKimligiHerCagridaAynidir()
        {
            // The ID must be four groups of four uppercase hex digits, and repeated calls must
            // give the same text.
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", LisansManager.GetHardwareId());
            Assert.Equal(LisansManager.GetHardwareId(), LisansManager.GetHardwareId());
        }

        [Fact]
        public void LisansIptaliKayitliLisansiSiler()
        {
            File.WriteAllText(LisansYolu, "ABCD");

            Assert.True(LisansManager.LisansIptalEt());
            Assert.False(File.Exists(LisansYolu));
        }
    }
}
