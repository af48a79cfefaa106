/*
 * Gathers the data for a compensation report: employer, employee and tax settings copied from an
 * IniAyarlari at construction, plus dates, amounts and service length set afterwards. The INI
 * values are a snapshot and do not follow later saves. RaporBilgileriniGuncelle loads the detailed
 * gross, tax and net figures, and the total properties are derived from those figures on every
 * read. Callers set the dates, the salary and the separate single-value amount properties
 * directly.
 */
using System;


namespace KidemTazminatWinApp.Models
{
    public class TazminatRapor
    {
        // INI dosyasından okunan bilgiler
        private readonly IniAyarlari _iniAyarlari;
        
        // İşveren bilgileri (INI'den okunan)
        public string IsverenUnvan { get; private set; }
        public string VergiDairesi { get; private set; }  
        public string VergiNo { get; private set; }
        public string SSKNo { get; private set; }
        public string IsverenAdresi { get; private set; }

        // Çalışan bilgileri (INI'den okunan)
        public string CalisanAdi { get; private set; }
        public string TCKimlikNo { get; private set; }
        public string CalisanAdresi { get; private set; }

        // Vergi oranları (INI'den okunan)
        public decimal DevredenGelirVergisiMatrahi { get; private set; }
        public decimal DamgaVergisiOrani { get; private set; }

        // Hesaplama sonuçları
        public DateTime IseGirisTarihi { get; set; }
        public DateTime IstenCikisTarihi { get; set; }
        public decimal BrutMaas { get; set; }
        public decimal KidemTazminati { get; set; }
        public decimal HesaplananDamgaVergisi { get; set; }
        public decimal KidemNetTazminat { get; set; }
        public decimal IhbarNetTazminat { get; set; }
        public decimal ToplamNetTazminat { get; set; }
        public decimal KidemTazminatTavan { get; set; }

        // Çalışma süresi
        public int ToplamCalismaSuresiGun => (IstenCikisTarihi - IseGirisTarihi).Days;
        /// <summary>
        /// Set through RaporBilgileriniGuncelle, unlike ToplamCalismaSuresiGun above, which is
        /// recomputed from the two dates on every read and is 0 while both still hold their
        /// defaults.
        /// </summary>
        public int ToplamKidemGun { get; set; }
        public int KidemYil { get; set; }
        public int KidemAy { get; set; }
        public int KidemGun { get; set; }
        public int HakEttigiIhbarGunu { get; set; }

        // Detaylı hesaplamalar için özellikler
        public decimal BrutKidemTazminati { get; set; }
        public decimal KidemTazminatiDamgaVergisi { get; set; }
        public decimal NetKidemTazminati { get; set; }
        
        public decimal BrutIhbarTazminati { get; set; }
        public decimal IhbarTazminatiGelirVergisi { get; set; }
        public decimal IhbarTazminatiDamgaVergisi { get; set; }
        public decimal NetIhbarTazminati { get; set; }

        /// <summary>
        /// Recomputed on every read: 80000 kıdem gross plus 42000 ihbar gross gives 122000.
        /// </summary>
        public decimal ToplamBrutTazminat => BrutKidemTazminati + BrutIhbarTazminati;
        /// <summary>
        /// Includes income tax for ihbar only, matching KidemIhbarHesapla, where kıdem pay carries
        /// stamp tax alone.
        /// </summary>
        public decimal ToplamVergiKesintisi => KidemTazminatiDamgaVergisi + 
                                              IhbarTazminatiGelirVergisi + 
                                              IhbarTazminatiDamgaVergisi;
        /// <summary>
        /// Sums the detailed net fields; KidemNetTazminat and IhbarNetTazminat are separate
        /// properties and do not feed this total.
        /// </summary>
        public decimal GenelToplamNetTazminat => NetKidemTazminati + NetIhbarTazminati;

        /// <summary>
        /// Passing null throws a NullReferenceException on the first property read.
        /// </summary>
        public TazminatRapor(IniAyarlari iniAyarlari)
        {
            _iniAyarlari = iniAyarlari;
            
            // INI'den gelen işveren bilgileri
            IsverenUnvan = _iniAyarlari.IsverenUnvan;
            VergiDairesi = _iniAyarlari.VergiDairesi;
            VergiNo = _iniAyarlari.VergiNo;
            SSKNo = _iniAyarlari.SSKNo;
            IsverenAdresi = _iniAyarlari.Adres;

            // INI'den gelen çalışan bilgileri
            CalisanAdi = _iniAyarlari.CalisanAdi;
            TCKimlikNo = _iniAyarlari.TCKimlikNo;
            CalisanAdresi = _iniAyarlari.CalisanAdresi;

            // INI'den gelen vergi oranları
            DevredenGelirVergisiMatrahi = _iniAyarlari.GelirVergisiMatrahi;
            // Copied raw, so this is the per-mille figure and not the fraction returned by
            // GetDamgaVergisiOrani.
            DamgaVergisiOrani = _iniAyarlari.DamgaVergisiOrani;
        }

        /// <summary>
        /// Overwrites all the detailed figures and the service breakdown in one call; the dates,
        /// the salary and single-value totals such as ToplamNetTazminat are left unchanged.
        /// </summary>
        public void RaporBilgileriniGuncelle(
            decimal brutKidemTazminati, 
            decimal kidemDamgaVergisi, 
            decimal netKidemTazminati,
            decimal brutIhbarTazminati, 
            decimal ihbarGelirVergisi, 
            decimal ihbarDamgaVergisi, 
            decimal netIhbarTazminati,
            int toplamKidemGun,
            int kidemYil,
            int kidemAy,
            int kidemGun,
            int hakEttigiIhbarGunu)
        {
            BrutKidemTazminati = brutKidemTazminati;
            KidemTazminatiDamgaVergisi = kidemDamgaVergisi;
            NetKidemTazminati = netKidemTazminati;
            
            BrutIhbarTazminati = brutIhbarTazminati;
            IhbarTazminatiGelirVergisi = ihbarGelirVergisi;
            IhbarTazminatiDamgaVergisi = ihbarDamgaVergisi;
            NetIhbarTazminati = netIhbarTazminati;

            // Çalışma süresi bilgileri
            ToplamKidemGun = toplamKidemGun;
            KidemYil = kidemYil;
            KidemAy = kidemAy;
            KidemGun = kidemGun;
            HakEttigiIhbarGunu = hakEttigiIhbarGunu;
        }
    }
}
