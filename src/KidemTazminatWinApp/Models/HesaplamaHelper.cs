/*
 * Computes kıdem or ihbar compensation from two dates and a monthly gross salary, and returns the
 * service length along with gross, tax and net amounts in a TazminatHesapSonucu. KidemIhbarHesapla
 * splits the service into total days, 365-day years and 30-day months, checks the minimum service
 * for the chosen kind, and fills only that kind's fields, so the other kind stays at zero. Ihbar
 * pay calls GelirVergisiHesapla, which taxes the new amount on top of the carried-over income-tax
 * base; both kinds pay stamp tax as a plain fraction of the gross.
 */
using System;

namespace KidemTazminatWinApp.Models
{
   public static class HesaplamaHelper
{
    /// <summary>
    /// Returns the progressive tax on brutTutar alone: the tax on the carried-over base plus
    /// brutTutar, minus the tax on the carried-over base. The new amount is therefore taxed in the
    /// brackets the base has already reached. dilimler holds ascending cumulative upper bounds and
    /// oranlar holds percentages at the same indexes. Example with bounds 10000 and 30000 at 15 and
    /// 20: a base of 8000 plus 5000 gives 2100 on 13000 minus 1200 on 8000, so 900 is returned.
    /// </summary>
    public static decimal GelirVergisiHesapla(decimal[] dilimler, decimal[] oranlar, decimal brutTutar, decimal devredenGelirVergisiMatrahi)
    {
        // Toplam matrah = devreden + bu yıl hak edilen brüt tutar
        decimal toplamMatrah = devredenGelirVergisiMatrahi + brutTutar;

        // Vergi hesaplaması için normal algoritma (Toplam Matrah üzerinden)
        decimal toplamVergi = 0;
        // Each bracket runs from the previous bound (0 for the first) up to its own bound.
        // Brackets wholly below the base are taxed in full, the bracket containing the base is
        // taxed up to it, and then the loop stops. A base of zero matches no bracket and gives
        // zero.
        for (int i = 0; i < dilimler.Length; i++)
        {
            decimal dilimUstSiniri = dilimler[i];
            decimal oran = oranlar[i];
            decimal dilimAlt = (i == 0) ? 0 : dilimler[i - 1];

            if (toplamMatrah > dilimUstSiniri)
            {
                // oran is a percentage, hence the division by 100: 20 becomes 0.20.
                decimal dilimTutari = (dilimUstSiniri - dilimAlt) * (oran / 100m);
                toplamVergi += dilimTutari;
            }
            else if (toplamMatrah > dilimAlt)
            {
                decimal dilimTutari = (toplamMatrah - dilimAlt) * (oran / 100m);
                toplamVergi += dilimTutari;
                break;
            }
        }

        // Devredenden hesaplanan vergi (Eski Matrah üzerinden)
        decimal devredenVergi = 0;
        // The same bracket walk, on the carried-over base alone; it must use the same bounds and
        // rates as the first loop, or the difference would no longer be the tax on brutTutar.
        for (int i = 0; i < dilimler.Length; i++)
        {
            decimal dilimUstSiniri = dilimler[i];
            decimal oran = oranlar[i];
            decimal dilimAlt = (i == 0) ? 0 : dilimler[i - 1];

            if (devredenGelirVergisiMatrahi > dilimUstSiniri)
            {
                decimal dilimTutari = (dilimUstSiniri - dilimAlt) * (oran / 100m);
                devredenVergi += dilimTutari;
            }
            else if (devredenGelirVergisiMatrahi > dilimAlt)
            {
                decimal dilimTutari = (devredenGelirVergisiMatrahi - dilimAlt) * (oran / 100m);
                devredenVergi += dilimTutari;
                break;
            }
        }

        // Kesilecek vergi, toplam vergi ile devredenden hesaplanan vergi farkıdır
        decimal kesilenVergi = toplamVergi - devredenVergi;
        // Zero when brutTutar is zero, because both loops then see the same base.
        return kesilenVergi;
    }

