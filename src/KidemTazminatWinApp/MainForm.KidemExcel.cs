/*
 * Builds a one-row severance-pay payroll sheet in a new Excel workbook through COM automation from
 * a TazminatRapor, lets the user save it, then opens the saved file. The sheet has employer
 * details at the top, a title, a twelve-column header in row 6 and one employee row in row 7. The
 * finally block closes and releases every Excel COM object it created, whether or not the user
 * saved. The button handler for the notice-pay report checks that a calculation exists, copies the
 * form's values into a TazminatRapor and passes it to IhbarExcelBordrosuOlustur.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KidemTazminatWinApp.Models;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Writes the report into fixed cells, formats the header, asks for a save path and saves.
        /// Any exception is shown in a message box rather than rethrown.
        /// </summary>
        private void KidemExcelBordrosuOlustur(TazminatRapor rapor)
        {
            // These start as null so the finally block can tell which COM objects were actually
            // created before a failure.
            Application excel = null;
            Workbook workbook = null;
            Worksheet worksheet = null;

            try
            {
                excel = new Application();
                workbook = excel.Workbooks.Add();
                // Excel collections are 1-based, so index 1 is the first sheet of the new
                // workbook.
                worksheet = (Worksheet)workbook.Sheets[1];
                worksheet.Name = "Kıdem Tazminatı Bordrosu";

                // Firma Bilgileri
                worksheet.Cells[1, 1] = "İŞVERENİN UNVANI:";
                worksheet.Cells[1, 2] = rapor.IsverenUnvan;
                worksheet.Cells[2, 1] = "SSK İŞYERİ SİC. NO:";
                worksheet.Cells[2, 2] = rapor.SSKNo;
                worksheet.Cells[3, 1] = "ADRESİ:";
                worksheet.Cells[3, 2] = rapor.IsverenAdresi;
                worksheet.Cells[1, 10] = "VERGİ DAİRESİ:";
                worksheet.Cells[1, 11] = rapor.VergiDairesi;
                worksheet.Cells[2, 10] = "VERGİ NUMARASI:";
                worksheet.Cells[2, 11] = rapor.VergiNo;

                // Başlık
                worksheet.Cells[4, 4] = "Kıdem Tazminatı Bordrosu";
                worksheet.Cells[4, 4].Font.Bold = true;
                worksheet.Cells[4, 4].Font.Size = 14;

                // Tablo Başlıkları
                var headers = new[] { "Personelin Ad ve Soyadı", "TC Kimlik No", "Giriş Tarihi", "Çıkış Tarihi", 
                    "K.Günü", "Brüt Aylığı", "Dev.Gv Matrahı", "Brüt Tazminatı", "Gelir Vergisi", 
                    "Damga Vergisi", "Kes.Toplamı", "Net Tazminat" };

                for (int i = 0; i < headers.Length; i++)
                {
                    worksheet.Cells[6, i + 1] = headers[i];
                }

                // Veriler
                int row = 7;
                worksheet.Cells[row, 1] = rapor.CalisanAdi;
                worksheet.Cells[row, 2] = rapor.TCKimlikNo;
                // The dates and amounts below are written as preformatted strings, so their look
                // follows the current culture rather than the cell format.
                worksheet.Cells[row, 3] = rapor.IseGirisTarihi.ToString("dd.MM.yyyy");
                worksheet.Cells[row, 4] = rapor.IstenCikisTarihi.ToString("dd.MM.yyyy");
                // Counts whole days between the entry and exit dates, dropping any time-of-day
                // fraction. For example, 1 Jan 2020 to 1 Jan 2021 gives 366, since 2020 is a leap
                // year.
                worksheet.Cells[row, 5] = Math.Floor((rapor.IstenCikisTarihi - rapor.IseGirisTarihi).TotalDays);
                // N2 means two decimals with group separators in the current culture, so 12345.5
                // appears as 12.345,50 under Turkish settings.
                worksheet.Cells[row, 6] = rapor.BrutMaas.ToString("N2");
                worksheet.Cells[row, 7] = rapor.DevredenGelirVergisiMatrahi.ToString("N2");
                worksheet.Cells[row, 8] = rapor.KidemTazminati.ToString("N2");
                // The income-tax column is always filled with the fixed text 0,00 instead of a
                // value from the report.
                worksheet.Cells[row, 9] = "0,00"; // Gelir Vergisi kesintisi
                worksheet.Cells[row, 10] = rapor.HesaplananDamgaVergisi.ToString("N2");
                // The deductions-total column shows the stamp tax alone, which equals the total
                // only because income tax is written as zero.
                worksheet.Cells[row, 11] = rapor.HesaplananDamgaVergisi.ToString("N2");
                worksheet.Cells[row, 12] = rapor.KidemNetTazminat.ToString("N2");

                // Alt Bilgi
                worksheet.Cells[row + 2, 1] = "Yukarıda yazılı Net Tazminat tutarını aldım.";
                worksheet.Cells[row + 4, 1] = "İmza";

                // Tablo Formatı
                Range tableRange = worksheet.Range[worksheet.Cells[6, 1], worksheet.Cells[6, headers.Length]];
                tableRange.Font.Bold = true;
                tableRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGray);

                // Otomatik Sütun Genişliği
                worksheet.Columns.AutoFit();

                // Kenarlıkları Ekle
                Range dataRange = worksheet.Range[worksheet.Cells[6, 1], worksheet.Cells[row, headers.Length]];
                dataRange.Borders.LineStyle = XlLineStyle.xlContinuous;

                // Kaydet
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Dosyası|*.xlsx";
                    sfd.Title = "Kıdem Tazminatı Bordrosunu Kaydet";
                    // The timestamp down to the second gives each suggested file name a distinct
                    // default.
                    sfd.FileName = $"Kidem_Tazminat_Bordrosu_{DateTime.Now:yyyyMMddHHmmss}.xlsx";

                    // If the dialog is cancelled, nothing is saved, but the finally block still
                    // closes Excel.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        workbook.SaveAs(sfd.FileName, AccessMode: XlSaveAsAccessMode.xlExclusive);

                        XtraMessageBox.Show("Kıdem Tazminatı Bordrosu başarıyla oluşturuldu.",
                            "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Excel'i otomatik olarak aç
                        try
                        {
                            // A failure here is caught separately, so it does not hide that the
                            // file was already saved.
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Dosya açılırken hata oluştu: " + ex.Message,
                                "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Bordro oluşturulurken hata oluştu: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Objects are released from child to parent: the sheet, then the workbook, then
                // the application.
                if (worksheet != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(worksheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                }
                if (workbook != null)
                {
                    // Passing false closes the workbook without saving, so no further save prompt
                    // appears.
                    workbook.Close(false);
                    if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                }
                if (excel != null)
                {
                    excel.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excel)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                }
                // Collecting and waiting for finalizers releases COM wrappers that were not
                // released explicitly, such as the Range objects made by each Cells access, so the
                // Excel process can exit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Handles the notice-pay Excel report button. It builds the report from the form's editors
        /// and leaves the sheet creation to IhbarExcelBordrosuOlustur.
        /// </summary>
        private void btnToolStripExcelihbarRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // Form değerlerini kontrol et
                if (Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0) <= 0)
                {
                    XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Rapor oluştur
                TazminatRapor rapor = new TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0),
                    BrutIhbarTazminati = Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0),
                    IhbarTazminatiGelirVergisi = Convert.ToDecimal(txtHesaplananihbarGelirVergisi.EditValue ?? 0),
                    IhbarTazminatiDamgaVergisi = Convert.ToDecimal(txtHesaplananihbarDamgaVergisi.EditValue ?? 0),
                    NetIhbarTazminati = Convert.ToDecimal(txtOdenecekihbarTazminati.EditValue ?? 0)
                };

                // Excel bordrosu oluştur
                IhbarExcelBordrosuOlustur(rapor);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message,
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
