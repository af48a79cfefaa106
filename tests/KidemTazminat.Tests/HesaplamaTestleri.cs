/*
 * Tests the severance and notice-pay calculation in two ways. The first is through the main
 * window, by typing dates and wages and clicking Hesapla. The second calls HesaplamaHelper
 * directly. Window tests read result fields back as rounded decimals. Helper tests pass their own
 * bracket limits and rates, which match the [GV] values written by the first test.
 */
using System;
using DevExpress.XtraEditors;
using KidemTazminatWinApp;
using KidemTazminatWinApp.Models;
using Xunit;

namespace KidemTazminat.Tests
{
    public class HesaplamaTestleri : TestOrtami
    {
        /// <summary>
        /// Upper limits of the income-tax brackets, paired by index with the percentage rates in
        /// Oranlar, just as Dilim1..5 and Oran1..5 are paired in the ini.
        /// </summary>
        private static readonly decimal[] Dilimler = { 110000m, 230000m, 580000m, 3000000m, 99999999m };
        private static readonly decimal[] Oranlar = { 15m, 20m, 27m, 35m, 40m };

        private static decimal Sonuc(MainForm form, string alan)
        {
            // Converting and rounding to two places lets any numeric EditValue be compared with
            // decimal literals.
            return Math.Round(Convert.ToDecimal(Alan<TextEdit>(form, alan).EditValue), 2);
        }

        [Fact]
        public void HesaplaIkiGrubuAyarlarVeDevredenMatrahlaDoldurur()
        {
            AyarEkle("[GV]\nOran1=15\nDilim1=110000\nOran2=20\nDilim2=230000\nOran3=27\nDilim3=580000\nOran4=35\nDilim4=3000000\nOran5=40\nDilim5=99999999\nTGvMatrah=100000");
            var form = AnaPencereAc();

            // The 5000 extra gross is added to the 30000 monthly wage, giving 35000 as the base
            // for both groups.
            Hesapla(form, "01.01.2020", "01.07.2023", "30000", "5000");

            Assert.Empty(Diyaloglar.Mesajlar);
            Assert.Equal("35.000,00", Alan<CalcEdit>(form, "txtToplamBrutUcret").Text);
            // 1277 is 1096 days for 2020 to 2022 plus 181 for the first half of 2023.
            Assert.Equal(1277m, Sonuc(form, "txtKidemToplamGun"));
            Assert.Equal(3m, Sonuc(form, "txtKidemYil"));
            Assert.Equal(6m, Sonuc(form, "txtKidemAy"));
            Assert.Equal(2m, Sonuc(form, "txtKidemGun"));
            // 35000 / 365 × 1277 days, stamp tax at 7,59 per mille.
            Assert.Equal(122452.05m, Sonuc(form, "txtHesaplananKidemTazminati"));
            Assert.Equal(929.41m, Sonuc(form, "txtKidemTazminatiDamgaVergisi"));
            Assert.Equal(121522.64m, Sonuc(form, "txtOdenecekKidemTazminati"));
            // 56 notice days: 35000 / 30 × 56; income tax of 100000 + 65333,33 less that of 100000.
            Assert.Equal(56m, Sonuc(form, "txtHakettigiihbarGunu"));
            Assert.Equal(65333.33m, Sonuc(form, "txtHesaplananIhbarTazminati"));
            // Tax starts from the carried TGvMatrah of 100000, so 10000 falls in the 15% bracket
            // and the remaining 55333,33 in the 20% bracket: 1500 + 11066,67 = 12566,67.
            Assert.Equal(12566.67m, Sonuc(form, "txtHesaplananihbarGelirVergisi"));
            Assert.Equal(495.88m, Sonuc(form, "txtHesaplananihbarDamgaVergisi"));
            Assert.Equal(52270.79m, Sonuc(form, "txtOdenecekihbarTazminati"));
        }

