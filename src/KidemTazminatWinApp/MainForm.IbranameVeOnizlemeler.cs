using System;
using System.Windows.Forms;
using KidemTazminat.Reports;

namespace KidemTazminatWinApp
{
    partial class MainForm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is only disposed
            // when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Word ibraname from the values now on the form. A null EditValue counts as 0,
        /// and a value Convert cannot read throws into the catch below.
        /// </summary>
        private void btnToolStripibranameRaporWord_Click(object sender, EventArgs e)
        {
            try
            {
                decimal hesaplananKidemTazminati = Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0);
                decimal hesaplananIhbarTazminati = Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0);
                // The ibraname is refused only when both amounts are zero or negative, so a
                // release with only kıdem or only ihbar is still allowed.
                if (hesaplananKidemTazminati <= 0 && hesaplananIhbarTazminati <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Rapor için verileri hazırla
                var tazminatRaporu = new KidemTazminatWinApp.Models.TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0)
                };
                // The arguments are positional and must follow RaporBilgileriniGuncelle's
                // parameter order: seven amounts, then five day counts.
                tazminatRaporu.RaporBilgileriniGuncelle(
                    hesaplananKidemTazminati,
                    Convert.ToDecimal(txtKidemTazminatiDamgaVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtOdenecekKidemTazminati.EditValue ?? 0),
                    hesaplananIhbarTazminati,
                    Convert.ToDecimal(txtHesaplananihbarGelirVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtHesaplananihbarDamgaVergisi.EditValue ?? 0),
                    Convert.ToDecimal(txtOdenecekihbarTazminati.EditValue ?? 0),
                   Convert.ToInt32(txtKidemToplamGun.EditValue ?? 0),
                   Convert.ToInt32(txtKidemYil.EditValue ?? 0),
                   Convert.ToInt32(txtKidemAy.EditValue ?? 0),
                   Convert.ToInt32(txtKidemGun.EditValue ?? 0),
                   Convert.ToInt32(txtHakettigiihbarGunu.EditValue ?? 0)
               );
                // IbranameRaporOlustur catches its own errors, so Word failures show its message
                // and not this handler's.
                IbranameRaporOlustur(tazminatRaporu);
            }

            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"İbraname raporu oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the document through Word COM automation in a hidden instance. Saving is
        /// optional, and the finally block always closes the document and quits Word.
        /// </summary>
        private void IbranameRaporOlustur(KidemTazminatWinApp.Models.TazminatRapor tazminatRaporu)
        {
            // Both are declared outside the try so that finally can release whatever was created
            // before a later step throws.
            Microsoft.Office.Interop.Word.Application wordApp = null;
            Microsoft.Office.Interop.Word.Document wordDoc = null;

            try
            {
                // Word uygulamasını başlat
                wordApp = new Microsoft.Office.Interop.Word.Application();
                // Word stays hidden, so the user only sees the saved file once it is opened.
                wordApp.Visible = false;

                // Yeni bir Word dokümanı oluştur
                wordDoc = wordApp.Documents.Add();

                // Dokümanın genel ayarları
                wordDoc.PageSetup.Orientation = Microsoft.Office.Interop.Word.WdOrientation.wdOrientPortrait;
                // Margins are in points, and one inch is 72 points: 1 in gives 72 and 1.5 in gives
                // 108 on the left.
                wordDoc.PageSetup.TopMargin = wordApp.InchesToPoints(1);
                wordDoc.PageSetup.BottomMargin = wordApp.InchesToPoints(1);
                wordDoc.PageSetup.LeftMargin = wordApp.InchesToPoints(1.5f);
                wordDoc.PageSetup.RightMargin = wordApp.InchesToPoints(1);

                // İBRANAME Başlığı
                var paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = "İBRANAME";
                paragraph.Range.Font.Bold = 1;
                paragraph.Range.Font.Size = 16;
                paragraph.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                // Paragraphs.Add appends at the end of the document. The paragraph break added
                // here keeps the next block's text out of this heading's formatting.
                paragraph.Range.InsertParagraphAfter();

                // Çalışan Bilgileri
                paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = $"Ben, {tazminatRaporu.CalisanAdi}, {tazminatRaporu.TCKimlikNo} T.C. Kimlik Numaralı şahıs olarak " +
                    string.Format("{0} şirketinde {1:dd.MM.yyyy} tarihinden ",
                    tazminatRaporu.IsverenUnvan, tazminatRaporu.IseGirisTarihi) +
                    string.Format("{0:dd.MM.yyyy} tarihine kadar çalıştım.\n", tazminatRaporu.IstenCikisTarihi) +
                    "İş Akdimin Sona Erme Gerekçesi: İşveren Tarafından Fesih";
                paragraph.Range.Font.Size = 12;
                paragraph.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                paragraph.Range.InsertParagraphAfter();

                // Tablo başlığı
                paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = "Çalışan Bilgileri:";
                paragraph.Range.Font.Bold = 1;
                // Tables.Add replaces its range. Collapsing it to the end makes the table follow
                // the heading text instead of overwriting it.
                var range = paragraph.Range;
                range.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);

                // Tablo oluştur
                var table = wordDoc.Tables.Add(range, 6, 2);
                table.Borders.Enable = 1;
                // Two 3-inch columns make 6 in (432 points) in total.
                table.Columns[1].Width = wordApp.InchesToPoints(3);
                table.Columns[2].Width = wordApp.InchesToPoints(3);

                // Tablo içeriği
                table.Cell(1, 1).Range.Text = "Çalışanın Adı Soyadı";
                table.Cell(1, 2).Range.Text = tazminatRaporu.CalisanAdi;

                table.Cell(2, 1).Range.Text = "T.C. Kimlik No";
                table.Cell(2, 2).Range.Text = tazminatRaporu.TCKimlikNo;

                table.Cell(3, 1).Range.Text = "İşe Giriş Tarihi";
                table.Cell(3, 2).Range.Text = tazminatRaporu.IseGirisTarihi.ToString("dd.MM.yyyy");

                table.Cell(4, 1).Range.Text = "İşten Çıkış Tarihi";
                table.Cell(4, 2).Range.Text = tazminatRaporu.IstenCikisTarihi.ToString("dd.MM.yyyy");

                // The span includes the time of day, and Days truncates it. If the exit date is
                // before the entry date it is negative.
                TimeSpan calismaSuresi = tazminatRaporu.IstenCikisTarihi - tazminatRaporu.IseGirisTarihi;
                table.Cell(5, 1).Range.Text = "Toplam Çalışma Süresi";
                // Years are days divided by 365.25, a leap-year average: 3652 days gives 10.0.
                table.Cell(5, 2).Range.Text = string.Format("{0} gün ({1:N1} yıl)",
                    calismaSuresi.Days, calismaSuresi.Days / 365.25);

                table.Cell(6, 1).Range.Text = "Fesih Nedeni";
                // The termination reason is fixed text, matching the sentence in the employee
                // paragraph.
                table.Cell(6, 2).Range.Text = "İşveren Tarafından Fesih";

                // Alacaklar tablosu
                paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = "Alacaklarımın Detayı:";
                paragraph.Range.Font.Bold = 1;
                range = paragraph.Range;
                range.Collapse(Microsoft.Office.Interop.Word.WdCollapseDirection.wdCollapseEnd);

                var alacaklarTable = wordDoc.Tables.Add(range, 5, 2);
                alacaklarTable.Borders.Enable = 1;
                alacaklarTable.Columns[1].Width = wordApp.InchesToPoints(3);
                alacaklarTable.Columns[2].Width = wordApp.InchesToPoints(3);

                alacaklarTable.Cell(1, 1).Range.Text = "Son Aylık Brüt Ücret";
                // N2 uses the current culture. Under Turkish settings 121522.64 prints as
                // "121.522,64".
                alacaklarTable.Cell(1, 2).Range.Text = tazminatRaporu.BrutMaas.ToString("N2") + " TL";

                alacaklarTable.Cell(2, 1).Range.Text = "Kıdem Tazminatı";
                // This row shows the net kıdem amount after stamp duty, not the gross.
                alacaklarTable.Cell(2, 2).Range.Text = tazminatRaporu.NetKidemTazminati.ToString("N2") + " TL";

                alacaklarTable.Cell(3, 1).Range.Text = "İhbar Tazminatı";
                alacaklarTable.Cell(3, 2).Range.Text = tazminatRaporu.NetIhbarTazminati.ToString("N2") + " TL";

                alacaklarTable.Cell(4, 1).Range.Text = "Vergi ve Kesintiler Toplamı";
                alacaklarTable.Cell(4, 2).Range.Text = tazminatRaporu.ToplamVergiKesintisi.ToString("N2") + " TL";

                alacaklarTable.Cell(5, 1).Range.Text = "Toplam Net Tazminat";
                alacaklarTable.Cell(5, 2).Range.Text = tazminatRaporu.GenelToplamNetTazminat.ToString("N2") + " TL";

                // Alt bilgi
                paragraph = wordDoc.Content.Paragraphs.Add();
                // The report date is the day of printing, not the exit date.
                paragraph.Range.Text = $"İş bu ibranamede, iş akdimin sona ermesi nedeniyle almış olduğum hakları tam ve eksiksiz olarak aldığımı beyan ederim ve {tazminatRaporu.IsverenUnvan} Unvanlı Şirketinizi ibra ederim. (Rapor Tarihi: {DateTime.Now:dd.MM.yyyy})";
                paragraph.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
                paragraph.Range.Font.Size = 12;
                paragraph.Range.InsertParagraphAfter();

                // İmza alanı
                paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = tazminatRaporu.CalisanAdi;
                paragraph.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                paragraph = wordDoc.Content.Paragraphs.Add();
                paragraph.Range.Text = "İmza:";
                paragraph.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;

                // Dosyayı kaydetmek için kullanıcıdan yer seç
                using (var saveDialog = new System.Windows.Forms.SaveFileDialog())
                {
                    saveDialog.Filter = "Word Dosyası|*.docx";
                    saveDialog.Title = "İbraname Raporu";
                    // The timestamp to the second gives repeated saves distinct default names.
                    saveDialog.FileName = $"Ibraname_Raporu_{DateTime.Now:yyyyMMddHHmmss}.docx";
                    // On Cancel nothing is saved, and finally still closes the document without a
                    // prompt.
                    if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        wordDoc.SaveAs2(saveDialog.FileName);
                        // The success message comes before the file is opened. If opening fails,
                        // an error message follows it.
                        DevExpress.XtraEditors.XtraMessageBox.Show("İbraname Raporu başarıyla oluşturuldu.", "Bilgi",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Dosyayı otomatik olarak aç
                        System.Diagnostics.Process.Start(saveDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Temizlik
                if (wordDoc != null)
                {
                    // Closed without saving, so a hidden Word never waits on its save prompt.
                    wordDoc.Close(Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges);
                    // Releasing the runtime callable wrapper lets the Word process exit.
                    // IsComObject guards against a non-COM object.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wordDoc)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wordDoc);
                }
                if (wordApp != null)
                {
                    // Word must quit before its wrapper is released; releasing first would leave
                    // the call without a target.
                    wordApp.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wordApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wordApp);
                }
                // Paragraph, range and table wrappers are never released one by one. Collecting
                // and running finalizers frees them so Word can end.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

 
        /// <summary>
        /// The kıdem preview needs only a positive kıdem amount; ihbar may be zero.
        /// </summary>
        private void btnToolStripDevexpressKidemRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                decimal hesaplananKidemTazminati = Convert.ToDecimal(txtHesaplananKidemTazminati.EditValue ?? 0);
                if (hesaplananKidemTazminati <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var tazminatRaporu = new KidemTazminatWinApp.Models.TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0)
                };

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
                // ShowPreviewDialog is modal, so the report is disposed only after the preview
                // window closes.
                using (var report = new KıdemTazminatWinApp.Reports.XtraReports.KidemTazminatiRapor())
                {
                    report.LoadData(tazminatRaporu);
                    report.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The ihbar preview needs only a positive ihbar amount; kıdem may be zero.
        /// </summary>
        private void btnToolStripDevexpressIhbarRaporla_Click(object sender, EventArgs e)
        {
            try
            {
                decimal hesaplananIhbarTazminati = Convert.ToDecimal(txtHesaplananIhbarTazminati.EditValue ?? 0);
                if (hesaplananIhbarTazminati <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Önce hesaplama yapınız!", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var tazminatRaporu = new KidemTazminatWinApp.Models.TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0),
                };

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

                using (var report = new KıdemTazminatWinApp.Reports.XtraReports.IhbarTazminatiRapor())
                {
                    report.LoadData(tazminatRaporu);
                    report.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// No calculation check is made here, so empty fields reach the notice as zeros.
        /// </summary>
        private void btnToolStripFesihBildirimiDevexpressRapor_Click(object sender, EventArgs e)
        {
            try
            {
                var tazminatRaporu = new KidemTazminatWinApp.Models.TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0)
                };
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
                using (var report = new FesihBildirimRapor())
                {
                    report.LoadData(tazminatRaporu);
                    report.ShowPreviewDialog();
                }
               
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// As with the termination notice, no calculation check is made, so the release previews
        /// even with zero amounts.
        /// </summary>
        private void btnToolStripibranameDevexpressRapor_Click(object sender,EventArgs e)
        {
            try
            {
                var tazminatRaporu = new KidemTazminatWinApp.Models.TazminatRapor(iniAyarlari)
                {
                    IseGirisTarihi = dtPGirisTarihi.DateTime,
                    IstenCikisTarihi = dtPCikisTarihi.DateTime,
                    BrutMaas = Convert.ToDecimal(txtToplamBrutUcret.EditValue ?? 0)
                };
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
                using (var report = new IbranameRapor())
                {
                    report.LoadData(tazminatRaporu);
                    report.ShowPreviewDialog();
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Rapor oluşturulurken hata oluştu: {ex.Message}", "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
