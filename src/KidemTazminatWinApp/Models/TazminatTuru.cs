namespace KidemTazminatWinApp.Models
{
    /// <summary>
    /// Which payment HesaplamaHelper.KidemIhbarHesapla computes: severance or notice pay.
    /// </summary>
    public enum TazminatTuru
    {
        Kidem,
        Ihbar
    }
}
