using System;

namespace KıdemTazminatWinApp.Models
{
    /// <summary>
    /// The licence as LisansForm shows it. A new instance is the empty licence, which is not valid.
    /// </summary>
    public class LisansBilgisi
    {
        public string LisansAnahtari { get; set; }
        public string FirmaAdi { get; set; }
        public string KullaniciAdi { get; set; }
        public DateTime AktivasyonTarihi { get; set; }
        public DateTime SonKullanmaTarihi { get; set; }

        /// <summary>
        /// Valid while a key is present and the expiry date is today or later.
        /// </summary>
        public bool GecerliMi()
        {
            return !string.IsNullOrEmpty(LisansAnahtari) && SonKullanmaTarihi.Date >= DateTime.Today;
        }

        /// <summary>
        /// Whole days from today to the expiry date; negative once it has passed.
        /// </summary>
        public int KalanGun()
        {
            return (SonKullanmaTarihi.Date - DateTime.Today).Days;
        }
    }
}
