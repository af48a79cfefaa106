using KidemTazminatWinApp.Models;

namespace KıdemTazminatWinApp.Reports.XtraReports
{
    // Kıdem Tazminatı Bordrosu
    public class KidemTazminatiRapor : TazminatBordroRaporu
    {
        // WinForms'tan çağrılacak metod
        public void LoadData(TazminatRapor rapor)
        {
            // Rows, labels and formats as in the Word slip (MainForm.KidemWordRaporOlustur).
            // The stamp-duty rate is the raw per-mille value from Parametre.ini.
            BordroyuOlustur(rapor, "KIDEM TAZMİNATI BORDROSU", new[]
            {
                ("Adı Soyadı", rapor.CalisanAdi, Sol),
                ("TC Kimlik No", rapor.TCKimlikNo, Sol),
                ("Kıdem Başlangıç Tarihi", rapor.IseGirisTarihi.ToString("dd.MM.yyyy"), Orta),
                ("İşten Çıkış Tarihi", rapor.IstenCikisTarihi.ToString("dd.MM.yyyy"), Orta),
                ("Aylık Brüt Ücreti", rapor.BrutMaas.ToString("N2"), Sag),
                ("Günlük Brüt Ücreti", (rapor.BrutMaas / 30).ToString("N2"), Sag),
                ("Toplam Kıdem Günü", rapor.ToplamKidemGun.ToString("N0"), Sag),
                ("Kıdem Yıl", rapor.KidemYil.ToString("N0"), Sag),
                ("Kıdem Ay", rapor.KidemAy.ToString("N0"), Sag),
                ("Kıdem Günü", rapor.KidemGun.ToString("N0"), Sag),
                ("Brüt Kıdem Tazminatı", rapor.BrutKidemTazminati.ToString("N2"), Sag),
                ($"Damga Vergisi (Binde {rapor.DamgaVergisiOrani})", rapor.KidemTazminatiDamgaVergisi.ToString("N2"), Sag),
                ("Net Kıdem Tazminatı", rapor.NetKidemTazminati.ToString("N2"), Sag)
            });
        }
    }
}
