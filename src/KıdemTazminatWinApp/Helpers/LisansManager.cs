using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using KıdemTazminatWinApp.Models;
using LisansSunucusu;

namespace KıdemTazminatWinApp.Helpers
{
    /// <summary>
    /// Activates, checks and revokes the licence. Whether a key belongs to this computer is
    /// decided only by the vendor's key check (AnahtarKontrolu); the licence file beside
    /// Parametre.ini is kept for display and never makes a licence valid by itself.
    /// </summary>
    public static class LisansManager
    {
        private const string TarihBicimi = "yyyy-MM-dd";

        private static string LisansDosyasi => Path.Combine(Application.StartupPath, "Lisans.dat");

        /// <summary>
        /// A stable identifier of this computer: a hash of its name, processor count and operating
        /// system, shown as four groups of four hex digits.
        /// </summary>
        public static string GetHardwareId()
        {
            string ozellikler = string.Join("|", Environment.MachineName, Environment.ProcessorCount,
                Environment.OSVersion.Platform, Environment.Is64BitOperatingSystem);
            using (SHA256 sha = SHA256.Create())
            {
                string ozet = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(ozellikler)), 0, 8).Replace("-", "");
                return $"{ozet.Substring(0, 4)}-{ozet.Substring(4, 4)}-{ozet.Substring(8, 4)}-{ozet.Substring(12, 4)}";
            }
        }

        /// <summary>
        /// Stores the licence only when the key check accepts the key for this hardware ID.
        /// </summary>
        public static bool LisansAktiveEt(string anahtar, string firma, string kullanici)
        {
            if (!AnahtarKontrolu.Dogrula(GetHardwareId(), anahtar, out DateTime sonKullanmaTarihi))
            {
                return false;
            }

            File.WriteAllLines(LisansDosyasi, new[]
            {
                anahtar,
                firma,
                kullanici,
                DateTime.Today.ToString(TarihBicimi, CultureInfo.InvariantCulture),
                sonKullanmaTarihi.ToString(TarihBicimi, CultureInfo.InvariantCulture)
            });
            return true;
        }

        /// <summary>
        /// The stored licence when the key check confirms its key for this hardware ID, with the
        /// expiry date the check gives; otherwise the empty licence.
        /// </summary>
        public static LisansBilgisi LisansDurumuKontrolEt()
        {
            if (File.Exists(LisansDosyasi))
            {
                string[] satirlar = File.ReadAllLines(LisansDosyasi);
                if (AnahtarKontrolu.Dogrula(GetHardwareId(), satirlar[0], out DateTime sonKullanmaTarihi))
                {
                    return new LisansBilgisi
                    {
                        LisansAnahtari = satirlar[0],
                        FirmaAdi = satirlar[1],
                        KullaniciAdi = satirlar[2],
                        AktivasyonTarihi = DateTime.ParseExact(satirlar[3], TarihBicimi, CultureInfo.InvariantCulture),
                        SonKullanmaTarihi = sonKullanmaTarihi
                    };
                }
            }
            return new LisansBilgisi();
        }

        /// <summary>
        /// Removes the stored licence; false when the file could not be deleted.
        /// </summary>
        public static bool LisansIptalEt()
        {
            try
            {
                File.Delete(LisansDosyasi);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
