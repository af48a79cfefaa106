/*
 * Tests reading and writing Parametre.ini through IniAyarlari and the parameter window. The window
 * test edits fields of the modal window through FormaGelince and saves. It then reads the file
 * anew and checks that the main window's own iniAyarlari was refreshed. The other tests write the
 * ini by hand to check defaults for missing keys, in-place updating of a key, and the error raised
 * when the file is absent.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KidemTazminatWinApp.Models;
using Xunit;

namespace KidemTazminat.Tests
{
    public class ParametreTestleri : TestOrtami
    {
        [Fact]
        public void ParametreKaydedilenAyarlarAnaPencereyeVeDosyayaGecer()
        {
            var form = AnaPencereAc();
            object acilistakiTavan = null;
            Diyaloglar.FormaGelince = parametreler =>
            {
                // Captured when the window opens, to show it is filled from the settings: 46655,43
                // is the default ceiling.
                acilistakiTavan = Alan<TextEdit>(parametreler, "txtKidemTazminatiTavani").EditValue;
                Alan<TextEdit>(parametreler, "txtIsverenUnvan").Text = "Şişli Ağaç İşleri Ltd. Şti.";
                Alan<TextEdit>(parametreler, "txtAdSoyad").Text = "Ayşe Işık Doğan";
                Alan<TextEdit>(parametreler, "txtGvOran1").Text = "15";
                // Turkish input uses a dot for thousands and a comma for decimals, so these read
                // as 110000 and 100000,5.
                Alan<CalcEdit>(parametreler, "txtGvDilim1").Text = "110.000";
                Alan<CalcEdit>(parametreler, "txtGelirVergisiMatrahi").Text = "100.000,50";
                Alan<ToolStripButton>(parametreler, "toolStripButton_Kaydet").PerformClick();
            };

            Tikla(form, "toolStripBtn_Parametre");

            Assert.Equal(46655.43m, acilistakiTavan);
            Assert.Equal("Parametreler başarıyla kaydedildi.", Assert.Single(Diyaloglar.Mesajlar));
            var okunan = new IniAyarlari();
            Assert.Equal("Şişli Ağaç İşleri Ltd. Şti.", okunan.IsverenUnvan);
            Assert.Equal("Ayşe Işık Doğan", okunan.CalisanAdi);
            Assert.Equal(7.59m, okunan.DamgaVergisiOrani);
            Assert.Equal(15m, okunan.GelirVergisiOranlari[0]);
            Assert.Equal(110000m, okunan.GelirVergisiDilimleri[0]);
            Assert.Equal(100000.5m, okunan.GelirVergisiMatrahi);
            // The main window reloaded the settings for the next calculation and the reports.
            Assert.Equal("Şişli Ağaç İşleri Ltd. Şti.", Alan<IniAyarlari>(form, "iniAyarlari").IsverenUnvan);
        }

        [Fact]
        public void EksikAnahtarCagiraninVarsayilaniniVerir()
        {
            File.WriteAllText(IniYolu, "[Oranlar]\nDamgaVergisiOrani=6,5\n");

            var ayarlar = new IniAyarlari();

            Assert.Equal(6.5m, ayarlar.DamgaVergisiOrani);
            Assert.Equal(30, ayarlar.KidemGunu);
            Assert.Equal(46655.43m, ayarlar.KidemTazminatTavan);
            // GetIhbarSuresi also falls back to a default: 40 gives 56 although this file has no
            // such entry.
            Assert.Equal(56, ayarlar.GetIhbarSuresi(40));
            Assert.Equal("", ayarlar.IsverenUnvan);
        }

        [Fact]
        public void IkinciKayitAnahtarinDegeriniYerindeDegistirir()
        {
            File.WriteAllText(IniYolu, "[GV]\nOran1=15\n[Calisan]\nAdSoyad=Ali\n");
            var ayarlar = new IniAyarlari();

            // The first call adds TGvMatrah at the end of [GV], before [Calisan]. The second call
            // rewrites that same line rather than adding another.
            ayarlar.SaveGelirVergisiMatrahi(1000m);
            ayarlar.SaveGelirVergisiMatrahi(2500.75m);

            string[] satirlar = File.ReadAllLines(IniYolu);
            // The value is written with a dot even under Turkish culture, and it is still read
            // back as 2500,75.
            Assert.Equal(new[] { "[GV]", "Oran1=15", "TGvMatrah=2500.75", "[Calisan]", "AdSoyad=Ali" }, satirlar);
            Assert.Equal(2500.75m, new IniAyarlari().GelirVergisiMatrahi);
        }

        [Fact]
        public void AyarDosyasiYoksaIniAyarlariHataVerir()
        {
            Assert.Throws<FileNotFoundException>(() => new IniAyarlari());
        }
    }
}
