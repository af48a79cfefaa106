/*
 * Builds a Word severance-pay statement through Office interop from a TazminatRapor plus the
 * seniority figures shown on the form, lets the user save it, then opens the saved file.
 * KidemWordRaporOlustur works in a fixed order: it starts Word, adds a title, a borderless
 * employer table, a bordered employee table and a signature block, then shows a save dialog. Its
 * finally block closes the document before quitting Word, so Word is torn down on success, cancel
 * or error alike. The click handler checks the notice-pay result, gathers values from the form
 * into a report object and hands it to IhbarWordRaporOlustur.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Word;
using KidemTazminatWinApp.Models;

namespace KidemTazminatWinApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes names, dates, wage and amounts from the report object, but reads the day, year and
        /// month counts straight from the txtKidem* editors, so those editors must hold the current
        /// calculation when this runs.
        /// </summary>
        private void KidemWordRaporOlustur(TazminatRapor tazminatRaporu)
        {
            // Both start as null so the finally block can tell which COM objects were actually
            // created when an exception stops creation partway.
            Microsoft.Office.Interop.Word.Application wordApp = null;
            Microsoft.Office.Interop.Word.Document document = null;

            try
            {
                // Word Application oluşturma
                wordApp = new Microsoft.Office.Interop.Word.Application();
                // Adds a new blank document to the Word instance started on the line above, and
                // all content below is written into it.
                document = wordApp.Documents.Add();

                // Sayfa ayarları
                document.PageSetup.Orientation = WdOrientation.wdOrientPortrait;
                // InchesToPoints converts to points at 72 per inch, so the 1 inch margins are 72
                // points and the 1.5 inch left margin is 108 points.
                document.PageSetup.TopMargin = wordApp.InchesToPoints(1);
                document.PageSetup.BottomMargin = wordApp.InchesToPoints(1);
                document.PageSetup.LeftMargin = wordApp.InchesToPoints(1.5f);
                document.PageSetup.RightMargin = wordApp.InchesToPoints(1);

                // Başlık ekleme
                Microsoft.Office.Interop.Word.Paragraph baslikParagraph = document.Paragraphs.Add();
                baslikParagraph.Range.Text = "KIDEM TAZMİNATI BORDROSU";
                baslikParagraph.Range.Font.Bold = 1;
                baslikParagraph.Range.Font.Size = 14;
                baslikParagraph.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                // Leaves an empty paragraph after the title; the next table is placed on the last
                // paragraph's range, so without it the table would take over the title paragraph.
                baslikParagraph.Range.InsertParagraphAfter();

                // İşveren bilgileri tablosu
                Microsoft.Office.Interop.Word.Table table = document.Tables.Add(document.Paragraphs.Last.Range, 5, 2);
                // With borders off, the employer block reads as plain label and value lines, not
                // as a grid.
                table.Borders.Enable = 0;

                // Sütun genişliklerini ayarlama
                table.Columns[1].Width = wordApp.InchesToPoints(3);
                table.Columns[2].Width = wordApp.InchesToPoints(3);

                // Satırları sol hizalama
                for (int i = 1; i <= 5; i++)
                {
                    table.Cell(i, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                    table.Cell(i, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                }

                // İşveren bilgileri tablosunu doldurma
                table.Cell(1, 1).Range.Text = "İşverenin Unvanı ";
                // The value column starts with " : " so labels and values line up as "label :
                // value" in the borderless layout.
                table.Cell(1, 2).Range.Text = " : " + tazminatRaporu.IsverenUnvan;

                table.Cell(2, 1).Range.Text = "SSK İşyeri Sicil No ";
                table.Cell(2, 2).Range.Text = " : " + tazminatRaporu.SSKNo;

                table.Cell(3, 1).Range.Text = "Vergi Dairesi ";
                table.Cell(3, 2).Range.Text = " : " + tazminatRaporu.VergiDairesi;

                table.Cell(4, 1).Range.Text = "Vergi Numarası ";
                table.Cell(4, 2).Range.Text = " : " + tazminatRaporu.VergiNo;

                table.Cell(5, 1).Range.Text = "Adresi ";
                table.Cell(5, 2).Range.Text = " : " + tazminatRaporu.IsverenAdresi;

                // Çalışan bilgileri tablosu
                Microsoft.Office.Interop.Word.Paragraph calisanParagraph = document.Paragraphs.Add();
                calisanParagraph.Range.Text = "Çalışan Bilgileri";
                calisanParagraph.Range.Font.Bold = 1;
                calisanParagraph.Range.InsertParagraphAfter();

                // Çalışan bilgileri tablosu
                Microsoft.Office.Interop.Word.Table calisanTable = document.Tables.Add(document.Paragraphs.Last.Range, 13, 2);

                // Çerçeveli yapma (Borders ekleme)
                calisanTable.Borders.Enable = 1;

                // Sütun genişliklerini ayarlama
                calisanTable.Columns[1].Width = wordApp.InchesToPoints(3);
                calisanTable.Columns[2].Width = wordApp.InchesToPoints(3);

                // Çalışan bilgileri tablosunu doldurma
                int satirIndex = 1;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Adı Soyadı";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.CalisanAdi;
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "TC Kimlik No";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.TCKimlikNo;
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Kıdem Başlangıç Tarihi";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                // Dates use a fixed day.month.year pattern and are centred, while money and day
                // counts below are right-aligned.
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.IseGirisTarihi.ToString("dd.MM.yyyy");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "İşten Çıkış Tarihi";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.IstenCikisTarihi.ToString("dd.MM.yyyy");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Aylık Brüt Ücreti";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.BrutMaas.ToString("N2");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Günlük Brüt Ücreti";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                // Daily gross wage is the monthly gross over 30, e.g. a monthly 30000 gives 1000
                // per day, printed with two decimals.
                calisanTable.Cell(satirIndex, 2).Range.Text = (tazminatRaporu.BrutMaas / 30).ToString("N2");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Toplam Kıdem Günü";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                // A null editor value becomes 0; a non-numeric value makes Convert.ToDecimal
                // throw, which the outer catch reports.
                calisanTable.Cell(satirIndex, 2).Range.Text = Convert.ToDecimal(txtKidemToplamGun.EditValue ?? 0).ToString("N0");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Kıdem Yıl";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = Convert.ToDecimal(txtKidemYil.EditValue ?? 0).ToString("N0");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Kıdem Ay";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = Convert.ToDecimal(txtKidemAy.EditValue ?? 0).ToString("N0");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Kıdem Günü";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = Convert.ToDecimal(txtKidemGun.EditValue ?? 0).ToString("N0");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Brüt Kıdem Tazminatı";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.KidemTazminati.ToString("N2");
                satirIndex++;

                // The stamp tax rate is shown per mille, as the label says. A rate of 7,59 prints
                // as "Binde 7,59"; the amount itself comes already computed from the report.
                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = $"Damga Vergisi (Binde {iniAyarlari.DamgaVergisiOrani})";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.HesaplananDamgaVergisi.ToString("N2");
                satirIndex++;

                calisanTable.Cell(satirIndex, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                calisanTable.Cell(satirIndex, 1).Range.Text = "Net Kıdem Tazminatı";
                calisanTable.Cell(satirIndex, 2).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
                // This is the 13th and last row, so satirIndex is not advanced after it.
                calisanTable.Cell(satirIndex, 2).Range.Text = tazminatRaporu.KidemNetTazminat.ToString("N2");

                // Appended after the employee table; the confirmation, the name line and the
                // signature line follow in that order.
                Microsoft.Office.Interop.Word.Paragraph onayPara = document.Paragraphs.Add();
                onayPara.Range.Text = "Yukarıda Belirtilen Net Tazminatı Nakden Aldım.";
                onayPara.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                onayPara.Range.InsertParagraphAfter();


                Microsoft.Office.Interop.Word.Paragraph adSoyadPara = document.Paragraphs.Add();
                adSoyadPara.Range.Text = "Adı Soyadı : "+ tazminatRaporu.CalisanAdi;
                adSoyadPara.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                adSoyadPara.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph imzaPara = document.Paragraphs.Add();
                // The signature line is the last paragraph, so no empty paragraph is inserted
                // after it.
                imzaPara.Range.Text = "İmza :" ;
                imzaPara.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                // Dosyayı kaydetme
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Word Dosyası|*.docx";
                    sfd.Title = "Kıdem Tazminatı Raporunu Kaydet";
                    // The suggested file name carries a timestamp down to the second, so exports
                    // made in different seconds do not suggest the same name.
                    sfd.FileName = $"Kidem_Tazminat_Raporu_{DateTime.Now:yyyyMMddHHmmss}.docx";

                    // On cancel nothing is saved and control drops to the finally block, which
                    // discards the document.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The file on disk is written here; closing without saving in finally does
                        // not touch it.
                        document.SaveAs2(sfd.FileName);
                        XtraMessageBox.Show("Kıdem Tazminatı Raporu başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Opening the file has its own try so a failure to launch it reports only
                        // that, after the success message has already been shown.
                        try
                        {


                            // Opens the saved file with the program the system associates with it.
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Dosya açılırken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or saving is shown to the user and not rethrown, so
                // the caller never sees the exception.
                XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Kaynakları temizle
                if (document != null)
                {
                    // Closed without saving: after a cancelled save or an error, a hidden Word
                    // would otherwise wait for an answer to its save prompt.
                    document.Close(WdSaveOptions.wdDoNotSaveChanges);
                    // Releasing the runtime wrapper drops this process's reference to the Word
                    // document object.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(document)) System.Runtime.InteropServices.Marshal.ReleaseComObject(document);
                }

                if (wordApp != null)
                {
                    // Word is quit only after the document is closed, because closing it needs the
                    // application still running.
                    wordApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wordApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
                }

                // Collecting and waiting for finalizers clears any remaining interop wrappers,
                // such as the paragraphs, tables and cells used above, which are not released one
                // by one.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }



        }
        /// <summary>
        /// Builds a report object holding only notice-pay fields, dates and gross wage, and passes
        /// it to IhbarWordRaporOlustur.
        /// </summary>
        private void btnToolStripWordihbarRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or zero notice-pay amount means no calculation has been run, so the
                // user is warned and no report is built.
                if (Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0) <= 0)
                {
                    XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The report is built with iniAyarlari, and its fields are copied from the
                // editors, with null values read as 0.
                TazminatRapor tazminatRapor = new TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0),
                    BrutIhbarTazminati = Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0),
                    IhbarTazminatiGelirVergisi = Convert.ToDecimal(txtHesaplananihbarGelirVergisi.EditValue ?? 0),
                    IhbarTazminatiDamgaVergisi = Convert.ToDecimal(txtHesaplananihbarDamgaVergisi.EditValue ?? 0),
                    NetIhbarTazminati = Convert.ToDecimal(txtOdenecekihbarTazminati.EditValue ?? 0)
                };


                // Any exception from building the report surfaces in the catch below as an error
                // message.
                IhbarWordRaporOlustur(tazminatRapor);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
