using System.Reflection;
using System.Windows.Forms;

namespace MyPAPServer
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            // InitializeComponent creates the labels, so it runs first. Each attribute read here
            // must be set on the assembly.
            Assembly assembly = Assembly.GetExecutingAssembly();
            this.labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
            this.labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
