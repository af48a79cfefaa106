/*
 * Builds a single-employee notice-pay payroll sheet in Excel through COM interop from a
 * TazminatRapor, and handles the Word severance-report button. The Excel method writes employer
 * details at the top, a 12-column title row at row 6 and one data row at row 7. It then styles the
 * sheet, asks the user for a save path, and saves and opens the file. In the finally block it
 * closes the workbook without saving and quits Excel. The button handler checks that a severance
 * amount exists, builds a report from form fields and passes it to KidemWordRaporOlustur.
 */
using DevExpress.XtraEditors;
using KidemTazminatWinApp.Models;
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
        // İhbar Tazminatı Bordrosu Oluşturma Metodu
        private void IhbarExcelBordrosuOlustur(TazminatRapor rapor)
        {
            // These are declared outside the try so the finally block can release whichever
            // objects were created, even if creation fails partway.
            Microsoft.Office.Interop.Excel.Application excelApp = null;
            Workbook workbook = null;
            Worksheet worksheet = null;

            try
            {
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                workbook = excelApp.Workbooks.Add();
                // Excel interop collections are 1-based, so index 1 is the first sheet of the new
                // workbook.
                worksheet = (Worksheet)workbook.Sheets[1];
                worksheet.Name = "İhbar Tazminatı Bordrosu";

                // Üst Bilgi Tablosu
                worksheet.Cells[1, 1] = "İŞVERENİN UNVANI:";
                worksheet.Cells[1, 2] = rapor.IsverenUnvan;

                worksheet.Cells[2, 1] = "SSK İŞYERİ SİC. NO:";
                worksheet.Cells[2, 2] = rapor.SSKNo;

                worksheet.Cells[3, 1] = "ADRESİ:";
                worksheet.Cells[3, 2] = rapor.IsverenAdresi;

                // Columns 10 and 11 put the tax details on the same rows as the employer details,
                // to the right of them.
                worksheet.Cells[1, 10] = "VERGİ DAİRESİ:";
                worksheet.Cells[1, 11] = rapor.VergiDairesi;

                worksheet.Cells[2, 10] = "VERGİ NUMARASI:";
                worksheet.Cells[2, 11] = rapor.VergiNo;

                // Başlık Satırı
                worksheet.Cells[4, 4] = "İhbar Tazminatı Bordrosu";
                worksheet.Cells[4, 4].Font.Bold = true;
                worksheet.Cells[4, 4].Font.Size = 14;

                // Sütun Başlıkları
                string[] basliklar = {
 "Personelin Ad ve Soyadı", "TC Kimlik No", "Giriş Tarihi",
 "Çıkış Tarihi", "İ.Günü", "Brüt Aylığı",
 "Dev.Gv Matrahı", "Brüt Tazminatı", "Gelir Vergisi",
 "Damga Vergisi", "Kes.Toplamı", "Net Tazminat"
 };

                for (int i = 0; i < basliklar.Length; i++)
                {
                    // Columns are 1-based, so the 12 titles fill columns 1 through 12.
                    worksheet.Cells[6, i + 1] = basliklar[i];
                }

                // Veri Satırı
                int row = 7;
                worksheet.Cells[row, 1] = rapor.CalisanAdi;
                worksheet.Cells[row, 2] = rapor.TCKimlikNo;
                worksheet.Cells[row, 3] = rapor.IseGirisTarihi.ToString("dd.MM.yyyy");
                worksheet.Cells[row, 4] = rapor.IstenCikisTarihi.ToString("dd.MM.yyyy");
                // The day count is read from the form editor, not from rapor; a null EditValue
                // becomes 0.
                worksheet.Cells[row, 5] = Convert.ToInt32(txtHakettigiihbarGunu.EditValue ?? 0);
                // N2 writes the amount as culture-formatted text with two decimals, so these cells
                // hold strings rather than numbers.
                worksheet.Cells[row, 6] = rapor.BrutMaas.ToString("N2");
                worksheet.Cells[row, 7] = rapor.DevredenGelirVergisiMatrahi.ToString("N2");
                worksheet.Cells[row, 8] = rapor.BrutIhbarTazminati.ToString("N2");
                worksheet.Cells[row, 9] = rapor.IhbarTazminatiGelirVergisi.ToString("N2");
                worksheet.Cells[row, 10] = rapor.IhbarTazminatiDamgaVergisi.ToString("N2");
                // The deductions column is income tax plus stamp tax, for example 1500.00 + 75.90
                // gives 1,575.90.
                worksheet.Cells[row, 11] = (rapor.IhbarTazminatiGelirVergisi + rapor.IhbarTazminatiDamgaVergisi).ToString("N2");
                worksheet.Cells[row, 12] = rapor.NetIhbarTazminati.ToString("N2");

                // Alt Bilgi
                worksheet.Cells[row + 2, 1] = "Yukarıda yazılı Net Tazminat tutarını aldım.";
                worksheet.Cells[row + 4, 1] = "İmza";

                // Stil ve Biçimlendirme
                Range headerRange = worksheet.Range[worksheet.Cells[6, 1], worksheet.Cells[6, basliklar.Length]];
                headerRange.Font.Bold = true;
                headerRange.Interior.Color = ColorTranslator.ToOle(Color.LightGray);

                // AutoFit runs after every value is written, so the widths take the titles and the
                // data into account.
                worksheet.Columns.AutoFit();

                // Çerçeve Oluşturma
                Range borderRange = worksheet.Range[worksheet.Cells[6, 1], worksheet.Cells[row, basliklar.Length]];
                borderRange.Borders.LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

                // Kullanıcı Tarafından Dosya Kaydedilmesini Sağla
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Excel Dosyası|*.xlsx";
                    saveFileDialog.Title = "İhbar Tazminatı Bordrosunu Kaydet";
                    // The default name carries a timestamp down to the second, so repeated exports
                    // suggest distinct names.
                    saveFileDialog.FileName = $"Ihbar_Tazminat_Bordrosu_{DateTime.Now:yyyyMMddHHmmss}.xlsx";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        workbook.SaveAs(saveFileDialog.FileName);
                        XtraMessageBox.Show("İhbar Tazminatı Bordrosu başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Opens the saved file with the application associated with .xlsx.
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure from interop, saving or formatting is shown to the user and not
                // rethrown, so the finally block still runs.
                XtraMessageBox.Show($"Bordro oluşturulurken hata oluştu: {ex.Message}", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Temizlik
                if (worksheet != null && System.Runtime.InteropServices.Marshal.IsComObject(worksheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                if (workbook != null)
                {
                    // Close(false) discards unsaved changes without a prompt, which also covers a
                    // cancelled save dialog.
                    workbook.Close(false);
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                }
                if (excelApp != null)
                {
                    // Excel is quit only after the worksheet and workbook have been released,
                    // working from the innermost object outward.
                    excelApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                }

                // Forces collection of COM wrappers that were never released explicitly, such as
                // the header and border ranges and cell objects.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        // Kıdem Word Raporu Butonu
        private void btnToolStripWordKidemRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // A null editor value counts as 0, and zero or a negative amount is taken to mean
                // no calculation has been run yet.
                if (Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0) <= 0)
                {
                    XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The report starts from the iniAyarlari settings, and each amount defaults to 0
                // when its editor is empty.
                var rapor = new TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0),
                    KidemTazminati = Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0),
                    HesaplananDamgaVergisi = Convert.ToDecimal(txtKidemTazminatiDamgaVergisi.EditValue ?? 0),
                    KidemNetTazminat = Convert.ToDecimal(txtOdenecekKidemTazminati.EditValue ?? 0)
                };

                // Any exception thrown while the Word report is built is caught below and shown as
                // an error message.
                KidemWordRaporOlustur(rapor);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
