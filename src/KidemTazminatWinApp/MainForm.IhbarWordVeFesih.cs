/*
 * Builds two Word documents through Office COM interop from a TazminatRapor filled from this form:
 * a notice-pay payroll sheet and a termination notice. The button handler checks the two dates,
 * copies the form's computed amounts, day counts, dates and gross wage into a new TazminatRapor,
 * and passes it to the termination-notice builder. Each builder starts a hidden Word instance,
 * lays out paragraphs and tables by appending them to the end of a new document, and asks for a
 * save path. It then saves and opens the file. Cleanup in finally closes the document, quits Word
 * and releases the COM wrappers, whatever happened before. Both builders also read the notice-day
 * count straight from txtHakettigiihbarGunu rather than from the report object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Diagnostics;
using KidemTazminatWinApp.Models;
using System.Runtime.InteropServices;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the notice-pay payroll sheet: a title, a borderless five-row employer block, a
        /// bordered thirteen-row employee and amounts table, then receipt and signature lines.
        /// Report values come from tazminatRaporu; the notice days and the stamp-duty rate come
        /// from the form control and iniAyarlari.
        /// </summary>
        private void IhbarWordRaporOlustur(TazminatRapor tazminatRaporu)
        {
            // Both start as null so the finally block can tell whether Word and the document were
            // created before a failure.
            Microsoft.Office.Interop.Word.Application word = null;
            Microsoft.Office.Interop.Word.Document document = null;
            // One variable holds the employer table first and then the employee table; row is used
            // only for the second.
            Microsoft.Office.Interop.Word.Table table;
            int row;

            try
            {
                // Word Uygulamasını Başlat
                word = new Microsoft.Office.Interop.Word.Application();
                document = word.Documents.Add();

                // Sayfa Yapısı
                document.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
                // InchesToPoints turns inches into points at 72 per inch, so these margins are 72
                // points and the left margin is 108 points.
                document.PageSetup.TopMargin = word.InchesToPoints(1f);
                document.PageSetup.BottomMargin = word.InchesToPoints(1f);
                document.PageSetup.LeftMargin = word.InchesToPoints(1.5f);
                document.PageSetup.RightMargin = word.InchesToPoints(1f);

                // Başlık
                Microsoft.Office.Interop.Word.Paragraph title = document.Paragraphs.Add();
                title.Range.Text = "İHBAR TAZMİNATI BORDROSU";
                title.Range.Font.Bold = 1;
                title.Range.Font.Size = 14;
                title.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // InsertParagraphAfter leaves an empty last paragraph, and the next Tables.Add
                // call places its table there.
                title.Range.InsertParagraphAfter();

                // İşveren Bilgileri Tablosu
                // Each table is placed in the last paragraph of the document, so the order of the
                // Add calls sets the order of the blocks on the page.
                table = document.Tables.Add(document.Paragraphs.Last.Range, 5, 2); // 2 columns for key-value pairs
                // Borders off makes the employer block read as label and value lines rather than a
                // grid.
                table.Borders.Enable = 0;
                table.Columns[1].Width = word.InchesToPoints(3f);
                table.Columns[2].Width = word.InchesToPoints(3f);

                // Hücreleri biçimlendirin
                for (int i = 1; i <= 5; i++)
                {
                    table.Cell(i, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                    table.Cell(i, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                }

                table.Cell(1, 1).Range.Text = "İşverenin Unvanı ";
                // Each value is prefixed with " : " so the colons line up in the second column; a
                // null property concatenates as an empty string, leaving just the colon.
                table.Cell(1, 2).Range.Text = " : " + tazminatRaporu.IsverenUnvan;

                table.Cell(2, 1).Range.Text = "SSK İşyeri Sicil No ";
                table.Cell(2, 2).Range.Text = " : " + tazminatRaporu.SSKNo;

                table.Cell(3, 1).Range.Text = "Vergi Dairesi ";
                table.Cell(3, 2).Range.Text = " : " + tazminatRaporu.VergiDairesi;

                table.Cell(4, 1).Range.Text = "Vergi Numarası ";
                table.Cell(4, 2).Range.Text = " : " + tazminatRaporu.VergiNo;

                table.Cell(5, 1).Range.Text = "Adresi ";
                table.Cell(5, 2).Range.Text = " : " + tazminatRaporu.IsverenAdresi;

                // Çalışan Bilgileri Başlığı
                Microsoft.Office.Interop.Word.Paragraph employeeInfoTitle = document.Paragraphs.Add();
                employeeInfoTitle.Range.Text = "Çalışan Bilgileri";
                employeeInfoTitle.Range.Font.Bold = 1;
                employeeInfoTitle.Range.InsertParagraphAfter();

                // Çalışan Bilgileri Tablosu
                // The 13 rows here must match the 13 row blocks filled below. row is incremented
                // after every block except the last, so it ends at 13; one more block would
                // address a row that does not exist.
                table = document.Tables.Add(document.Paragraphs.Last.Range, 13, 2); // 13 rows, 2 columns
                // Unlike the employer block, this table has visible borders.
                table.Borders.Enable = 1;
                table.Columns[1].Width = word.InchesToPoints(3f);
                table.Columns[2].Width = word.InchesToPoints(3f);

                // Tablo satırları
                row = 1;

                // Labels are left-aligned. Values are aligned by kind: names and IDs left, dates
                // centred, amounts right.
                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Adı Soyadı";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 2).Range.Text = tazminatRaporu.CalisanAdi;
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "TC Kimlik No";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 2).Range.Text = tazminatRaporu.TCKimlikNo;
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "İşe Giriş Tarihi";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // The format gives day, month and four-digit year separated by dots, whatever the
                // current culture's date separator is.
                table.Cell(row, 2).Range.Text = tazminatRaporu.IseGirisTarihi.ToString("dd.MM.yyyy");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "İşten Çıkış Tarihi";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                table.Cell(row, 2).Range.Text = tazminatRaporu.IstenCikisTarihi.ToString("dd.MM.yyyy");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Aylık Brüt Ücreti";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                // N2 uses the current culture's group and decimal separators with exactly two
                // decimals.
                table.Cell(row, 2).Range.Text = tazminatRaporu.BrutMaas.ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Günlük Brüt Ücreti";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                // Daily wage is the monthly gross divided by 30 in decimal arithmetic, so 30000
                // gives 1000 and prints as 1,000.00 under an English-style culture.
                table.Cell(row, 2).Range.Text = (tazminatRaporu.BrutMaas / 30).ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "İhbar Günü";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                // Read from the form control rather than the report; a null EditValue becomes 0. A
                // value of 28 prints as 28.00 because of N2.
                table.Cell(row, 2).Range.Text = Convert.ToDecimal(txtHakettigiihbarGunu.EditValue ?? 0).ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Brüt İhbar Tazminatı";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                table.Cell(row, 2).Range.Text = tazminatRaporu.BrutIhbarTazminati.ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Gelir Vergisi";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                table.Cell(row, 2).Range.Text = tazminatRaporu.IhbarTazminatiGelirVergisi.ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // The label embeds the rate exactly as iniAyarlari holds it; only the amount
                // column is formatted.
                table.Cell(row, 1).Range.Text = string.Format("Damga Vergisi (Binde {0})", iniAyarlari.DamgaVergisiOrani);
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                table.Cell(row, 2).Range.Text = tazminatRaporu.IhbarTazminatiDamgaVergisi.ToString("N2");
                row++;

                // The total is not taken from the report but summed here. For example, 1500.00
                // income tax and 75.90 stamp duty give 1575.90.
                decimal toplamKesintiler = tazminatRaporu.IhbarTazminatiGelirVergisi + tazminatRaporu.IhbarTazminatiDamgaVergisi;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Toplam Kesintiler";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                table.Cell(row, 2).Range.Text = toplamKesintiler.ToString("N2");
                row++;

                table.Cell(row, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                table.Cell(row, 1).Range.Text = "Net İhbar Tazminatı";
                table.Cell(row, 2).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
                // Last row: there is no increment here, so row ends at 13, matching the table
                // size.
                table.Cell(row, 2).Range.Text = tazminatRaporu.NetIhbarTazminati.ToString("N2");

                // Appended after the table, so it lands below it on the page.
                Microsoft.Office.Interop.Word.Paragraph receipt = document.Paragraphs.Add();
                receipt.Range.Text = "Yukarıda Belirtilen Net Tazminatı Nakden Aldım.";
                receipt.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                receipt.Range.InsertParagraphAfter();

                Microsoft.Office.Interop.Word.Paragraph employeeName = document.Paragraphs.Add();
                employeeName.Range.Text = "Adı Soyadı : " + tazminatRaporu.CalisanAdi;
                employeeName.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                employeeName.Range.InsertParagraphAfter();

                // The signature line is the final paragraph, so no InsertParagraphAfter follows
                // it.
                Microsoft.Office.Interop.Word.Paragraph signature = document.Paragraphs.Add();
                signature.Range.Text = "İmza :";
                signature.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                using (var saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Word Dosyası|*.docx";
                    saveDialog.Title = "İhbar Tazminatı Raporunu Kaydet";
                    // The suggested name carries a timestamp to the second, so two reports in the
                    // same second propose the same name.
                    saveDialog.FileName = $"Ihbar_Tazminat_Raporu_{DateTime.Now:yyyyMMddHHmmss}.docx";

                    // On cancel nothing is written; the finally block still closes the unsaved
                    // document and quits Word.
                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        document.SaveAs2(saveDialog.FileName);
                        XtraMessageBox.Show("İhbar Tazminatı Raporu başarıyla oluşturuldu.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        try
                        {
                            // The file is already saved here, so an open failure gets its own
                            // message instead of the outer report-failure message.
                            Process.Start(saveDialog.FileName);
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
                // Any exception from Word or from converting the form values ends up here; the
                // finally block still runs afterwards.
                XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close runs before ReleaseComObject because the wrapper cannot be used once it is
                // released. Cleanup runs on success, on error and on a cancelled save, and the
                // null checks cover a failure while Word was starting. The document is closed
                // without saving, so a hidden Word never waits on its save prompt.
                if (document != null)
                {
                    document.Close(Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges);
                    if (Marshal.IsComObject(document)) Marshal.ReleaseComObject(document);
                }

                if (word != null)
                {
                    word.Quit();
                    if (Marshal.IsComObject(word)) Marshal.ReleaseComObject(word);
                }

                // Paragraph, Table, Cell and Range objects created above are never released one by
                // one. Collecting and waiting for finalizers lets their runtime wrappers drop
                // their COM references too.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Checks the dates, gathers the form's results into a TazminatRapor, and hands it to
        /// FesihBildirimiWordRaporOlustur. Any failure in that chain is reported in one message
        /// box.
        /// </summary>
        private void btnToolStripFesihBildirimiWord_Click(object sender, EventArgs e)
        {
            try
            {
                // Giriş tarihi, çıkış tarihinden büyükse hata ver
                if (dtPGirisTarihi.DateTime >= dtPCikisTarihi.DateTime)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Çıkış tarihi, giriş tarihinden büyük olmalıdır!", "Uyarı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                // Each text box value falls back to 0 when null. Text that is not a number makes
                // Convert throw, and the catch below reports it.
                var tazminatRaporu = new TazminatRapor(iniAyarlari);
                tazminatRaporu.RaporBilgileriniGuncelle(
                    Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0),
                    Convert.ToDecimal(txtKidemTazminatiDamgaVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtOdenecekKidemTazminati.EditValue ?? 0),
                    Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0),
                    Convert.ToDecimal(txtHesaplananihbarGelirVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtHesaplananihbarDamgaVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtOdenecekihbarTazminati.EditValue ?? 0),
                    Convert.ToInt32(txtKidemToplamGun.EditValue ?? 0),
                    Convert.ToInt32(txtKidemYil.EditValue ?? 0),
                    Convert.ToInt32(txtKidemAy.EditValue ?? 0),
                    Convert.ToInt32(txtKidemGun.EditValue ?? 0),
                    Convert.ToInt32(txtHakettigiihbarGunu.EditValue ?? 0)
                );

                // Giriş ve çıkış tarihlerini tazminatRaporu'ya ekleyin
                tazminatRaporu.IseGirisTarihi = dtPGirisTarihi.DateTime;
                // The dates and gross wage are set straight on the report object from the pickers
                // and the gross-wage box.
                tazminatRaporu.IstenCikisTarihi = dtPCikisTarihi.DateTime;
                tazminatRaporu.BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0);
                // Word raporunu oluştur
                FesihBildirimiWordRaporOlustur(tazminatRaporu);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the termination notice: a title, one body paragraph with the notice days bolded,
        /// a notification-date line, and a bordered 5x2 signature table. The table pairs the
        /// employer on the left with the employee on the right. Saving, opening and cleanup follow
        /// the same path as IhbarWordRaporOlustur.
        /// </summary>
        private void FesihBildirimiWordRaporOlustur(TazminatRapor tazminatRaporu)
        {
            Microsoft.Office.Interop.Word.Application word = null;
            Microsoft.Office.Interop.Word.Document document = null;

            try
            {
                // Word Uygulamasını Başlat
                word = new Microsoft.Office.Interop.Word.Application();
                document = word.Documents.Add();

                // Sayfa Yapısı
                document.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
                document.PageSetup.TopMargin = word.InchesToPoints(1f);
                document.PageSetup.BottomMargin = word.InchesToPoints(1f);
                document.PageSetup.LeftMargin = word.InchesToPoints(1.5f);
                document.PageSetup.RightMargin = word.InchesToPoints(1f);

                // Başlık
                Microsoft.Office.Interop.Word.Paragraph title = document.Paragraphs.Add();
                title.Range.Text = "FESİH BİLDİRİM TEBLİGATI";
                title.Range.Font.Bold = 1;
                title.Range.Font.Size = 14;
                title.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                title.Range.InsertParagraphAfter();


                // Ana Metin
                document.Paragraphs.Add();

                Microsoft.Office.Interop.Word.Paragraph mainText = document.Paragraphs.Add();
                // The font is set before the text is assigned, and the assigned text keeps this
                // formatting.
                mainText.Range.Font.Bold = 0;
                mainText.Range.Font.Size = 12;

                // The day count is read again from the control as an int, so the body shows it
                // without decimals, for example 28 rather than 28.00.
                int ihbarGunu = Convert.ToInt32(txtHakettigiihbarGunu.EditValue ?? 0);

                // Ana metni ayarlayın
                mainText.Range.Text = $"{tazminatRaporu.IsverenUnvan} Unvanlı {tazminatRaporu.SSKNo} işyeri sigorta sicil numaralı " +
                                      $"işyerimizde {tazminatRaporu.IseGirisTarihi:dd/MM/yyyy} – " +
                                      $"{tazminatRaporu.IstenCikisTarihi:dd/MM/yyyy} tarihleri arası çalışmış bulunmaktasınız.\n" +
                                      $"Şirketimizin işlerinin bozulması nedeniyle işinize {tazminatRaporu.IstenCikisTarihi:dd/MM/yyyy} tarihinde " +
                                      $"istemeyerek son verilecektir.\n" +
                                      $"4857 sayılı İş Kanununun 17. maddesi gereğince {ihbarGunu} gün " +
                                      $"ihbar süreniz olduğu tesbit edilmiştir. Bu yazımızın tarafınıza tebliğinden itibaren " +
                                      $"{ihbarGunu} günlük ihbar sürenizi kullanmanızı ve bu süre içerisinde, " +
                                      $"yine aynı kanunun 27 nci maddesi gereğince günlük iki saat ücretli iş arama izniniz olduğunu bilmenizi ve ihbar sürenizin sonunda firmamızla ilişiğiniz kesileceğinden kıdem tazminatınız ile diğer kanuni alacaklarınızın ödenmesi için şirketimize müracaatınızı ricaen tebliğ ederiz.\n";


                mainText.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;

                // ihbarGunu'nun bulunduğu yerleri kalın yapın
                Microsoft.Office.Interop.Word.Range mainTextRange = mainText.Range;
                // A text match only finds the first place the digits appear in the body. If the
                // employer title, the registry number or a date contains the same digits, the
                // match lands there. Words takes a 1-based word index, so the character index of
                // the match is turned into the number of words before it.
                int foundIndex = mainTextRange.Text.IndexOf(ihbarGunu.ToString());
                if (foundIndex != -1)
                {
                    // The count is the number of whitespace-separated tokens before the match. If
                    // the text before it is "a b c ", the count is 3, so Words[4] and Words[6] are
                    // bolded. These are the matched word and the word two places after it.
                    int kelimeSirasi = mainTextRange.Text.Substring(0, foundIndex).Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
                    mainTextRange.Words[kelimeSirasi + 1].Font.Bold = 1;
                    mainTextRange.Words[kelimeSirasi + 3].Font.Bold = 1;
                }

                // Tebliğ Tarihi
                Microsoft.Office.Interop.Word.Paragraph printDate = document.Paragraphs.Add();
                printDate.Range.Text = "4857 sayılı İş Kanununun 17.maddesi hükümleri uyarınca işbu fesih bildirimi tarafınıza tebliğ edilmiştir.\n" +
                    $"Tebliğ Tarihi: {DateTime.Now:dd/MM/yyyy}";
                printDate.Range.Font.Bold = 1;
                printDate.Range.Font.Size = 11;
                printDate.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;


                // İmza ve Notlar
                document.Paragraphs.Add();

                Microsoft.Office.Interop.Word.Table tableSignature = document.Tables.Add(document.Paragraphs.Last.Range, 5, 2); // 5 rows, 2 columns
                tableSignature.Borders.Enable = 1;

                tableSignature.Columns[1].Width = word.InchesToPoints(3f);
                tableSignature.Columns[2].Width = word.InchesToPoints(3f);

                tableSignature.Cell(1, 1).Range.Text = "Tebliğ Eden";
                tableSignature.Cell(1, 2).Range.Text = "Tebellüğ Eden";
                // The first row holds the two column captions: the notifying party and the
                // receiving party.
                tableSignature.Cell(1, 1).Range.Font.Bold = 2;
                tableSignature.Cell(1, 2).Range.Font.Bold = 2;

                // The ?? fallbacks only catch null; an empty string stays empty. A null TCKimlikNo
                // leaves the cell as "TC - ".
                tableSignature.Cell(2, 1).Range.Text = tazminatRaporu.IsverenUnvan ?? "İşveren Belirtilmemiş";
                tableSignature.Cell(2, 2).Range.Text = "TC - " + tazminatRaporu.TCKimlikNo;
                tableSignature.Cell(2, 1).Range.Font.Bold = 0;
                tableSignature.Cell(2, 2).Range.Font.Bold = 0;

                tableSignature.Cell(3, 1).Range.Text = "İşveren/Vekili";
                tableSignature.Cell(3, 2).Range.Text = tazminatRaporu.CalisanAdi ?? "isim Belirtilmemiş";
                tableSignature.Cell(3, 1).Range.Font.Bold = 0;
                tableSignature.Cell(3, 2).Range.Font.Bold = 0;

                tableSignature.Cell(4, 1).Range.Text = tazminatRaporu.IsverenAdresi ?? "Adres Belirtilmemiş";
                tableSignature.Cell(4, 2).Range.Text = tazminatRaporu.CalisanAdresi ?? "Adres Belirtilmemiş";
                tableSignature.Cell(4, 1).Range.Font.Bold = 0;
                tableSignature.Cell(4, 2).Range.Font.Bold = 0;

                tableSignature.Cell(5, 1).Range.Text = "Kaşe/İmza";
                // The bottom row is styled as a small grey italic caption that marks where the
                // stamp and signatures go.
                tableSignature.Cell(5, 1).Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorGray50;
                tableSignature.Cell(5, 1).Range.Font.Size = 9;
                tableSignature.Cell(5, 1).Range.Font.Italic = 1;

                tableSignature.Cell(5, 2).Range.Text = "İmza";
                tableSignature.Cell(5, 2).Range.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorGray50;
                tableSignature.Cell(5, 2).Range.Font.Size = 9;
                tableSignature.Cell(5, 2).Range.Font.Italic = 1;


                // Kaydetme ve Açma
                using (var saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Word Dosyası|*.docx";
                    saveDialog.Title = "Fesih Bildirim Tebligatı Raporu";
                    // Same timestamped default name scheme as the payroll sheet, with its own
                    // prefix.
                    saveDialog.FileName = $"Fesih_Bildirim_Tebligati_{DateTime.Now:yyyyMMddHHmmss}.docx";

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        document.SaveAs2(saveDialog.FileName);
                        DevExpress.XtraEditors.XtraMessageBox.Show("Fesih Bildirim Tebligatı Raporu başarıyla oluşturuldu.", "Bilgi", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        try
                        {
                            System.Diagnostics.Process.Start(saveDialog.FileName);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Dosya açılırken hata oluştu: " + ex.Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Rapor oluşturulurken hata oluştu: " + ex.Message, "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Word belgesini ve uygulamayı kapatma işlemleri
                if (document != null)
                {
                    // Closing without saving discards the in-memory document, so the file chosen
                    // in the dialog is the only copy kept.
                    document.Close(Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges);
                    if (System.Runtime.InteropServices.Marshal.IsComObject(document)) System.Runtime.InteropServices.Marshal.ReleaseComObject(document);
                }

                if (word != null)
                {
                    word.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(word)) System.Runtime.InteropServices.Marshal.ReleaseComObject(word);
                }

                // COM nesnelerini serbest bırakma
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