        /// <summary>
        /// Each case expects its message plus the two gross fields as text. 01.01 to 01.08.2023 is
        /// 212 days, too short for severance, yet it earns 28 notice days × 30000 / 30 = 28.000,00.
        /// A zero wage leaves the notice field blank.
        /// </summary>
        [Theory]
        [InlineData("01.01.2020", "01.07.2023", "0", "Lütfen geçerli bir brüt ücret giriniz.", "0,00", "")]
        [InlineData("01.07.2023", "01.07.2023", "30000", "büyük veya eşit olamaz", "0,00", "0,00")]
        [InlineData("01.07.2023", "01.01.2020", "30000", "büyük veya eşit olamaz", "0,00", "0,00")]
        [InlineData("01.01.2023", "01.08.2023", "30000", "bir yıldan az", "0,00", "28.000,00")]
        [InlineData("01.01.2023", "01.05.2023", "30000", "en az 180 gün", "0,00", "0,00")]
        public void HataliGirisMesajVerirVeYalnizKendiGrubunuSifirlar(string giris, string cikis, string aylik, string mesaj, string kidem, string ihbar)
        {
            var form = AnaPencereAc();

            Hesapla(form, giris, cikis, aylik, "");

            Assert.Contains(Diyaloglar.Mesajlar, m => m.Contains(mesaj));
            Assert.Equal(kidem, Alan<CalcEdit>(form, "txtHesaplananKidemTazminati").Text);
            Assert.Equal(ihbar, Alan<CalcEdit>(form, "txtHesaplananIhbarTazminati").Text);
        }

        [Fact]
        public void SifirAylikUcretAlandanCikarkenReddedilir()
        {
            var form = AnaPencereAc();
            var aylik = Alan<CalcEdit>(form, "txtEnSonAylikBrutUcret");
            aylik.Text = "0";

            // ValidateChildren fires the Validating handlers, and the zero wage must cancel
            // validation with a single message.
            bool gecti = form.ValidateChildren();

            Assert.False(gecti);
            Assert.Equal("Brüt Ücret sıfırdan büyük bir rakam olmalıdır!", Assert.Single(Diyaloglar.Mesajlar));
        }

        [Fact]
        public void GelirVergisiDilimleriAsarakHesaplanir()
        {
            // 110000 × %15 + 40000 × %20
            Assert.Equal(24500m, HesaplamaHelper.GelirVergisiHesapla(Dilimler, Oranlar, 150000m, 0m));
        }

        [Fact]
        public void GelirVergisiDevredenMatrahinUstundenHesaplanir()
        {
            // tax(200000 + 50000) − tax(200000) = (30000 × %20 + 20000 × %27) − 0
            Assert.Equal(11400m, HesaplamaHelper.GelirVergisiHesapla(Dilimler, Oranlar, 50000m, 200000m));
        }

        [Fact]
        public void KidemTazminatiTavanUcretiAsamaz()
        {
            // One year at 60000 with a 36500 cap gives 366 days × 36500 / 365 = 36600, so the cap
            // sets the result, not the wage.
            var sonuc = HesaplamaHelper.KidemIhbarHesapla(new DateTime(2020, 1, 1), new DateTime(2021, 1, 1), 60000m, 36500m, 0.00759m, Dilimler, Oranlar, TazminatTuru.Kidem);

            Assert.Equal(36600m, sonuc.KidemTazminati);
        }

        [Theory]
        [InlineData(180, 14)]
        [InlineData(181, 28)]
        [InlineData(540, 28)]
        [InlineData(541, 42)]
        [InlineData(1080, 42)]
        [InlineData(1081, 56)]
        public void IhbarGunuCalismaGunuKademelerineGoreBelirlenir(int gun, int ihbarGunu)
        {
            // Pairs of cases sit on each side of the 180, 540 and 1080 day limits. With 30000
            // gross, one notice day is worth 1000.
            var giris = new DateTime(2020, 1, 1);
            var sonuc = HesaplamaHelper.KidemIhbarHesapla(giris, giris.AddDays(gun), 30000m, 46655.43m, 0.00759m, Dilimler, Oranlar, TazminatTuru.Ihbar);

            Assert.Equal(ihbarGunu, sonuc.IhbarTazminatGunu);
            Assert.Equal(1000m * ihbarGunu, sonuc.IhbarTazminatiBrut);
        }
    }
}
