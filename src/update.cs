using System.Reflection;
using System.Windows.Forms;

namespace MyPAPServer
{
    /// <summary>
    /// Shows the installed version. There is no update service to ask.
    /// </summary>
    public partial class update : Form
    {
        public update()
        {
            InitializeComponent();
            label1.Text = "Installed version: " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
