using KidemTazminatWinApp.Models;

namespace KıdemTazminatWinApp.Reports.XtraReports
{
    // İhbar Tazminatı Bordrosu
    public class IhbarTazminatiRapor : TazminatBordroRaporu
    {
        // WinForms'tan çağrılacak metod
        public void LoadData(TazminatRapor rapor)
        {
            // Rows, labels and formats as in the Word slip (MainForm.IhbarWordRaporOlustur).
            // Total deductions are income tax plus stamp duty.
            decimal toplamKesintiler = rapor.IhbarTazminatiGelirVergisi + rapor.IhbarTazminatiDamgaVergisi;

            // Daily gross is monthly gross divided by 30: 30.000,00 gives 1.000,00. Notice days
            // use N2, so 56 shows as "56,00".
            BordroyuOlustur(rapor, "İHBAR TAZMİNATI BORDROSU", new[]
            {
                ("Adı Soyadı", rapor.CalisanAdi, Sol),
                ("TC Kimlik No", rapor.TCKimlikNo, Sol),
                ("İşe Giriş Tarihi", rapor.IseGirisTarihi.ToString("dd.MM.yyyy"), Orta),
                ("İşten Çıkış Tarihi", rapor.IstenCikisTarihi.ToString("dd.MM.yyyy"), Orta),
                ("Aylık Brüt Ücreti", rapor.BrutMaas.ToString("N2"), Sag),
                ("Günlük Brüt Ücreti", (rapor.BrutMaas / 30).ToString("N2"), Sag),
                ("İhbar Günü", rapor.HakEttigiIhbarGunu.ToString("N2"), Sag),
                ("Brüt İhbar Tazminatı", rapor.BrutIhbarTazminati.ToString("N2"), Sag),
                ("Gelir Vergisi", rapor.IhbarTazminatiGelirVergisi.ToString("N2"), Sag),
                ($"Damga Vergisi (Binde {rapor.DamgaVergisiOrani})", rapor.IhbarTazminatiDamgaVergisi.ToString("N2"), Sag),
                ("Toplam Kesintiler", toplamKesintiler.ToString("N2"), Sag),
                ("Net İhbar Tazminatı", rapor.NetIhbarTazminati.ToString("N2"), Sag)
            });
        }
    }
}
