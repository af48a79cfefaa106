namespace KidemTazminatWinApp.Helpers
{
    /// <summary>
    /// Parametre.ini may be written by ANSI (Windows-1252) tools, which keep the Turkish letters
    /// İ Ş Ğ ı ş ğ as the bytes of Ý Þ Ð ý þ ð. Reading turns those look-alikes back into the
    /// Turkish letters; writing is the mirror, so a saved name reads back exactly as typed.
    /// </summary>
    public static class TurkceKarakterHelper
    {
        private const string TurkceHarfler = "İŞĞışğ";
        private const string AnsiKarsiliklari = "ÝÞÐýþð";

        public static string TurkceKarakterleriDuzelt(string metin)
        {
            return Degistir(metin, AnsiKarsiliklari, TurkceHarfler);
        }

        public static string DosyayaYazmaIcinDuzelt(string metin)
        {
            return Degistir(metin, TurkceHarfler, AnsiKarsiliklari);
        }

        private static string Degistir(string metin, string kaynak, string hedef)
        {
            if (string.IsNullOrEmpty(metin))
                return metin;

            char[] harfler = metin.ToCharArray();
            for (int i = 0; i < harfler.Length; i++)
            {
                int sira = kaynak.IndexOf(harfler[i]);
                if (sira >= 0)
                    harfler[i] = hedef[sira];
            }
            return new string(harfler);
        }
    }
}
