/*
 * Tests the report previews and direct printing. Toolbar reports requested after a calculation
 * must reach a preview window whose text Diyaloglar captures. Any report requested before Hesapla
 * must be refused with one message, with no preview and no file. RaporHelper is also driven
 * directly, with a TazminatRapor built from a freshly read IniAyarlari.
 */
using System;
using System.IO;
using KidemTazminatWinApp.Models;
using KıdemTazminatWinApp.Helpers;
using Xunit;

namespace KidemTazminat.Tests
{
    public class RaporTestleri : TestOrtami
    {
        /// <summary>
        /// Printed text is read from this temp file, and deleting it first keeps an earlier run's
        /// output from satisfying the test.
        /// </summary>
        private static string YaziciDosyasi => Path.Combine(Path.GetTempPath(), "XtraReports-yazici.txt");

        /// <summary>
        /// In the preview text, a label and its amount are separated by " | ".
        /// </summary>
        [Theory]
        [InlineData("btnToolStripDevexpressKidemRaporla", "KIDEM TAZMİNATI BORDROSU", "Brüt Kıdem Tazminatı | 122.452,05")]
        [InlineData("btnToolStripDevexpressIhbarRaporla", "İHBAR TAZMİNATI BORDROSU", "Brüt İhbar Tazminatı | 65.333,33")]
        [InlineData("btnToolStripFesihBildirimiDevexpressRapor", "FESİH BİLDİRİM TEBLİGATI", "gereğince 56 gün ihbar süreniz")]
        [InlineData("btnToolStripibranameDevexpressRapor", "İBRANAME", "Kıdem Tazminatı | 121.522,64 TL")]
        public void RaporOnizlemesiFormdakiDegerleriGosterir(string oge, string baslik, string deger)
        {
            var form = HesaplanmisPencere();

            Tikla(form, oge);

            Assert.Empty(Diyaloglar.Mesajlar);
            string onizleme = Assert.Single(Diyaloglar.Onizlemeler);
            Assert.StartsWith(baslik, onizleme);
            Assert.Contains(Isveren, onizleme);
            Assert.Contains(Calisan, onizleme);
            Assert.Contains(deger, onizleme);
        }

        [Theory]
        [InlineData("btnToolStripExcelKidemRaporla")]
        [InlineData("btnToolStripExcelihbarRaporla")]
        [InlineData("btnToolStripWordKidemRaporla")]
        [InlineData("btnToolStripWordihbarRaporla")]
        [InlineData("btnToolStripibranameRaporWord")]
        [InlineData("btnToolStripDevexpressKidemRaporla")]
        [InlineData("btnToolStripDevexpressIhbarRaporla")]
        public void HesaplamadanOnceRaporReddedilir(string oge)
        {
            var form = AnaPencereAc();
            // A path is set so that a save dialog, had one opened, would write a file the test
            // could detect.
            Diyaloglar.KayitYolu = GeciciDosya(".dosya");

            Tikla(form, oge);

            Assert.Equal("Önce hesaplama yapınız!", Assert.Single(Diyaloglar.Mesajlar));
            Assert.Empty(Diyaloglar.Onizlemeler);
            Assert.False(File.Exists(Diyaloglar.KayitYolu));
        }

        [Fact]
        public void TazminatRaporuOnizlenir()
        {
            RaporHelper.TazminatRaporuOlustur(OrnekRapor());

            Assert.Empty(Diyaloglar.Mesajlar);
            string onizleme = Assert.Single(Diyaloglar.Onizlemeler);
            Assert.StartsWith("KIDEM VE İHBAR TAZMİNATI", onizleme);
            Assert.Contains("Ad Soyad: " + Calisan, onizleme);
            // The report works out the service period itself from the two dates, 1277 days.
            Assert.Contains("Çalışma Süresi: 3 Yıl 6 Ay 2 Gün (1.277 gün)", onizleme);
            Assert.Contains("TOPLAM NET ÖDEME: 186.360,09 TL", onizleme);
        }

        [Fact]
        public void TazminatRaporuDogrudanYazdirilir()
        {
            File.Delete(YaziciDosyasi);

            // The true argument prints without a preview, so no preview window may appear.
            RaporHelper.TazminatRaporuOlustur(OrnekRapor(), true);

            Assert.Empty(Diyaloglar.Onizlemeler);
            string yazilan = File.ReadAllText(YaziciDosyasi);
            Assert.Contains("Unvan: " + Isveren, yazilan);
            Assert.Contains("TOPLAM NET ÖDEME: 186.360,09 TL", yazilan);
        }

        private TazminatRapor OrnekRapor()
        {
            // The employer and employee are appended to the ini before IniAyarlari reads it, so
            // the report can show them.
            AyarEkle($"[Isveren]\nUnvani={Isveren}\n[Calisan]\nAdSoyad={Calisan}");
            return new TazminatRapor(new IniAyarlari())
            {
                IseGirisTarihi = new DateTime(2020, 1, 1),
                IstenCikisTarihi = new DateTime(2023, 7, 1),
                BrutMaas = 35000m,
                KidemTazminati = 122452.05m,
                ToplamNetTazminat = 186360.09m
            };
        }
    }
}
