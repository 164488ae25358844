/*
 * Edits prot.conf under the install folder as free text: Load fills the box with the whole file,
 * and Save writes the box back and closes the window.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MyPAPServer
{
    public partial class prot : Form
    {
        public prot()
        {
            InitializeComponent();
        }

        private void prot_Load(object sender, EventArgs e)
        {
            try
            {
                textBox1.Text = File.ReadAllText(Application.StartupPath + @"\mypapserverconf_files\pro\prot.conf");
            }
            catch (Exception xx)
            {
                // A read failure leaves the box empty and shows why.
                MessageBox.Show(xx.Message, "MyPAPServer Port");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is written exactly as typed, so line breaks stay as the user left them;
                // on failure the window stays open with the message shown.
                File.WriteAllText(Application.StartupPath + @"\mypapserverconf_files\pro\prot.conf", textBox1.Text);
                Close();
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message, "MyPAPServer Port");
            }
        }
    }
}
