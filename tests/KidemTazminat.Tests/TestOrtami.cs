using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KidemTazminatWinApp;
using Xunit;

// The jobs share Parametre.ini beside the program and one WinForms thread: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KidemTazminat.Tests
{
    /// <summary>
    /// Runs the program's own forms as a user would, in Turkish culture, with a fresh
    /// Parametre.ini (the program writes its defaults when it is missing).
    /// </summary>
    public abstract class TestOrtami : IDisposable
    {
        public static string IniYolu => Path.Combine(Application.StartupPath, "Parametre.ini");
        public static string LisansYolu => Path.Combine(Application.StartupPath, "Lisans.dat");

        protected const string Isveren = "Örnek Gıda San. ve Tic. A.Ş.";
        protected const string Calisan = "Ayşe Yılmaz";

        /// <summary>
        /// Answers every modal window the test's jobs open, for the whole test.
        /// </summary>
        protected readonly Diyaloglar Diyaloglar;

        private readonly List<Form> acilanlar = new List<Form>();

        protected TestOrtami()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR");
            File.Delete(IniYolu);
            File.Delete(LisansYolu);
            Diyaloglar = new Diyaloglar();
        }

        public void Dispose()
        {
            foreach (Form form in acilanlar)
                form.Dispose();
            Diyaloglar.Dispose();
            File.Delete(IniYolu);
            File.Delete(LisansYolu);
        }

        /// <summary>
        /// Writes settings sections such as "[Isveren]\nUnvani=..." on top of the defaults.
        /// </summary>
        protected static void AyarEkle(string bolumler)
        {
            if (!File.Exists(IniYolu))
                new MainForm().Dispose();
            File.AppendAllText(IniYolu, bolumler.Replace("\r", "") + "\n");
        }

        protected MainForm AnaPencereAc()
        {
            var form = new MainForm();
            acilanlar.Add(form);
            Diyaloglar.Bilinen(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The main window after a calculation for 01.01.2020 - 01.07.2023 and 30000 + 5000 gross,
        /// with the employer and employee in Parametre.ini.
        /// </summary>
        protected MainForm HesaplanmisPencere()
        {
            AyarEkle($"[Isveren]\nUnvani={Isveren}\nVDairesi=Kadıköy\nVNo=1234567890\nSSKNO=4.1011.01\nAdresi=Moda Cad. No:5\n" +
                $"[Calisan]\nAdSoyad={Calisan}\nTCKimlikNo=12345678901\nAdresi=Bağdat Cad. 10");
            var form = AnaPencereAc();
            Hesapla(form, "01.01.2020", "01.07.2023", "30000", "5000");
            return form;
        }

        /// <summary>
        /// Types the dates and wages into the main window and clicks Hesapla.
        /// </summary>
        protected static void Hesapla(MainForm form, string giris, string cikis, string aylik, string ilave)
        {
            Alan<DateEdit>(form, "dtPGirisTarihi").Text = giris;
            Alan<DateEdit>(form, "dtPCikisTarihi").Text = cikis;
            Alan<CalcEdit>(form, "txtEnSonAylikBrutUcret").Text = aylik;
            Alan<CalcEdit>(form, "txtilaveBrutUcret").Text = ilave;
            Tikla(form, "toolStripBtnHesapla");
        }

        /// <summary>
        /// Clicks a toolbar button or menu item of the form, as the user does.
        /// </summary>
        protected static void Tikla(Form form, string oge)
        {
            Alan<ToolStripItem>(form, oge).PerformClick();
        }

        protected static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        protected static T Bul<T>(Control kap, string ad) where T : Control
        {
            return (T)kap.Controls.Find(ad, true).Single();
        }

        protected static string GeciciDosya(string uzanti)
        {
            return Path.Combine(Path.GetTempPath(), "kidem-test-" + Guid.NewGuid().ToString("N") + uzanti);
        }
    }

    /// <summary>
    /// Answers, from a WinForms timer, the modal windows a job opens while the test waits on it:
    /// message boxes are read and confirmed with their first button, a save dialog gets
    /// KayitYolu (or is cancelled without it), a report preview is read and closed, and any other
    /// window is handed to FormaGelince. A test never blocks.
    /// </summary>
    public sealed class Diyaloglar : IDisposable
    {
        public readonly List<string> Mesajlar = new List<string>();
        public readonly List<string> Onizlemeler = new List<string>();
        public string KayitYolu;
        public Action<Form> FormaGelince;

        private readonly HashSet<Form> gorulenler;
        private readonly System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };

        public Diyaloglar()
        {
            gorulenler = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            zamanlayici.Tick += Yanitla;
            zamanlayici.Start();
        }

        private void Yanitla(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !gorulenler.Add(form))
                    continue;
                string tur = form.GetType().Name;
                if (tur == "MessageBoxForm")
                {
                    Mesajlar.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    ((Button[])form.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).First(b => b != null).PerformClick();
                }
                else if (tur == "DialogForm")
                {
                    ComboBox dosyaAdi = Tumu(form).OfType<ComboBox>().First(c => Path.HasExtension(c.Text));
                    if (KayitYolu == null)
                    {
                        form.Close();
                        continue;
                    }
                    dosyaAdi.Text = KayitYolu;
                    ((Button)form.AcceptButton).PerformClick();
                }
                else if (form.Text == "Baskı Önizleme")
                {
                    Onizlemeler.Add(Tumu(form).OfType<TextBox>().Single().Text);
                    form.Close();
                }
                else if (FormaGelince != null)
                {
                    // Run after this tick, so the windows the test's clicks open get answered too.
                    Form pencere = form;
                    form.BeginInvoke((Action)(() => FormaGelince(pencere)));
                }
            }
        }

        /// <summary>
        /// A window the test opened itself, which is not answered.
        /// </summary>
        public void Bilinen(Form form)
        {
            gorulenler.Add(form);
        }

        private static IEnumerable<Control> Tumu(Control kap)
        {
            foreach (Control control in kap.Controls)
            {
                yield return control;
                foreach (Control alt in Tumu(control))
                    yield return alt;
            }
        }

        public void Dispose()
        {
            zamanlayici.Stop();
            zamanlayici.Dispose();
        }
    }
}
