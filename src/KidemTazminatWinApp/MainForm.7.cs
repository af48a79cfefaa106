using System.Windows.Forms;

namespace KidemTazminatWinApp
{
    public partial class MainForm : Form
    {
    }
}
