/*
 * Runs a Windows Forms screen that computes severance (kıdem) and notice (ihbar) pay from entry
 * and exit dates and gross pay. Settings come from Parametre.ini, which is written with defaults
 * if it is missing, wrapped in an IniAyarlari instance and reloaded after the parameters dialog
 * closes with OK. Gross pay entry is filtered per key and validated, and the monthly and extra
 * amounts are summed into the total field. The Hesapla button and the Enter key both run
 * HesaplaGirisCikisTarihineGore, which calls HesaplamaHelper once for each pay type and fills the
 * result fields. The report items then read those result fields back, so a calculation has to run
 * before reporting.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using KidemTazminatWinApp.Models;
using KidemTazminatWinApp.Forms;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Settings source for the cap, stamp tax rate and income tax values; assigned in the
        /// constructor and replaced after the parameters dialog returns OK.
        /// </summary>
        private IniAyarlari iniAyarlari;
        private AdBanner adBanner;
        private System.ComponentModel.IContainer components;
        private GroupControl groupControl2;
        private DateEdit dtPGirisTarihi;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit dtPCikisTarihi;
        private GroupControl groupControl4;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GroupControl groupControl5;
        private CalcEdit txtToplamBrutUcret;
        private LabelControl labelControl10;
        private CalcEdit txtilaveBrutUcret;
        private LabelControl labelControl11;
        private CalcEdit txtEnSonAylikBrutUcret;
        private LabelControl labelControl12;
        private GroupControl groupControl6;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private TextEdit txtKidemGun;
        private TextEdit txtKidemAy;
        private LabelControl labelControl17;
        private TextEdit txtKidemYil;
        private LabelControl labelControl16;
        private TextEdit txtKidemToplamGun;
        private LabelControl labelControl18;
        private CalcEdit txtOdenecekKidemTazminati;
        private CalcEdit txtKidemTazminatiDamgaVergisi;
        private CalcEdit txtHesaplananKidemTazminati;
        private GroupControl groupControl10;
        private TextEdit txtHakettigiihbarGunu;
        private LabelControl labelControl19;
        private TextEdit txtihbarAy;
        private TextEdit txtihbarToplamGun;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private GroupControl groupControl12;
        private LabelControl labelControl32;
        private LabelControl labelControl35;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private CalcEdit txtOdenecekihbarTazminati;
        private CalcEdit txtHesaplananihbarDamgaVergisi;
        private CalcEdit txtHesaplananihbarGelirVergisi;
        private CalcEdit txtHesaplananIhbarTazminati;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripBtn_Parametre;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripButton toolStripBtnHesapla;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabelWebAdresi;
        private ToolStripStatusLabel toolStripStatusLabelVersiyon;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem hakkındaToolStripMenuItemHakkinda;
        private ToolStripMenuItem btnToolStripExcelKidemRaporla;
        private ToolStripMenuItem btnToolStripExcelihbarRaporla;
        private ToolStripMenuItem btnToolStripWordKidemRaporla;
        private ToolStripMenuItem btnToolStripWordihbarRaporla;
        private ToolStripMenuItem bildirimlerToolStripMenuItem;
        private ToolStripMenuItem btnToolStripFesihBildirimiWord;
        private ToolStripMenuItem btnToolStripibranameRaporWord;
        private ToolStripMenuItem raporOluşturToolStripMenuItem;
        private ToolStripMenuItem btnToolStripDevexpressKidemRaporla;
        private ToolStripMenuItem btnToolStripDevexpressIhbarRaporla;
        private ToolStripMenuItem raporOluşturToolStripMenuItem1;
        private ToolStripMenuItem btnToolStripFesihBildirimiDevexpressRapor;
        private ToolStripMenuItem btnToolStripibranameDevexpressRapor;
        private ToolStripMenuItem lisansBilgileriToolStripMenuItem;

        public MainForm()
        {
            // InitializeComponent runs first so the designer controls exist before the banner is
            // added beside them.
            InitializeComponent();
            
            // AdBanner'ı başlat
            InitializeAdBanner();

            // If the file is missing, defaults are written before IniAyarlari is constructed. If
            // loading throws anyway, the file is rewritten and loading is tried once more.
            try
            {
                // INI dosyasını kontrol et ve yoksa oluştur
                if (!File.Exists(Path.Combine(Application.StartupPath, "Parametre.ini")))
                {
                    CreateDefaultIniFile();
                }
     
                               
                // INI Ayarlarını yükle
                iniAyarlari = new IniAyarlari();
            }
            catch (Exception ex)
            {
                // This path overwrites an existing Parametre.ini with the defaults, so any values
                // in a file that failed to load are lost.
                XtraMessageBox.Show("INI dosyası işlemleri sırasında hata oluştu: " + ex.Message);
                // Eğer INI dosyası açılamıyorsa, yeni bir tane oluşturmayı dene
                CreateDefaultIniFile();
                try
                {
                    iniAyarlari = new IniAyarlari();
                }
                catch (Exception ex2)
                {
                    XtraMessageBox.Show("Kritik hata: " + ex2.Message);
                    // Application.Exit only asks the message loop to close; the constructor still
                    // returns, and iniAyarlari stays null on this path.
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Creates or truncates Parametre.ini, because the StreamWriter path constructor does not
        /// append, and writes three sections of key=value lines. Decimal values are written with a
        /// comma separator, such as 7,59.
        /// </summary>
        private void CreateDefaultIniFile()
        {
            using (StreamWriter writer = new StreamWriter(Path.Combine(Application.StartupPath, "Parametre.ini")))
            {
                writer.WriteLine("[Oranlar]");
                writer.WriteLine("DamgaVergisiOrani=7,59");
                writer.WriteLine("[KidemTazminati]");
                writer.WriteLine("KidemTazminatTavan=46655,43");
                writer.WriteLine("KidemGunu=30");
                writer.WriteLine("[IhbarTazminati]");
                writer.WriteLine("0-6=14");
                writer.WriteLine("7-18=28");
                writer.WriteLine("19-36=42");
                writer.WriteLine("37=56");
            }
        }

        /// <summary>
        /// Event handlers are attached here rather than in the designer. SetupCalcEdit therefore
        /// zeroes the fields before EditValueChanged is hooked, and that reset does not fire
        /// BrutUcretHesapla.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Uygulamanın versiyonunu toolStripStatusLabelVersiyon'da göster
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            toolStripStatusLabelVersiyon.Text = $"v{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";

            // Tarih kontrolü
            if (dtPGirisTarihi.EditValue == null)
            {
                // An empty date editor falls back to today. With both dates empty, entry and exit
                // are the same day until the user changes them.
                dtPGirisTarihi.DateTime = DateTime.Now;
            }
            if (dtPCikisTarihi.EditValue == null)
            {
                dtPCikisTarihi.DateTime = DateTime.Now;
            }

            // TextBox'ları sıfırlama
            SetupCalcEdit(txtEnSonAylikBrutUcret);
            // The ihbar CalcEdits are not passed through SetupCalcEdit, so they keep their
            // designer formatting.
            SetupCalcEdit(txtilaveBrutUcret);
            SetupCalcEdit(txtToplamBrutUcret);
            SetupCalcEdit(txtHesaplananKidemTazminati);
            SetupCalcEdit(txtKidemTazminatiDamgaVergisi);
            SetupCalcEdit(txtOdenecekKidemTazminati);

            // Validation için event'leri güncelleyelim
            txtEnSonAylikBrutUcret.Properties.ValidateOnEnterKey = true;
            // ValidateOnEnterKey makes Enter trigger this Validating check as well as leaving the
            // field.
            txtEnSonAylikBrutUcret.Properties.Validating += TxtEnSonAylikBrutUcret_Validating;
            txtEnSonAylikBrutUcret.KeyPress += TxtEnSonAylikBrutUcret_KeyPress;

            // Diğer event'leri de güncelleyelim
            txtEnSonAylikBrutUcret.EditValueChanged += BrutUcretHesapla;
            // Both inputs feed the same handler, so a change to either one recomputes the total
            // that the calculation reads.
            txtilaveBrutUcret.EditValueChanged += BrutUcretHesapla;

            // Form seviyesinde KeyPress event'ini ekleyelim
            this.KeyPreview = true;
            // KeyPreview lets the form see key presses before the focused control. Enter then
            // starts the calculation from any field, and setting Handled keeps the key from
            // reaching the control.
            this.KeyPress += MainForm_KeyPress;
        }

        /// <summary>
        /// Docking to the top and bringing the banner to the front sets its z-order, which decides
        /// where it sits among the other top-docked controls.
        /// </summary>
        private void InitializeAdBanner()
        {
            adBanner = new AdBanner();
            adBanner.Dock = DockStyle.Top;
            this.Controls.Add(adBanner);
            adBanner.BringToFront();
        }

        /// <summary>
        /// Sums the monthly gross and the extra gross into the total field: 30000 and 5000 give
        /// 35000. An empty editor counts as 0, and a value Convert.ToDecimal cannot parse raises an
        /// exception that is shown as a message.
        /// </summary>
        private void BrutUcretHesapla(object sender, EventArgs e)
        {
            try
            {
                decimal maas = Convert.ToDecimal(txtEnSonAylikBrutUcret.EditValue ?? 0);
                decimal ikramiye = Convert.ToDecimal(txtilaveBrutUcret.EditValue ?? 0);
                txtToplamBrutUcret.EditValue = maas + ikramiye;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Brüt ücret hesaplanırken hata oluştu: " + ex.Message, 
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter tuşuna basıldığında hesapla butonunu tetikle
            if (e.KeyChar == (char)Keys.Enter)
            {
                toolStripBtnHesapla_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rejects an empty, unparsable, zero or negative value. Cancel keeps focus in the editor,
        /// and the value is then reset to 0.
        /// </summary>
        private void TxtEnSonAylikBrutUcret_Validating(object sender, CancelEventArgs e)
        {
            var calcEdit = sender as CalcEdit;
            if (calcEdit != null)
            {
                decimal value;
                // decimal.TryParse uses the current culture, so the accepted decimal separator
                // depends on the machine's regional settings.
                if (!decimal.TryParse(calcEdit.EditValue?.ToString(), out value) || value <= 0)
                {
                    e.Cancel = true;
                    XtraMessageBox.Show("Brüt Ücret sıfırdan büyük bir rakam olmalıdır!", 
                        "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    calcEdit.EditValue = 0;
                }
            }
        }

        /// <summary>
        /// Two checks run one after another. The first blocks anything that is not a digit, comma,
        /// dot or control key such as Backspace. The second blocks a further comma or dot once the
        /// text already contains a comma: with "1234,5" typed, both ',' and '.' are rejected.
        /// </summary>
        private void TxtEnSonAylikBrutUcret_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sadece sayı, virgül, nokta ve kontrol karakterlerine izin ver
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // Metinde virgül varsa yeni virgül veya nokta girilemez
            if ((e.KeyChar == ',' || e.KeyChar == '.'))
            {
                if ((sender as CalcEdit).Text.Contains(','))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Applies an N2 numeric mask that also serves as the display format, so the value shows
        /// two decimals with group separators, and resets the value to 0.
        /// </summary>
        private void SetupCalcEdit(CalcEdit calcEdit)
        {
            // Para birimi formatı
            calcEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            calcEdit.Properties.DisplayFormat.FormatString = "N2";
            
            // Maskeleme ayarları
            calcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEdit.Properties.Mask.EditMask = "N2";
            calcEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Sıfır değerler için
            calcEdit.EditValue = 0;
        }

        /// <summary>
        /// Same setup as SetupCalcEdit but with N0, so no decimal places are shown or typed.
        /// </summary>
        private void SetupCalcEdit0(CalcEdit calcEdit)
        {
            // Para birimi formatı
            calcEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            calcEdit.Properties.DisplayFormat.FormatString = "N0";
            
            // Maskeleme ayarları
            calcEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            calcEdit.Properties.Mask.EditMask = "N0";
            calcEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Sıfır değerler için
            calcEdit.EditValue = 0;
        }



        private void toolStripBtn_Parametre_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. Settings are reloaded only when it
            // returns OK, and any other result keeps the current IniAyarlari.
            using (KıdemTazminatWinApp.Forms.Parametreler parametreForm = new KıdemTazminatWinApp.Forms.Parametreler())
            {
                if (parametreForm.ShowDialog() == DialogResult.OK)
                {
                    iniAyarlari = new IniAyarlari();
                }
            }
        }

        /// <summary>
        /// Shared by the toolbar button and the form-level Enter key; errors not caught further
        /// down are reported here instead of escaping to the UI thread.
        /// </summary>
        private void toolStripBtnHesapla_Click(object sender, EventArgs e)
        {
            try
            {
                HesaplaGirisCikisTarihineGore();


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hesaplama hatası: " + ex.Message);
                
            }
        }



        /// <summary>
        /// Runs the two calculations in separate try blocks, so a failure in the severance part
        /// resets only its fields and the notice part still runs. The outer catch covers failures
        /// before either call, such as an unconvertible total, and resets every result field.
        /// </summary>
        private void HesaplaGirisCikisTarihineGore()
        {
            try
            {
                DateTime girisTarihi = dtPGirisTarihi.DateTime;
                DateTime cikisTarihi = dtPCikisTarihi.DateTime;
                // The total field is read rather than the monthly field, so the extra gross amount
                // is included in both calculations.
                decimal brutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0);

                // On an invalid total the method returns before any result field is touched, so
                // results from an earlier calculation stay on screen.
                if (brutMaas <= 0)
                {
                    XtraMessageBox.Show("Lütfen geçerli bir brüt ücret giriniz.", "Uyarı", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtEnSonAylikBrutUcret.Focus();
                    return;
                }

                // Kıdem tazminatı hesaplaması
                TazminatHesapSonucu kidemSonuc = null;
                try
                {
                    // The last two arguments, the type flag and the carried income tax base, are
                    // the only ones that differ from the notice pay call below: severance pays no
                    // income tax, so it passes 0m, while notice pay is taxed on top of the base
                    // carried from Parametre.ini (TGvMatrah). The cap, stamp tax rate and
                    // income tax brackets and rates are read from iniAyarlari on every click, so a
                    // settings change takes effect on the next calculation.
                    kidemSonuc = HesaplamaHelper.KidemIhbarHesapla(
                        girisTarihi,
                        cikisTarihi,
                        brutMaas,
                        iniAyarlari.GetKidemTazminatiTavan(),
                        iniAyarlari.GetDamgaVergisiOrani(),
                        iniAyarlari.GelirVergisiDilimleri,
                        iniAyarlari.GelirVergisiOranlari,
                        TazminatTuru.Kidem,
                        0m);

                     // Severance results are shown as total days plus a year, month and day
                     // breakdown, then the gross amount, stamp tax and net payable.
                     txtKidemToplamGun.EditValue = kidemSonuc.ToplamGun;
                    txtKidemYil.EditValue = kidemSonuc.Yil;
                    txtKidemAy.EditValue = kidemSonuc.Ay;
                    txtKidemGun.EditValue = kidemSonuc.Gun;
                    txtHesaplananKidemTazminati.EditValue = kidemSonuc.KidemTazminati;
                    txtKidemTazminatiDamgaVergisi.EditValue = kidemSonuc.KidemDamgaVergisi;
                    txtOdenecekKidemTazminati.EditValue = kidemSonuc.KidemNetTazminat;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Kıdem Tazminatı Hesaplama Hatası", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    // Hata durumunda sonuçları sıfırla
                    txtKidemToplamGun.EditValue = 0;
                    txtKidemYil.EditValue = 0;
                    txtKidemAy.EditValue = 0;
                    txtKidemGun.EditValue = 0;
                    txtHesaplananKidemTazminati.EditValue = 0;
                    txtKidemTazminatiDamgaVergisi.EditValue = 0;
                    txtOdenecekKidemTazminati.EditValue = 0;
                }

                // İhbar tazminatı hesaplaması
                TazminatHesapSonucu ihbarSonuc = null;
                try
                {
                    // Called with the same dates, pay and settings as the severance call; only the
                    // type flag and the carried tax base differ.
                    ihbarSonuc = HesaplamaHelper.KidemIhbarHesapla(
                        girisTarihi,
                        cikisTarihi,
                        brutMaas,
                        iniAyarlari.GetKidemTazminatiTavan(),
                        iniAyarlari.GetDamgaVergisiOrani(),
                        iniAyarlari.GelirVergisiDilimleri,
                        iniAyarlari.GelirVergisiOranlari,
                        TazminatTuru.Ihbar,
                        iniAyarlari.GelirVergisiMatrahi);

                    // The notice block shows total days, months and the notice days earned; it
                    // shows no year or day breakdown.
                    txtihbarToplamGun.EditValue = ihbarSonuc.ToplamGun;
                    txtihbarAy.EditValue = ihbarSonuc.Ay;
                    txtHakettigiihbarGunu.EditValue = ihbarSonuc.IhbarTazminatGunu;
                    txtHesaplananIhbarTazminati.EditValue = ihbarSonuc.IhbarTazminatiBrut;
                    txtHesaplananihbarGelirVergisi.EditValue = ihbarSonuc.IhbarTazminatGelirVergisi;
                    txtHesaplananihbarDamgaVergisi.EditValue = ihbarSonuc.IhbarTazminatDamgaVergisi;
                    txtOdenecekihbarTazminati.EditValue = ihbarSonuc.IhbarNetTazminat;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "İhbar Tazminatı Hesaplama Hatası", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    // Hata durumunda sonuçları sıfırla
                    txtihbarToplamGun.EditValue = 0;
                    txtihbarAy.EditValue = 0;
                    txtHakettigiihbarGunu.EditValue = 0;
                    txtHesaplananIhbarTazminati.EditValue = 0;
                    txtHesaplananihbarGelirVergisi.EditValue = 0;
                    txtHesaplananihbarDamgaVergisi.EditValue = 0;
                    txtOdenecekihbarTazminati.EditValue = 0;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Hesaplama sırasında bir hata oluştu: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SonuclariSifirla();
            }
        }

        /// <summary>
        /// Clears the same fields that the two per-block catch handlers clear, so a new result
        /// field needs to be added in all three places.
        /// </summary>
        private void SonuclariSifirla()
        {
            // Kıdem tazminatı sonuçlarını sıfırla
            txtKidemToplamGun.EditValue = 0;
            txtKidemYil.EditValue = 0;
            txtKidemAy.EditValue = 0;
            txtKidemGun.EditValue = 0;
            txtHesaplananKidemTazminati.EditValue = 0;
            txtKidemTazminatiDamgaVergisi.EditValue = 0;
            txtOdenecekKidemTazminati.EditValue = 0;
            
            // İhbar tazminatı sonuçlarını sıfırla
            txtihbarToplamGun.EditValue = 0;
            txtihbarAy.EditValue = 0;
            txtHakettigiihbarGunu.EditValue = 0;
            txtHesaplananIhbarTazminati.EditValue = 0;
            txtHesaplananihbarGelirVergisi.EditValue = 0;
            txtHesaplananihbarDamgaVergisi.EditValue = 0;
            txtOdenecekihbarTazminati.EditValue = 0;
        }



        private void hakkındaToolStripMenuItemHakkinda_Click(object sender, EventArgs e)
        {
            // ShowDialog(this) makes the main form the owner, so the dialog stays on top of it and
            // blocks input until closed.
            using (KıdemTazminatWinApp.Forms.AboutBox aboutForm = new KıdemTazminatWinApp.Forms.AboutBox())
            {
                aboutForm.ShowDialog(this);
            }
        }

        private void lisansBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (KıdemTazminatWinApp.Forms.LisansForm lisansForm = new KıdemTazminatWinApp.Forms.LisansForm())
            {
                lisansForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Builds a severance-only report from values already on screen. A zero or empty computed
        /// severance is treated as no calculation yet, and the method stops with a warning.
        /// </summary>
        private void btnToolStripExcelKidemRaporla_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0) <= 0)
                {
                    XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Raporu oluştur
                var rapor = new TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0),
                    HesaplananDamgaVergisi = Convert.ToDecimal(txtKidemTazminatiDamgaVergisi.EditValue ?? 0),
                    KidemTazminati = Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0),
                    KidemNetTazminat = Convert.ToDecimal(txtOdenecekKidemTazminati.EditValue ?? 0),
                    IhbarNetTazminat = 0,
                    ToplamNetTazminat = Convert.ToDecimal(txtOdenecekKidemTazminati.EditValue ?? 0),
                    KidemTazminatTavan = iniAyarlari.GetKidemTazminatiTavan()
                };
                KidemExcelBordrosuOlustur(rapor);
                

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, 
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
    }
}
}
