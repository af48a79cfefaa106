/*
 * Opens the main window and checks what startup produces: defaults written to Parametre.ini, the
 * status-bar version, and an advert banner that changes by itself and answers a click with exactly
 * one message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KidemTazminatWinApp.Forms;
using Xunit;

namespace KidemTazminat.Tests
{
    public class BaslangicTestleri : TestOrtami
    {
        [Fact]
        public void AnaPencereVarsayilanAyarlariYazarSurumuVeDonenReklamiGosterir()
        {
            var form = AnaPencereAc();

            string ini = File.ReadAllText(IniYolu);
            Assert.Contains("DamgaVergisiOrani=7,59", ini);
            Assert.Contains("KidemTazminatTavan=46655,43", ini);
            Assert.Contains("37=56", ini);
            Assert.Equal("v1.1.0.2", Alan<ToolStripStatusLabel>(form, "toolStripStatusLabelVersiyon").Text);

            // The banner picks a new text and colours every 5 s.
            var reklam = (LabelControl)Alan<AdBanner>(form, "adBanner").Controls[0];
            // Joining the text and both colours into one key means a change in any one of them
            // counts.
            string ilk = reklam.Text + reklam.ForeColor + reklam.Parent.BackColor;
            var sure = Stopwatch.StartNew();
            // DoEvents lets the banner's timer fire. The 12 s cap, over twice its period, ends the
            // wait if nothing changes.
            while (reklam.Text + reklam.ForeColor + reklam.Parent.BackColor == ilk && sure.ElapsedMilliseconds < 12000)
                Application.DoEvents();
            Assert.NotEqual(ilk, reklam.Text + reklam.ForeColor + reklam.Parent.BackColor);

            // OnClick is protected, so reflection raises Click the way a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reklam, new object[] { EventArgs.Empty });
            Assert.Contains("destek@yazilim.example", Assert.Single(Diyaloglar.Mesajlar));
        }
    }
}
