/*
 * Loads calculation parameters and employer and employee details from Parametre.ini beside the
 * executable through the Win32 profile-string functions, and writes changed values back the same
 * way. The constructor fails if the file is missing; otherwise it reads every value once into
 * read-only properties. The Save methods write only to the file, so a new instance is needed to
 * see saved values. Decimal values fall back to a default when missing or unparsable, and they are
 * written with a dot separator that the reader accepts.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Windows.Forms;


namespace KidemTazminatWinApp.Models
{
    public class IniAyarlari
{
    public decimal DamgaVergisiOrani { get; private set; }
    public int KidemGunu { get; private set; }
    public decimal[] GelirVergisiOranlari { get; private set; }
    public decimal[] GelirVergisiDilimleri { get; private set; }
    public Dictionary<string, int> IhbarSureleri { get; private set; }
    public decimal KidemTazminatTavan { get; private set; }  // Kıdem tazminatı tavanı eklendi
    public decimal GelirVergisiMatrahi { get; private set; }
    public string IsverenUnvan { get; private set; }
    public string VergiDairesi { get; private set; }
    public string VergiNo { get; private set; }
    public string SSKNo { get; private set; }
    public string Adres { get; private set; }
    public string CalisanAdi { get; private set; }
    public string TCKimlikNo { get; private set; }
    public string CalisanAdresi { get; private set; }

    /// <summary>
    /// Copies the value of key in section into retVal, or def when the key or section is absent,
    /// cut to fit size characters.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Unicode)]
    private static extern int GetPrivateProfileString(string section, string key, string def, 
        StringBuilder retVal, int size, string filePath);

    /// <summary>
    /// Writes or replaces key in section; the Save methods below ignore its return value.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Unicode)]
    private static extern long WritePrivateProfileString(string section, string key, 
        string val, string filePath);

    private readonly string iniDosyaYolu;

    public IniAyarlari()
    {
        // Application.StartupPath is the executable's folder, so the file is looked up there and
        // not in the current working directory.
        iniDosyaYolu = Path.Combine(Application.StartupPath, "Parametre.ini");
        // Sized to five before reading; IniDosyasiniOku reads exactly as many Oran and Dilim keys
        // as these arrays hold.
        GelirVergisiOranlari = new decimal[5];
        GelirVergisiDilimleri = new decimal[5];
        IhbarSureleri = new Dictionary<string, int>();

        // A missing file throws before any read, so every constructed instance has its values
        // loaded.
        if (!File.Exists(iniDosyaYolu))
        {
            throw new FileNotFoundException($"INI dosyası bulunamadı: {iniDosyaYolu}");
        }

        IniDosyasiniOku();
    }

    private string GetIniValue(string section, string key, string defaultValue = "0")
    {
        // Values longer than the 255-character buffer come back truncated.
        StringBuilder sb = new StringBuilder(255);
        GetPrivateProfileString(section, key, defaultValue, sb, sb.Capacity, iniDosyaYolu);
        
        // Türkçe karakterleri düzelt
        return Helpers.TurkceKarakterHelper.TurkceKarakterleriDuzelt(sb.ToString());
    }

    /// <summary>
    /// Accepts either a comma or a dot as the decimal mark by turning commas into dots before an
    /// invariant parse: "7,59" gives 7.59. A value with both marks, such as "1.234,56", becomes
    /// "1.234.56", fails and yields the default, as do null and empty input.
    /// </summary>
    private decimal ParseDecimal(string value, decimal defaultValue = 0m)
    {
        if (string.IsNullOrEmpty(value))
        return defaultValue;
    
    try
    {
        return Convert.ToDecimal(value.Replace(",", "."), CultureInfo.InvariantCulture);
    }
    catch
    {
        return defaultValue;
    }
    }

    private void IniDosyasiniOku()
    {
        try
        {
            // Oranlar
            DamgaVergisiOrani = ParseDecimal(GetIniValue("Oranlar", "DamgaVergisiOrani", "7,59"));
            // Parsed as an integer without the fallback, so a non-integer value throws and is
            // reported through the catch below.
            KidemGunu = Convert.ToInt32(GetIniValue("KidemTazminati", "KidemGunu", "30"));
            
            // Gelir Vergisi
            for (int i = 1; i <= GelirVergisiOranlari.Length; i++)
            {
                // Keys are numbered from 1 (Oran1 to Oran5) while the arrays start at 0, hence i -
                // 1 below; a missing pair reads as 0.
                string oran = GetIniValue("GV", $"Oran{i}", "0");
                string dilim = GetIniValue("GV", $"Dilim{i}", "0");
                
                GelirVergisiOranlari[i - 1] = ParseDecimal(oran);
                GelirVergisiDilimleri[i - 1] = ParseDecimal(dilim);
            }

            // Kıdem tazminatı tavanı okuma
    KidemTazminatTavan = ParseDecimal(GetIniValue("KidemTazminati", "KidemTazminatTavan", "46655,43"));

            // TGvMatrah is the carried-over income-tax base, which TazminatRapor exposes as
            // DevredenGelirVergisiMatrahi.
            GelirVergisiMatrahi = ParseDecimal(GetIniValue("GV", "TGvMatrah", "0"));

            // İhbar Süreleri
            IhbarSureleri.Clear();
            // Keys are month ranges, and values are the default notice days used when a key is
            // absent; GetIhbarSuresi looks up these same four keys, so the two must match.
            var kademeler = new Dictionary<string, string>
            {
                { "0-6", "14" },
                { "7-18", "28" },
                { "19-36", "42" },
                { "37", "56" }
            };

            foreach (var kademe in kademeler)
            {
                string gun = GetIniValue("IhbarTazminati", kademe.Key, kademe.Value);
                // Convert.ToInt32 throws on a non-integer value, which aborts the whole read.
                IhbarSureleri[kademe.Key] = Convert.ToInt32(gun);
            }

            // İşveren Bilgileri
            IsverenUnvan = GetIniValue("Isveren", "Unvani", "");
            VergiDairesi = GetIniValue("Isveren", "VDairesi", "");
            VergiNo = GetIniValue("Isveren", "VNo", "");
            SSKNo = GetIniValue("Isveren", "SSKNO", "");
            Adres = GetIniValue("Isveren", "Adresi", "");

            // Çalışan Bilgileri
            CalisanAdi = GetIniValue("Calisan", "AdSoyad", "");
            TCKimlikNo = GetIniValue("Calisan", "TCKimlikNo", "");
            CalisanAdresi = GetIniValue("Calisan", "Adresi", "");
        }
        catch (Exception ex)
        {
            // Wraps any read failure in a plain Exception that carries only the original message,
            // so construction fails as a whole.
            throw new Exception($"INI dosyası okuma hatası: {ex.Message}");
        }
    }

    /// <summary>
    /// The default 7.59 returns 0.00759, the fraction form that KidemIhbarHesapla multiplies the
    /// gross by.
    /// </summary>
    public decimal GetDamgaVergisiOrani()
{
    // INI dosyasından okunan değer binde olarak tutuluyor, 
    // orana çevirmek için 1000'e bölüyoruz
    return DamgaVergisiOrani / 1000m;
}

public decimal GetKidemTazminatiTavan()
{
    return KidemTazminatTavan;
}

/// <summary>
/// Bounds are inclusive: 6 months falls in "0-6", 7 in "7-18", 36 in "19-36", and 37 or more in
/// "37"; zero and negative values land in the first tier. The constructor fills all four keys, so
/// these lookups always find their key.
/// </summary>
public int GetIhbarSuresi(int calismaAyi)
{
    if (calismaAyi <= 6) return IhbarSureleri["0-6"];
    if (calismaAyi <= 18) return IhbarSureleri["7-18"];
    if (calismaAyi <= 36) return IhbarSureleri["19-36"];
    return IhbarSureleri["37"];
}
/// <summary>
/// Returns false only when an exception is thrown, since the Win32 return values are not checked;
/// the properties loaded at construction keep their old values.
/// </summary>
public bool SaveIsverenBilgileri(string unvan, string vergiDairesi, string vergiNo, string sskNo, string adres)
{
    try
    {
        // Türkçe karakterleri dosyaya yazmak için düzelt
        unvan = Helpers.TurkceKarakterHelper.DosyayaYazmaIcinDuzelt(unvan);
        vergiDairesi = Helpers.TurkceKarakterHelper.DosyayaYazmaIcinDuzelt(vergiDairesi);
        adres = Helpers.TurkceKarakterHelper.DosyayaYazmaIcinDuzelt(adres);
        
        WritePrivateProfileString("Isveren", "Unvani", unvan, iniDosyaYolu);
        WritePrivateProfileString("Isveren", "VDairesi", vergiDairesi, iniDosyaYolu);
        WritePrivateProfileString("Isveren", "VNo", vergiNo, iniDosyaYolu);
        WritePrivateProfileString("Isveren", "SSKNO", sskNo, iniDosyaYolu);
        WritePrivateProfileString("Isveren", "Adresi", adres, iniDosyaYolu);
        
        return true;
    }
    catch
    {
        return false;
    }
}

public bool SaveCalisanBilgileri(string adSoyad, string tcKimlik, string adres)
{
    try
    {
        // Türkçe karakterleri dosyaya yazmak için düzelt
        adSoyad = Helpers.TurkceKarakterHelper.DosyayaYazmaIcinDuzelt(adSoyad);
        adres = Helpers.TurkceKarakterHelper.DosyayaYazmaIcinDuzelt(adres);
        
        WritePrivateProfileString("Calisan", "AdSoyad", adSoyad, iniDosyaYolu);
        WritePrivateProfileString("Calisan", "TCKimlikNo", tcKimlik, iniDosyaYolu);
        WritePrivateProfileString("Calisan", "Adresi", adres, iniDosyaYolu);
        return true;
    }
    catch
    {
        return false;
    }
}

public bool SaveOranlar(decimal damgaVergisiOrani, int kidemGunu, decimal kidemTazminatiTavan)
{
    try
    {
        // Written with the invariant culture, so decimals use a dot, which ParseDecimal reads back
        // unchanged; the stamp-tax value is stored as given and read back as a per-mille figure.
        WritePrivateProfileString("Oranlar", 
            "DamgaVergisiOrani", 
            damgaVergisiOrani.ToString(CultureInfo.InvariantCulture), 
            iniDosyaYolu);

        WritePrivateProfileString("KidemTazminati", 
            "KidemGunu", 
            kidemGunu.ToString(), 
            iniDosyaYolu);
        
        // Kıdem tazminatı tavanını kaydet
        WritePrivateProfileString("KidemTazminati", 
            "KidemTazminatTavan", 
            kidemTazminatiTavan.ToString(CultureInfo.InvariantCulture), 
            iniDosyaYolu);

        return true;
    }
    catch
    {
        return false;
    }
}

/// <summary>
/// Each row holds the rate at index 0 and the bracket bound at index 1, written as Oran{n} and
/// Dilim{n} starting from 1; the constructor reads back only the first five rows.
/// </summary>
public bool SaveGelirVergisiDilimleri(decimal[][] dilimler)
{
    try
    {
        for (int i = 0; i < dilimler.Length; i++)
        {
            WritePrivateProfileString("GV", 
                $"Oran{i + 1}", 
                dilimler[i][0].ToString(CultureInfo.InvariantCulture), 
                iniDosyaYolu);
            
            WritePrivateProfileString("GV", 
                $"Dilim{i + 1}", 
                dilimler[i][1].ToString(CultureInfo.InvariantCulture), 
                iniDosyaYolu);
        }
        return true;
    }
    catch
    {
        return false;
    }
}

/// <summary>
/// Writes the values in tier order "0-6", "7-18", "19-36", "37"; a fifth value throws on the key
/// lookup after the first four are already written, and the method then returns false.
/// </summary>
public bool SaveIhbarTazminatiGunleri(int[] gunler)
{
    try
    {
        string[] kademeler = { "0-6", "7-18", "19-36", "37" };
        for (int i = 0; i < gunler.Length; i++)
        {
            WritePrivateProfileString("IhbarTazminati", 
                kademeler[i], 
                gunler[i].ToString(), 
                iniDosyaYolu);
        }
        return true;
    }
    catch
    {
        return false;
    }
}

/// <summary>
/// Stores the carried-over base that the constructor reads back as GelirVergisiMatrahi.
/// </summary>
public bool SaveGelirVergisiMatrahi(decimal matrah)
{
    try
    {
        WritePrivateProfileString("GV", 
            "TGvMatrah", 
            matrah.ToString(CultureInfo.InvariantCulture), 
            iniDosyaYolu);
        return true;
    }
    catch
    {
        return false;
    }
}
    }
}
