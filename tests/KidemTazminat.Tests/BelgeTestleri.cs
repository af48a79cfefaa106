/*
 * Checks the Excel and Word documents that the toolbar saves after a calculation. Each test builds
 * a calculated window, puts the save path in Diyaloglar.KayitYolu and clicks one toolbar item. It
 * then reads the saved file back with ClosedXML or the Open XML SDK and compares cells or body
 * text with the calculated figures. Collected messages are checked first, so a failed save is
 * reported before the file is opened. Leaving KayitYolu null makes Diyaloglar close the save
 * dialog, which is how a cancelled save is simulated.
 */
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace KidemTazminat.Tests
{
    public class BelgeTestleri : TestOrtami
    {
        /// <summary>
        /// The saved file is then opened with Process.Start. Debian's Mono 6.8 does not hand a
        /// document to xdg-open and raises "Access denied", which the handlers show after the
        /// success message; any other message is a fault.
        /// </summary>
        private void BasariylaKaydedildi(string mesaj)
        {
            // The first message must be the handler's own success text, and this also fails when
            // no message was shown at all.
            Assert.Equal(mesaj, Diyaloglar.Mesajlar.First());
            Assert.All(Diyaloglar.Mesajlar.Skip(1), m => Assert.EndsWith("hata oluştu: Access denied", m));
            Assert.True(Diyaloglar.Mesajlar.Count <= 2);
        }

        [Theory]
        [InlineData("btnToolStripExcelKidemRaporla", "122.452,05", "121.522,64", "Kıdem Tazminatı Bordrosu başarıyla oluşturuldu.")]
        [InlineData("btnToolStripExcelihbarRaporla", "65.333,33", "64.837,45", "İhbar Tazminatı Bordrosu başarıyla oluşturuldu.")]
        public void ExcelBordrosuFormdakiDegerlerleKaydedilir(string oge, string brut, string net, string mesaj)
        {
            var form = HesaplanmisPencere();
            Diyaloglar.KayitYolu = GeciciDosya(".xlsx");

            Tikla(form, oge);

            BasariylaKaydedildi(mesaj);
            using (var kitap = new XLWorkbook(Diyaloglar.KayitYolu))
            {
                var sayfa = kitap.Worksheet(1);
                // Row 1 holds the employer in column B. Row 7 is the employee's line: column D is
                // the leaving date, H the gross amount and L the net amount, all compared as
                // strings with Turkish separators.
                Assert.Equal(Isveren, sayfa.Cell(1, 2).GetString());
                Assert.Equal(Calisan, sayfa.Cell(7, 1).GetString());
                Assert.Equal("01.07.2023", sayfa.Cell(7, 4).GetString());
                Assert.Equal(brut, sayfa.Cell(7, 8).GetString());
                Assert.Equal(net, sayfa.Cell(7, 12).GetString());
            }
        }

        [Theory]
        [InlineData("btnToolStripWordKidemRaporla", "KIDEM TAZMİNATI BORDROSU", "Kıdem Tazminatı Raporu başarıyla oluşturuldu.", "Brüt Kıdem Tazminatı122.452,05", "Damga Vergisi (Binde 7,59)929,41")]
        [InlineData("btnToolStripWordihbarRaporla", "İHBAR TAZMİNATI BORDROSU", "İhbar Tazminatı Raporu başarıyla oluşturuldu.", "Brüt İhbar Tazminatı65.333,33", "Damga Vergisi (Binde 7,59)495,88")]
        [InlineData("btnToolStripibranameRaporWord", "İBRANAME", "İbraname Raporu başarıyla oluşturuldu.", "Kıdem Tazminatı121.522,64 TL")]
        public void WordBelgesiFormdakiDegerlerleKaydedilir(string oge, string baslik, string mesaj, params string[] degerler)
        {
            var form = HesaplanmisPencere();
            Diyaloglar.KayitYolu = GeciciDosya(".docx");

            Tikla(form, oge);

            BasariylaKaydedildi(mesaj);
            // InnerText joins run texts with no separator, which is why each label and its amount
            // appear glued together in the expected values.
            string metin = WordMetni(Diyaloglar.KayitYolu).InnerText;
            Assert.StartsWith(baslik, metin);
            Assert.Contains(Isveren, metin);
            Assert.Contains(Calisan, metin);
            Assert.All(degerler, deger => Assert.Contains(deger, metin));
        }

        /// <summary>
        /// A cancelled save leaves the document unsaved; Word must close it without asking.
        /// </summary>
        [Theory]
        [InlineData("btnToolStripWordKidemRaporla")]
        [InlineData("btnToolStripWordihbarRaporla")]
        [InlineData("btnToolStripFesihBildirimiWord")]
        [InlineData("btnToolStripibranameRaporWord")]
        public void WordKaydiIptalEdilinceBelgeSorusuzKapanir(string oge)
        {
            var form = HesaplanmisPencere();

            Tikla(form, oge);

            // No KayitYolu is set, so the save dialog is closed. No message of any kind may
            // follow, not even an error raised while closing the document.
            Assert.Empty(Diyaloglar.Mesajlar);
        }

        [Fact]
        public void FesihBildirimiIhbarGunuKalinOlarakKaydedilir()
        {
            var form = HesaplanmisPencere();
            Diyaloglar.KayitYolu = GeciciDosya(".docx");

            Tikla(form, "btnToolStripFesihBildirimiWord");

            BasariylaKaydedildi("Fesih Bildirim Tebligatı Raporu başarıyla oluşturuldu.");
            Body govde = WordMetni(Diyaloglar.KayitYolu);
            Assert.StartsWith("FESİH BİLDİRİM TEBLİGATI", govde.InnerText);
            // 4.1011.01 is the SSKNO that HesaplanmisPencere writes to the ini, and the TC number
            // is its TCKimlikNo.
            Assert.Contains($"{Isveren} Unvanlı 4.1011.01 işyeri", govde.InnerText);
            Assert.Contains("TC - 12345678901", govde.InnerText);
            // Single also requires the notice sentence to sit in exactly one paragraph.
            Paragraph metin = govde.Elements<Paragraph>().Single(p => p.InnerText.Contains("gereğince 56 gün ihbar süreniz"));
            // A Bold element with no Val means bold is on, so both forms count.
            var kalinlar = metin.Elements<Run>().Where(r => r.RunProperties?.Bold != null && (r.RunProperties.Bold.Val == null || r.RunProperties.Bold.Val.Value));
            // Only the day count and the word after it are bold, and each run keeps its trailing
            // space.
            Assert.Equal(new[] { "56 ", "ihbar " }, kalinlar.Select(r => r.InnerText));
        }

        [Fact]
        public void FesihBildirimiCikisTarihiGiristenSonraDegilseReddedilir()
        {
            var form = HesaplanmisPencere();
            // An exit date before the 2020 entry date must stop the notice with one message and
            // leave no file at KayitYolu.
            Alan<DateEdit>(form, "dtPCikisTarihi").Text = "01.01.2020";
            Diyaloglar.KayitYolu = GeciciDosya(".docx");

            Tikla(form, "btnToolStripFesihBildirimiWord");

            Assert.Equal("Çıkış tarihi, giriş tarihinden büyük olmalıdır!", Assert.Single(Diyaloglar.Mesajlar));
            Assert.False(File.Exists(Diyaloglar.KayitYolu));
        }

        private static Body WordMetni(string yol)
        {
            // Opens the file read-only and returns a deep clone of the body, so the body stays
            // usable after the package is closed.
            using (var belge = WordprocessingDocument.Open(yol, false))
                return (Body)belge.MainDocumentPart.Document.Body.CloneNode(true);
        }
    }
}
