/*
 * Shows the stored parameters in editors grouped on two tabs and writes them back. Values are read
 * from an IniAyarlari instance when the form is built. Clicking Kaydet, pressing Ctrl+S or
 * pressing Enter writes them back through its Save methods. The calls run in a fixed sequence, and
 * the form closes with DialogResult.OK only if every call succeeds.
 */
using System;
using System.Windows.Forms;
using KidemTazminatWinApp.Models;
using DevExpress.XtraEditors;

namespace KıdemTazminatWinApp.Forms
{
    public partial class Parametreler : Form
    {
        /// <summary>
        /// Created in the constructor before BilgileriYukle runs, and used by both loading and
        /// saving.
        /// </summary>
        private readonly IniAyarlari iniAyarlari;
        /// <summary>
        /// Parallel to txtDilimler: index i pairs the rate editor with the bracket-limit editor of
        /// the same row.
        /// </summary>
        private TextEdit[] txtOranlar;
        private TextEdit[] txtDilimler;


        public Parametreler()
        {
            // The order matters: the controls must exist before InitializeArrays captures them,
            // and iniAyarlari must exist before BilgileriYukle reads it.
            InitializeComponent();
            InitializeArrays();
            iniAyarlari = new IniAyarlari();
            BilgileriYukle();
            // With KeyPreview on, the form's key events fire before the focused editor handles the
            // key.
            KeyPreview = true;
            this.KeyDown += Parametreler_KeyDown;
        }

        private void Parametreler_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick raises the button's Click event, so the shortcut runs
            // toolStripButton_Kaydet_Click.
            if (e.Control && e.KeyCode == Keys.S)
            {
                // Kaydet butonunun click olayını tetikle
                toolStripButton_Kaydet.PerformClick();
            }
        }

        private void InitializeArrays()
        {
            txtOranlar = new TextEdit[] { txtGvOran1, txtGvOran2, txtGvOran3, txtGvOran4, txtGvOran5 };
            // The bracket editors are CalcEdit controls held as TextEdit, so only the base-class
            // members such as EditValue are used through this array.
            txtDilimler = new TextEdit[] { txtGvDilim1, txtGvDilim2, txtGvDilim3, txtGvDilim4, txtGvDilim5 };
        }

        private void BilgileriYukle()
        {
            // On any exception, loading stops at that point. Editors already filled keep the
            // loaded values, and the rest keep their designer defaults.
            try
            {
                // İşveren bilgileri
                txtIsverenUnvan.Text = iniAyarlari.IsverenUnvan;
                txtSSKSicilNo.Text = iniAyarlari.SSKNo;
                txtisyeriAdresi.Text = iniAyarlari.Adres;
                txtVergiDairesi.Text = iniAyarlari.VergiDairesi;
                txtVergiNo.Text = iniAyarlari.VergiNo;

                // Çalışan bilgileri
                txtAdSoyad.Text = iniAyarlari.CalisanAdi;
                txtTCKimlik.Text = iniAyarlari.TCKimlikNo;
                txtCalisanAdres.Text = iniAyarlari.CalisanAdresi;

                // Oranlar
                txtDamgaVergisiOrani.EditValue = iniAyarlari.DamgaVergisiOrani;
                txtKidemGunu.EditValue = iniAyarlari.KidemGunu;
                txtKidemTazminatiTavani.EditValue = iniAyarlari.KidemTazminatTavan;
                txtGelirVergisiMatrahi.EditValue = iniAyarlari.GelirVergisiMatrahi;

                // Gelir vergisi oran ve dilimleri
                for (int i = 0; i < txtOranlar.Length; i++)
                {
                    // The bound comes from the editor count, 5. The ini rate and bracket
                    // collections need at least five items, or the indexing throws into the catch
                    // below.
                    txtOranlar[i].EditValue = iniAyarlari.GelirVergisiOranlari[i];
                    txtDilimler[i].EditValue = iniAyarlari.GelirVergisiDilimleri[i];
                }

                // İhbar tazminatı süreleri
                txtihbarGun1.EditValue = iniAyarlari.IhbarSureleri["0-6"];
                txtihbarGun2.EditValue = iniAyarlari.IhbarSureleri["7-18"];
                txtihbarGun3.EditValue = iniAyarlari.IhbarSureleri["19-36"];
                txtihbarGun4.EditValue = iniAyarlari.IhbarSureleri["37"];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Parametreler yüklenirken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The Save calls run one after another. If a conversion throws partway, the calls before
        /// it have already run, the error is shown, and the form stays open.
        /// </summary>
        private void toolStripButton_Kaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // İşveren bilgileri
                iniAyarlari.SaveIsverenBilgileri(
                    txtIsverenUnvan.Text,
                    txtVergiDairesi.Text,
                    txtVergiNo.Text,
                    txtSSKSicilNo.Text,
                    txtisyeriAdresi.Text
                );

                // Çalışan bilgileri
                iniAyarlari.SaveCalisanBilgileri(
                    txtAdSoyad.Text,
                    txtTCKimlik.Text,
                    txtCalisanAdres.Text
                );

                // Oranlar
                iniAyarlari.SaveOranlar(
                    Convert.ToDecimal(txtDamgaVergisiOrani.EditValue),
                    Convert.ToInt32(txtKidemGunu.EditValue),
                    Convert.ToDecimal(txtKidemTazminatiTavani.EditValue)
                );

                // En son kaydedilen matrah değeri
                iniAyarlari.SaveGelirVergisiMatrahi(Convert.ToDecimal(txtGelirVergisiMatrahi.EditValue));

                // Gelir vergisi oran ve dilimleri
                var dilimler = new decimal[txtOranlar.Length][];
                // Each row is {rate, bracket limit}. With the designer defaults, row 0 becomes
                // {15, 158000}.
                for (int i = 0; i < txtOranlar.Length; i++)
                {
                    dilimler[i] = new decimal[2];
                    // Convert.ToDecimal parses string edit values with the current culture, so a
                    // default such as "7,59" depends on a comma decimal separator.
                    dilimler[i][0] = Convert.ToDecimal(txtOranlar[i].EditValue);
                    dilimler[i][1] = Convert.ToDecimal(txtDilimler[i].EditValue);
                }
                iniAyarlari.SaveGelirVergisiDilimleri(dilimler);

                // İhbar tazminatı süreleri
                var ihbarSureleri = new int[]
                {


                Convert.ToInt32(txtihbarGun1.EditValue),
                Convert.ToInt32(txtihbarGun2.EditValue),
                Convert.ToInt32(txtihbarGun3.EditValue),
                Convert.ToInt32(txtihbarGun4.EditValue)
                };

                // The element order matches the keys read in BilgileriYukle: "0-6", "7-18",
                // "19-36", "37".
                iniAyarlari.SaveIhbarTazminatiGunleri(ihbarSureleri);

                XtraMessageBox.Show("Parametreler başarıyla kaydedildi.", "Bilgi",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Dialog sonucunu ayarla ve formu kapat
                this.DialogResult = DialogResult.OK;
                // A caller using ShowDialog receives OK; on an error the DialogResult is left
                // unchanged.
                this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Parametreler kaydedilirken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Parametreler_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // This handler is attached on Load, while the Ctrl+S handler is attached in the
            // constructor.
            this.KeyPress += Parametreler_KeyPress;
        }

        private void Parametreler_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // This calls the save handler directly rather than through PerformClick. Enter
                // typed in any editor, the address memos included, triggers a save, and Handled
                // keeps the key from reaching the editor.
                toolStripButton_Kaydet_Click(sender, new EventArgs());
                e.Handled = true;
            }

        }
    }
}