    /// <summary>
    /// Validates the dates and service length, then computes only the kind named by tazminatTuru;
    /// every failure is a plain Exception with a Turkish message. damgaVergisiOrani is multiplied
    /// in directly, so it must be a fraction such as 0.00759 rather than a per-mille figure.
    /// </summary>
    public static TazminatHesapSonucu KidemIhbarHesapla(DateTime iseGirisTarihi, DateTime istenCikisTarihi, decimal brutMaas, decimal kidemTazminatTavan, decimal damgaVergisiOrani, decimal[] gelirVergisiDilimleri, decimal[] gelirVergisiOranlari, TazminatTuru tazminatTuru, decimal devredenGelirVergisiMatrahi = 0m)
    {
        if (iseGirisTarihi >= istenCikisTarihi)
        {
            throw new Exception("Giriş tarihi, çıkış tarihinden büyük veya eşit olamaz!");
        }

        TimeSpan calismaSuresi = istenCikisTarihi - iseGirisTarihi;
        // Days counts whole 24-hour periods, so the times of day on the two dates can shift the
        // count by one.
        int calismaGunSayisi = calismaSuresi.Days;
        // Uses fixed 365-day years and 30-day months: 800 days gives 2 years (730 days), the
        // remaining 70 days give 2 months, and 10 days are left over.
        int calisilanYil = calismaGunSayisi / 365;
        int calisilanYilKalanGun = calismaGunSayisi % 365;

        int calisilanAy = calisilanYilKalanGun / 30;
        int kalanGun = calisilanYilKalanGun % 30;

        // Sonuç nesnesi, başlangıç değerleri sıfırlı
        TazminatHesapSonucu sonuc = new TazminatHesapSonucu
        {
            ToplamGun = calismaGunSayisi,
            Yil = calisilanYil,
            Ay = calisilanAy,
            Gun = kalanGun,
            IhbarTazminatGunu = 0,
            IhbarTazminatiBrut = 0,
            IhbarTazminatGelirVergisi = 0,
            IhbarTazminatDamgaVergisi = 0,
            IhbarNetTazminat = 0,
            KidemTazminati = 0,
            KidemDamgaVergisi = 0,
            KidemNetTazminat = 0,
            IhbarTazminatiHakEdiyor = true
        };

        // Reachable even though the dates differ, when they are less than a day apart, because
        // Days then truncates to zero.
        if (calismaGunSayisi == 0)
        {
            throw new Exception("İşe giriş ve çıkış tarihi aynı gün olduğu için tazminat hesaplanamaz.");
        }

        // Tazminat türüne göre gereksinim kontrolü
        if (tazminatTuru == TazminatTuru.Kidem)
        {
            // Kıdem needs at least 365 days, because calisilanYil counts whole 365-day blocks.
            if (calisilanYil < 1)
            {
                throw new Exception("Çalışma süresi bir yıldan az olduğu için kıdem tazminatı hesaplanamaz.");
            }
        }
        else if (tazminatTuru == TazminatTuru.Ihbar)
        {
            // With this 180-day floor, the 14-day tier below can be reached only at exactly 180
            // days.
            if (calismaGunSayisi < 180)
            {
                throw new Exception("İhbar tazminatı için çalışma süresi en az 180 gün olmalıdır.");
            }
        }

        // İhbar tazminatı hesaplama
        if (tazminatTuru == TazminatTuru.Ihbar)
        {
            int ihbarTazminatGunu;
            // Tiers by total days: 400 days gives 28 notice days, 800 gives 42 and 1200 gives 56.
            if (calismaGunSayisi <= 180)
                ihbarTazminatGunu = 14;
            else if (calismaGunSayisi <= 540)
                ihbarTazminatGunu = 28;
            else if (calismaGunSayisi <= 1080)
                ihbarTazminatGunu = 42;
            else
                ihbarTazminatGunu = 56;

            // The daily wage is one thirtieth of the monthly gross: 30000 over 42 notice days
            // gives 1000 × 42 = 42000.
            decimal ihbarTazminatiHesaplama = (brutMaas / 30) * ihbarTazminatGunu;
            // Income tax applies only to ihbar pay, on top of the carried-over base; kıdem pay
            // below gets stamp tax alone.
            decimal ihbarGelirVergisi = HesaplamaHelper.GelirVergisiHesapla(gelirVergisiDilimleri, gelirVergisiOranlari, ihbarTazminatiHesaplama, devredenGelirVergisiMatrahi);
            decimal ihbarDamgaVergisi = ihbarTazminatiHesaplama * damgaVergisiOrani;
            decimal ihbarNetTazminat = ihbarTazminatiHesaplama - ihbarGelirVergisi - ihbarDamgaVergisi;

            sonuc.IhbarTazminatGunu = ihbarTazminatGunu;
            sonuc.IhbarTazminatiBrut = ihbarTazminatiHesaplama;
            sonuc.IhbarTazminatGelirVergisi = ihbarGelirVergisi;
            sonuc.IhbarTazminatDamgaVergisi = ihbarDamgaVergisi;
            sonuc.IhbarNetTazminat = ihbarNetTazminat;
        }

        // Kıdem tazminatı hesaplama
        if (tazminatTuru == TazminatTuru.Kidem)
        {
            decimal kidemTavanDegeri = brutMaas > kidemTazminatTavan ? kidemTazminatTavan : brutMaas;
            // The monthly gross, capped at the ceiling, is divided by 365 and multiplied by all
            // days worked, not by whole years: 36500 under a 50000 ceiling over 800 days gives 100
            // × 800 = 80000.
            sonuc.KidemTazminati = (kidemTavanDegeri / 365) * calismaGunSayisi;
            sonuc.KidemDamgaVergisi = sonuc.KidemTazminati * damgaVergisiOrani;
            sonuc.KidemNetTazminat = sonuc.KidemTazminati - sonuc.KidemDamgaVergisi;
        }

        return sonuc;
    }
}

    /// <summary>
    /// Result holder; the fields of the kind not computed keep the zeros set in KidemIhbarHesapla.
    /// </summary>
    public class TazminatHesapSonucu
    {
        public int ToplamGun { get; set; }
        public int Yil { get; set; }
        public int Ay { get; set; }
        public int Gun { get; set; }
        public int IhbarGunu { get; set; }
        public int IhbarTazminatGunu { get; set; }
        public decimal KidemTazminati { get; set; }
        public decimal KidemDamgaVergisi { get; set; }
        public decimal KidemNetTazminat { get; set; }
        public decimal IhbarTazminatiBrut { get; set; }
        public decimal IhbarTazminatGelirVergisi { get; set; }
        public decimal IhbarTazminatDamgaVergisi { get; set; }
        public decimal IhbarNetTazminat { get; set; }
        public bool IhbarTazminatiHakEdiyor { get; set; }
    }
}
