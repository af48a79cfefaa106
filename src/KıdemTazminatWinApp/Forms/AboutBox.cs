using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace KıdemTazminatWinApp.Forms
{
    /// <summary>
    /// Shows the program's title, version, company, copyright and description, all read from the
    /// assembly's attributes.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Text = "Hakkında";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 230);

            // A missing attribute gives null through ?., and the label then shows nothing.
            SatirEkle("lblBaslik", assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title, 15, 25).Font = new Font(Font, FontStyle.Bold);
            SatirEkle("lblSurum", "Sürüm " + assembly.GetName().Version, 50, 20);
            SatirEkle("lblSirket", assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company, 75, 20);
            SatirEkle("lblTelif", assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright, 100, 20);
            // The description label is 55 px high so that a longer text can wrap over several
            // lines.
            SatirEkle("lblAciklama", assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description, 125, 55);

            Button btnTamam = new Button
            {
                Name = "btnTamam",
                Text = "Tamam",
                DialogResult = DialogResult.OK,
                Location = new Point(340, 190),
                Size = new Size(85, 28)
            };
            Controls.Add(btnTamam);
            AcceptButton = btnTamam;
            // The same button is both accept and cancel, so Enter and Escape each close the box
            // with OK.
            CancelButton = btnTamam;
        }

        private Label SatirEkle(string ad, string metin, int y, int yukseklik)
        {
            Label label = new Label { Name = ad, Text = metin, Location = new Point(15, y), Size = new Size(410, yukseklik) };
            Controls.Add(label);
            return label;
        }
    }
}
