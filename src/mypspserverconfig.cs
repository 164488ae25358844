/*
 * Shows MyPAPServer.ini from the install folder's mypapserverhome folder as read-only text when
 * the window loads.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyPAPServer
{
    public partial class mypspserverconfig : Form
    {
        public mypspserverconfig()
        {
            InitializeComponent();
        }

        private void mypspserverconfig_Load(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = File.ReadAllText(Application.StartupPath + @"\mypapserverhome\MyPAPServer.ini");
            }
            catch (Exception xx)
            {
                // A read failure puts the exception message in the box, so the window still opens.
                textBox1.Text = xx.Message;
            }
        }
    }
}
