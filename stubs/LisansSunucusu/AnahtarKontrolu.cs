// Stand-in for the vendor's licence server: the key check that decides whether a licence key
// belongs to a computer's hardware ID. The real check is not part of this program and cannot be
// had here, so this stand-in always refuses; no key passes it.
using System;

namespace LisansSunucusu
{
    public static class AnahtarKontrolu
    {
        /// <summary>
        /// True when the key belongs to the hardware ID, with the licence's expiry date.
        /// </summary>
        public static bool Dogrula(string hardwareId, string lisansAnahtari, out DateTime sonKullanmaTarihi)
        {
            sonKullanmaTarihi = DateTime.MinValue;
            return false;
        }
    }
}
