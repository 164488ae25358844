/*
 * Hosts an ASP.NET application behind an HttpListener and edits dotnet.conf, whose three lines
 * give that application's folder, port and virtual root. The settings window loads dotnet.conf
 * into the text boxes on Load and writes them back on Save. Startx takes its values from those
 * same text boxes, so they must hold the settings before it is called. It copies this assembly
 * into the application's bin folder, creates the ASP.NET host and starts listening, and a
 * background thread passes each request to Serve; Stopx closes the listener, which ends that loop.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Windows.Forms;

namespace MyPAPServer
{
    /// <summary>
    /// The ASP.NET server (Startx, Stopx) and, when shown, the settings window for dotnet.conf.
    /// </summary>
    public partial class MypapserverDotnet : Form
    {
        /// <summary>
        /// The listener from the last Startx, kept for Stopx; Serve holds its own reference, so a
        /// later Startx doesn't change which listener an older loop checks.
        /// </summary>
        private HttpListener listener;

        public MypapserverDotnet()
        {
            InitializeComponent();
        }

        public void Startx()
        {
            // A relative application folder is taken from the install folder.
            string dir = Path.Combine(Application.StartupPath, appDirTextBox.Text);
            string vroot = vrootTextBox.Text;
            // ASP.NET loads the host type from the application's bin folder.
            string exe = typeof(AspHost).Assembly.Location;
            Directory.CreateDirectory(dir + @"\bin");
            // Overwrite is on, so a later start replaces the copy left by an earlier one.
            File.Copy(exe, dir + @"\bin\" + Path.GetFileName(exe), true);
            // AspHost runs in a new application domain rooted at dir; the returned object is a
            // proxy, so each ProcessRequest call crosses domains.
            AspHost host = (AspHost)ApplicationHost.CreateApplicationHost(typeof(AspHost), vroot, dir);

            browseLink.Text = "http://localhost:" + portTextBox.Text + vroot;
            HttpListener running = new HttpListener();
            running.Prefixes.Add(browseLink.Text.TrimEnd('/') + "/");
            running.Start();
            listener = running;
            // A background thread doesn't keep the process alive after the forms close.
            new Thread(() => Serve(running, host, vroot)) { IsBackground = true }.Start();
        }

        public void Stopx()
        {
            listener.Close();
        }

        private static void Serve(HttpListener running, AspHost host, string vroot)
        {
            // Closing the listener makes GetContext throw and IsListening false, so the catch
            // takes that throw and the loop ends.
            while (running.IsListening)
            {
                try
                {
                    HttpListenerContext context = running.GetContext();
                    // With root /app and path /app/Default.aspx the page is Default.aspx; with
                    // root "/" the trimmed root is empty and only the leading slash goes.
                    string page = context.Request.Url.AbsolutePath.Substring(vroot.TrimEnd('/').Length).TrimStart('/');
                    if (page == "")
                        page = "Default.aspx";
                    // The query loses its question mark, so ?name=X becomes name=X; the whole page
                    // is rendered to a string before any byte is sent.
                    byte[] body = Encoding.UTF8.GetBytes(host.ProcessRequest(page, context.Request.Url.Query.TrimStart('?')));
                    context.Response.ContentType = "text/html; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                    // Stopx closed the listener, or the client went away.
                }
            }
        }

        private void MypapserverDotnet_Load(object sender, EventArgs e)
        {
            try
            {
                string[] lines = File.ReadAllLines(Application.StartupPath + @"\mypapserverconf_files\dotnet.conf");
                appDirTextBox.Text = lines[0];
                portTextBox.Text = lines[1];
                vrootTextBox.Text = lines[2];
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message, "MyPAPServer Dot Net");
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the three values in the order Load reads them.
                File.WriteAllLines(Application.StartupPath + @"\mypapserverconf_files\dotnet.conf",
                    new string[] { appDirTextBox.Text, portTextBox.Text, vrootTextBox.Text });
                Close();
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.Message, "MyPAPServer Dot Net");
            }
        }
    }

    /// <summary>
    /// Runs in the ASP.NET application domain and answers one request at a time.
    /// </summary>
    public class AspHost : MarshalByRefObject
    {
        public string ProcessRequest(string page, string query)
        {
            using (StringWriter writer = new StringWriter())
            {
                HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, writer));
                return writer.ToString();
            }
        }

        /// <summary>
        /// A null lease keeps the host object alive however long requests are apart, so the proxy
        /// stays usable.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
