/*
 * Main window and tray controller for a local Apache, MySQL and embedded .NET web server bundle.
 * On load it makes sure the hosts file has a "#mypapserver" marker, kills any running apache,
 * mysqld and httpd processes, and rebuilds httpd.conf, php.ini and my.ini from templates in
 * mypapserverconf_files by replacing X{path} with the startup folder. It then starts mysqld and
 * apache, records the templates' last-write times in GlobalVar, writes sample scripts and rewrites
 * the hosts entries below the marker. timer1 (4 s) reruns the whole kill, rebuild and restart
 * sequence whenever a template's write time changes; timer2 and timer3 (3 s each) watch for the
 * apache and mysqld processes and ask whether to restart one that has gone. Whether a server is
 * running is held only in menu item text ("Apache Stop", "MySql Stop", "Dot Net Stop") and in
 * which of the two tray icons is visible. Errors go into textBox1 as UTC-stamped lines instead of
 * being thrown.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MyPAPServer.Properties;

namespace MyPAPServer
{
    public partial class Form3 : Form
    {
        #region dot net disable var
        /// <summary>
        /// The one instance that actually runs the .NET server for the form's lifetime; the Dot Net
        /// Start item fills its text boxes and calls Startx or Stopx on it, and the Local Web &gt;
        /// Dot Net item opens its browseLink text.
        /// </summary>
        MypapserverDotnet dotnetServer = new MypapserverDotnet();        

        #endregion dot net disable var

        /// <summary>
        /// These three are set from the first three lines of dotnet.conf each time the Dot Net
        /// Start item is clicked, and are copied into dotnetServer only when it is being started.
        /// </summary>
        private static string _portString;
        private static string _virtRoot;
        private static string _appDir;

        /// <summary>
        /// SendMessage and ReleaseCapture are used only by panel1_MouseDown, to let the user drag
        /// this borderless window by its top panel.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// WM_NCLBUTTONDOWN with HT_CAPTION tells Windows the left button went down on a title bar,
        /// so the system runs its own window-move loop; the form has FormBorderStyle None and no
        /// title bar of its own.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;



        /// <summary>
        /// Writes a Perl CGI test page into www whose shebang points at the bundled perl under
        /// addon\pl\bin; StreamWriter(path) truncates, so the file is rebuilt on every load.
        /// </summary>
        public void pl()
        {
            using (StreamWriter cd = new StreamWriter(Application.StartupPath + @"\www\pl.pl"))
            {
                cd.WriteLine(@"#!" + Application.StartupPath + @"\addon\pl\bin\perl.exe -w");
                cd.WriteLine(@"use strict;");
                cd.WriteLine(@"use warnings;");
                cd.WriteLine(@"$|=1;");
                // In a verbatim string a doubled quote becomes one, so the script gets print
                // "Content-Type: text/html\n\n"; the blank line ends the CGI header before the
                // sorted environment variables are printed.
                cd.WriteLine(@"print ""Content-Type: text/html\n\n"";");
                cd.WriteLine(@"foreach my $var (sort keys %ENV) {");
                cd.WriteLine(@"print $var . ""="" . $ENV{$var} . ""<br>\n"";");
                cd.WriteLine(@"}");
            }
        }
        /// <summary>
        /// Same shebang as pl; the script answers with only a header and the text OK, which is
        /// enough to confirm CGI execution works.
        /// </summary>
        public void cgi()
        {
            using (StreamWriter cd = new StreamWriter(Application.StartupPath + @"\www\cgi.cgi"))
            {
                cd.WriteLine(@"#!" + Application.StartupPath + @"\addon\pl\bin\perl.exe -w");
                cd.WriteLine(@"print ""Content-Type: text/html\n\n"";");
                cd.WriteLine(@"print ""OK"";");
                cd.WriteLine();
            }

        }
        /// <summary>
        /// Writes a Python test page run by the bundled addon\py\python.exe; the bare print line
        /// emits the empty line that ends the CGI header.
        /// </summary>
        public void py()
        {
            using (StreamWriter cd = new StreamWriter(Application.StartupPath + @"\www\py.py"))
            {
                cd.WriteLine(@"#!" + Application.StartupPath + @"\addon\py\python.exe");
                cd.WriteLine(@"print ""Content-Type: text/html""");
                cd.WriteLine(@"print");
                cd.WriteLine(@"print """"""\");
                cd.WriteLine(@"<html><body>");
                cd.WriteLine(@"<h1>Ok</h1>");
                cd.WriteLine(@"</body></html>");
                cd.WriteLine(@"""""""");

            }
        }
        /// <summary>
        /// Rewritten on every load, so OldRunningPath always records the folder the program was
        /// last started from.
        /// </summary>
        public void mypapserver_conf()
        {
            using (StreamWriter cd = new StreamWriter(Application.StartupPath + @"\mypapserverhome\MyPAPServer.ini"))
            {
                cd.WriteLine(@"[MyPAPServer]");
                cd.WriteLine(@"Version=1.0.0.1");
                cd.WriteLine(@"LangAdmin=en");
                cd.WriteLine(@"OldRunningPath=" + Application.StartupPath);
                cd.WriteLine(@"develop By MyPAPServer && Sam Porter");
            }

        }

        /// <summary>
        /// The incoming argument is overwritten at once, so the result depends only on
        /// Environment.SystemDirectory.
        /// </summary>
        public string windirs(string path)
        {
            path = Environment.SystemDirectory;

            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                path += Path.DirectorySeparatorChar;

            //configr
            path += @"\drivers\etc\hosts";
            return path;
        }


        /// <summary>
        /// Makes sure the hosts file holds a marker line, leaving the file alone when one is
        /// already there; domainname later rewrites everything below that marker. Read and write
        /// failures are logged and end the method.
        /// </summary>
        private void dnsfilecheck()
        {
            // Example: SystemDirectory C:\Windows\system32 gives
            // C:\Windows\system32\drivers\etc\hosts; the EndsWith check adds a separator only when
            // one is missing.
            string fn = Environment.SystemDirectory;

            if (!fn.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fn += Path.DirectorySeparatorChar;

            //configr
            fn += @"drivers\etc\hosts";

            int counter = 0;
            bool markerFound = false;
            string line, final = "";
            //verify mypapserver
            StreamReader file;
            // A hosts file that is missing or can't be opened is logged and left untouched.
            try
            {
                file = new StreamReader(fn);
            }
            catch (Exception jj)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + "Exception: dnsfilecheck verify" + jj.Message + " \r\n";
                return;
            }

            // The loop stops at the first line that holds "#mypapserver", as domainname writes
            // its entries below the marker. An empty hosts file leaves markerFound false.
            while ((line = file.ReadLine()) != null)
            {
                // Contains is looser than the exact match used in the copy loops: a line such as
                // "#mypapserver old" counts as present here, so no marker is added, yet the later
                // copy loops won't stop at it.
                if (line.Contains("#mypapserver"))
                {
                    markerFound = true;
                    break;
                }
                else
                {
                    markerFound = false;
                }
                counter++;
            }
            file.Close();
            if (markerFound == false)
            {
                //first read file
                try
                {
                    // Open the text file using a stream reader.
                    file = new StreamReader(fn);

                    line = file.ReadLine();
                    // Because the Contains scan found no marker, this loop normally reaches the
                    // end of the file and copies every line.
                    while (line != "#mypapserver" && line != null)
                    {
                        final = final + line + "\r\n";
                        line = file.ReadLine();
                    }
                    file.Close();
                }
                catch (Exception jj)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + "Exception: dnsfilecheck read" + jj.Message;
                    return;

                }

                //first enter file
                try
                {
                    // Writing under the system folder needs administrator rights; a failure here
                    // is logged and not rethrown.
                    using (StreamWriter file2 = new StreamWriter(fn))
                    {
                        file2.Write(final);
                        file2.WriteLine("#mypapserver");
                    }

                }
                catch (Exception jj)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + "Exception: dnsfilecheck rewrite" + jj.Message;
                }
            }

        }

        private void domainname()
        {

            string fn = Environment.SystemDirectory;
            string line, final = "";
            if (!fn.EndsWith(Path.DirectorySeparatorChar.ToString()))
                fn += Path.DirectorySeparatorChar;

            //configr
            fn += @"drivers\etc\hosts";
            //first read file
            try
            {

                StreamReader file = new StreamReader(fn);

                line = file.ReadLine();
                while (line != "#mypapserver" && line != null)
                {
                    final = final + line + "\r\n";
                    line = file.ReadLine();
                }
                final = final + "#mypapserver\r\n";
                file.Close();
            }
            catch (Exception jj)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + "Exception: domainname read" + jj.Message + " DNS \r\n";
                // Without what stands above the marker, a rewrite would lose the user's entries.
                return;

            }

            //first enter file
            try
            {
                // The template is read line by line as plain text despite its extension; a missing
                // template is caught below before the hosts file is opened for writing.
                StreamReader file = new StreamReader(Application.StartupPath + @"\mypapserverconf_files\dnssrvic.dll");

                line = file.ReadLine();
                while (line != null)
                {
                    final = final + line + "\r\n";
                    line = file.ReadLine();
                }
                file.Close();

                // line is null once the loop ends, and adding null to a string adds nothing, so
                // final is unchanged here.
                final = final + line;
                // StreamWriter(fn) truncates the hosts file, so final must already hold the kept
                // top part, the marker and the template lines.
                using (StreamWriter file2 =
                        new StreamWriter(fn))
                {
                    file2.Write(final);
                }
            }
            catch (Exception jj)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + "Exception: domainname read rewrite" + jj.Message + " DNS \r\n";

            }
        }

        /// <summary>
        /// Only the controls are built here; all server start-up work happens in Form3_Load.
        /// </summary>
        public Form3()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Kills every process named apache, mysqld or httpd, whether or not this program started
        /// it. ProcessName is read directly, so a process that exits mid-loop throws into the same
        /// catch as a refused Kill; each error is logged and the loop moves on to the next process.
        /// </summary>
        private void clineapplication()
        {
            Process[] processlist = Process.GetProcesses();
            foreach (Process process in processlist)
            {
                try
                {
                    if (process.ProcessName == "apache")
                    {
                        process.Kill();

                    }
                    if (process.ProcessName == "mysqld")
                    {
                        process.Kill();

                    }
                    //httpd.exe
                    if (process.ProcessName == "httpd")
                    {
                        process.Kill();

                    }
                }
                catch (Exception e)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " \r\n";
                }


            }
        }


        // Under Mono a process that ended since GetProcesses throws for its name: it counts as another name.
        private static string processname(Process process)
        {
            try
            {
                return process.ProcessName;
            }
            catch (InvalidOperationException)
            {
                // An empty name never equals "apache", "mysqld" or "MyPAPServerc", so callers
                // simply skip that process.
                return "";
            }
        }

        /// <summary>
        /// Regenerates apache\conf\httpd.conf from the template, with a fixed comment line first
        /// and each X{path} replaced by the startup path in backslash form, e.g. "X{path}\www"
        /// becomes "D:\srv\www" when run from D:\srv.
        /// </summary>
        private void app()
        {

            try
            {
                using (StreamReader sr1 = new StreamReader(Application.StartupPath + @"\mypapserverconf_files\httpd.conf"))
                {
                    string line1;

                    StreamWriter sw1 = new StreamWriter(Application.StartupPath + @"\apache\conf\httpd.conf");
                    sw1.WriteLine("#sam porter");

                    while ((line1 = sr1.ReadLine()) != null)
                    {

                        // Unlike configr, the path keeps its backslashes in httpd.conf.
                        sw1.WriteLine(line1.Replace(@"X{path}", Application.StartupPath));
                    }
                    sw1.Close();

                    sr1.Close();

                }
            }
            catch (Exception e)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " apache \r\n";

            }



        }



        /// <summary>
        /// Regenerates apache\php.ini and mysql\my.ini from their templates, replacing X{path} with
        /// the startup path in forward-slash form. Each file has its own try, so a failure with
        /// php.ini is logged and my.ini is still written.
        /// </summary>
        private void configr()
        {
            try
            {

                //php
                using (StreamReader sr1 = new StreamReader(Application.StartupPath + @"\mypapserverconf_files\php.ini"))
                {
                    string line1;

                    StreamWriter sw1 = new StreamWriter(Application.StartupPath + @"\apache\php.ini");
                    // Example: D:\srv\app becomes D:/srv/app, so "X{path}/mysql/data" turns into
                    // "D:/srv/app/mysql/data".
                    string slashedPath = Application.StartupPath.Replace(@"\", @"/");
                    while ((line1 = sr1.ReadLine()) != null)
                    {

                        sw1.WriteLine(line1.Replace(@"X{path}", slashedPath));
                    }
                    sw1.Close();

                    sr1.Close();

                }
            }
            catch (Exception e)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " php \r\n";

            }
            // Separate from the php.ini try above, so one template failing does not stop the
            // other.
            try
            {
                //mysql
                using (StreamReader sr2 = new StreamReader(Application.StartupPath + @"\mypapserverconf_files\my.ini"))
                {
                    string line2;

                    StreamWriter sw2 = new StreamWriter(Application.StartupPath + @"\mysql\my.ini");

                    string slashedPath = Application.StartupPath.Replace(@"\", @"/");
                    while ((line2 = sr2.ReadLine()) != null)
                    {

                        sw2.WriteLine(line2.Replace(@"X{path}", slashedPath));
                    }
                    sw2.Close();
                    sr2.Close();
                }



            }
            catch (Exception e)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " mysql \r\n";

            }
        }
        /// <summary>
        /// Starts the bundled mysqld.exe hidden and does not wait for it; the Process object is not
        /// kept, so later checks find mysqld by name. On success the menu text becomes "MySql
        /// Stop", which mySqlStratToolStripMenuItem_Click tests, and the timer3 watchdog is
        /// switched on. If Start throws, for instance because the exe is missing, the UI is left as
        /// it was.
        /// </summary>
        private void mysqlStrat()
        {
            try
            {
                Process process3 = new Process();
                process3.StartInfo.FileName = Application.StartupPath + @"\mysql\bin\mysqld.exe";
                process3.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process3.Start();
                mySqlStratToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                pictureBox3.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                mySqlStratToolStripMenuItem.Text = "MySql Stop";
                timer3.Enabled = true;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " MySql Start \r\n";

            }
            catch (Exception e)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " MySql \r\n";

            }
        }

        /// <summary>
        /// Same pattern as mysqlStrat for apache.exe: on success the menu text becomes "Apache
        /// Stop" for apacheStartToolStripMenuItem_Click to test, and the timer2 watchdog is turned
        /// on.
        /// </summary>
        public void AppStrat()
        {
            try
            {
                Process process2 = new Process();
                process2.StartInfo.FileName = Application.StartupPath + @"\apache\bin\apache.exe";
                process2.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process2.Start();
                apacheStartToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                pictureBox2.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                apacheStartToolStripMenuItem.Text = "Apache Stop";
                timer2.Enabled = true;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " Apache Start\r\n";

            }
            catch (Exception e)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " apache \r\n";

            }
        }




        /// <summary>
        /// Stores the templates' write times as the baseline that testfile compares against; it
        /// runs after each full restart so timer1 doesn't take the current files for a change.
        /// </summary>
        public void getinformation()
        {
            //file0
            try
            {
                // For a missing file GetLastWriteTime returns a fixed default time instead of
                // throwing, so an absent template keeps the same time on every check and only its
                // later creation registers as a change.
                DateTime dt1 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\httpd.conf");
                DateTime dt2 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\php.ini");
                DateTime dt3 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\my.ini");
                DateTime dt4 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\dnssrvic.dll");

                //upadate date file
                GlobalVar.app = dt1;
                GlobalVar.php = dt2;
                GlobalVar.mys = dt3;
                GlobalVar.domain = dt4;

            }
            catch (Exception e)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + e.Message + " \r\n";

            }
        }
        /// <summary>
        /// The order matters: the marker check runs before domainname, which rewrites below the
        /// marker; old server processes are killed before new ones start, so only the fresh
        /// instances remain; configs are generated before the servers read them; getinformation
        /// runs after the start so timer1 begins from the current template times.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {

            //run form eny time
            notifyIcon1.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\n Mypapserver Star", ToolTipIcon.Info);
            // The designer makes both tray icons visible; hiding notifyIcon2 leaves one icon. From
            // here on, notifyIcon1 stands for running and notifyIcon2 for stopped, and the
            // handlers below swap them.
            notifyIcon2.Visible = false;
            dnsfilecheck();
            mypapserver_conf();
            clineapplication();
            configr();
            app();

            mysqlStrat();
            AppStrat();
            getinformation();
            // The browse link stays disabled until the Dot Net Start item has started
            // dotnetServer.
            dotNetToolStripMenuItem1.Enabled = false;
            //pl
            pl();
            // pl just above, cgi and py overwrite their sample scripts in www on every load;
            // domainname comes last, after dnsfilecheck has placed the marker.
            cgi();
            py();
            domainname();
        }



        /// <summary>
        /// Hides the window only; the servers and timers keep running, and a double-click on
        /// notifyIcon1 or the Show Status item shows it again.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Only notifyIcon1 has this handler, so while notifyIcon2 is the visible icon the window
        /// can be brought back only through the context menu.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Form3_FormClosing asks the question.
            Close();

        }

        private void showStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Each click opens a new window instance; nothing stops several being open at once.
        /// </summary>
        private void portToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prot portWindow = new prot();
            portWindow.Show();

        }

        /// <summary>
        /// Process.Start with a URL hands it to the default browser through the shell; a failure is
        /// logged, not shown.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://helpdesk.example/help/mypapserver/");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }

        }

        private void administrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamReader sr = new StreamReader(
                Application.StartupPath + @"\mypapserverconf_files\pro\prot.conf"))
                {

                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {

                        Process.Start("http://" + line + "/mypapserverhome");
                    }

                }

            }
            catch (Exception xx)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " Admin \r\n";

            }

        }

        /// <summary>
        /// Passing a folder path to Process.Start opens it in Explorer through the shell.
        /// </summary>
        private void pHPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\www\");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }

        }

        private void aSPNETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\wwwAsp\");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }
        }

        private void modulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\addons\");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }
        }

        private void traceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\xdebug\trace\");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }
        }

        private void profilerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + @"\xdebug\profiler\");
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " \r\n";

            }

        }

        private void aSPNETSERVERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //read values
            try
            {
                using (StreamReader sr = new StreamReader(
                            Application.StartupPath + @"\mypapserverconf_files\dotnet.conf"))
                {

                    string line;

                    // Holds at most 134 lines; a longer file throws IndexOutOfRangeException,
                    // which the outer catch logs, so the server is neither started nor stopped.
                    string[] readText = new string[134];

                    int i = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        readText[i] = line;
                        i++;


                    }

                    // A file with fewer than three lines leaves the missing entries null.
                    _appDir = readText[0];
                    _portString = readText[1];
                    _virtRoot = readText[2];

                }

                //check status of dot net server
                // Server state is tracked only through the menu text, so the literals here must
                // match the ones set below exactly.
                if (aSPNETSERVERToolStripMenuItem.Text == "Dot Net Start")
                {
                    // The text boxes are filled before Startx, so the server starts with this
                    // click's dotnet.conf values.
                    dotnetServer.appDirTextBox.Text = _appDir;
                    dotnetServer.portTextBox.Text = _portString;
                    dotnetServer.vrootTextBox.Text = _virtRoot;
                    dotnetServer.Startx();
                    dotNetToolStripMenuItem1.Enabled = true;

                    aSPNETSERVERToolStripMenuItem.Text = "Dot Net Stop";
                    aSPNETSERVERToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " Dot Net Server Start \r\n";

                }
                else
                {
                    // Stops the same dotnetServer instance that Startx ran on; the config values
                    // just read are not used on this path.
                    dotnetServer.Stopx();
                    dotNetToolStripMenuItem1.Enabled = false;
                    aSPNETSERVERToolStripMenuItem.Text = "Dot Net Start";
                    aSPNETSERVERToolStripMenuItem.Image = Resources.StatusAnnotations_Blocked_32xLG_color;

                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " Dot Net Server Stop \r\n";

                }
            }

            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + "  \r\n";

            }
        }

        /// <summary>
        /// Same prot.conf format as the Administration item, opening the site root for each host
        /// line.
        /// </summary>
        private void pHPToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamReader sr = new StreamReader(
                            Application.StartupPath + @"\mypapserverconf_files\pro\prot.conf"))
                {

                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {

                        Process.Start("http://" + line + "/");
                    }

                }
            }
            catch (Exception xx)
            {

                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " www \r\n";

            }
        }

        /// <summary>
        /// Repeats the load sequence of killing, regenerating configs and starting both servers,
        /// without touching the hosts file or the sample scripts.
        /// </summary>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clineapplication();
            configr();
            app();
            mysqlStrat();

            AppStrat();
            // Refreshing the baseline here keeps timer1 from reacting to template edits the
            // restart has just applied.
            getinformation();


            //set timer on
            timer2.Enabled = true;

            timer1.Enabled = true;
            timer3.Enabled = true;

            textBox1.Text = textBox1.Text + DateTime.UtcNow + " Server ReStart \r\n";
            // Both servers are treated as running again, so the running icon is shown and the
            // stopped one hidden.
            notifyIcon1.Visible = true;
            notifyIcon2.Visible = false;

            timer2.Enabled = true;
            timer3.Enabled = true;
        }

        /// <summary>
        /// The menu text is the only record of Apache's state, so the literals tested here must
        /// match the ones set in AppStrat and below.
        /// </summary>
        private void apacheStartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (apacheStartToolStripMenuItem.Text == "Apache Stop")
            {
                Process[] processlist = Process.GetProcesses();
                foreach (Process process in processlist)
                {

                    // Every process named apache is killed, not just the one AppStrat started. If
                    // none is found, nothing below runs and the text stays "Apache Stop".
                    if (processname(process) == "apache")
                    {
                        try
                        {
                            process.Kill();
                        }
                        catch (Exception xx)
                        {
                            textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " apache \r\n";
                            continue;
                        }
                        // Turning timer2 off first stops timer2_Tick from finding Apache gone and
                        // asking whether to restart it.
                        timer2.Enabled = false;
                        apacheStartToolStripMenuItem.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                        pictureBox2.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                        apacheStartToolStripMenuItem.Text = "Apache Start";
                        notifyIcon1.Visible = false;
                        notifyIcon2.Visible = true;
                        textBox1.Text = textBox1.Text + DateTime.UtcNow + " Apache Stop \r\n";
                    }
                }
            }
            else
            {

                // AppStrat sets the menu text only when Start succeeds; the timer, tray and image
                // lines after it run either way.
                AppStrat();
                //set timer on
                timer2.Enabled = true;
                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                apacheStartToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                pictureBox2.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
            }

        }

        /// <summary>
        /// Mirrors the Apache toggle for mysqld, with timer3, pictureBox3 and the "MySql
        /// Stop"/"MySql Start" texts.
        /// </summary>
        private void mySqlStratToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mySqlStratToolStripMenuItem.Text == "MySql Stop")
            {
                Process[] processlist = Process.GetProcesses();
                foreach (Process process in processlist)
                {


                    if (processname(process) == "mysqld")
                    {
                        try
                        {
                            process.Kill();
                        }
                        catch (Exception xx)
                        {
                            textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " MySql \r\n";
                            continue;
                        }
                        // Stopping timer3 here keeps its watchdog from offering to restart the
                        // server that was just stopped.
                        timer3.Enabled = false;
                        mySqlStratToolStripMenuItem.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                        pictureBox3.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                        mySqlStratToolStripMenuItem.Text = "MySql Start";
                        notifyIcon1.Visible = false;
                        notifyIcon2.Visible = true;
                        textBox1.Text = textBox1.Text + DateTime.UtcNow + " MySql Stop \r\n";
                    }
                }
            }
            else
            {
                // As with Apache, only the menu text depends on mysqlStrat succeeding.
                mysqlStrat();
                //set timer on
                timer3.Enabled = true;
                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                mySqlStratToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                pictureBox3.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
            }

        }
        /// <summary>
        /// Compares each template's current write time with its GlobalVar baseline. For every
        /// changed file it logs, shows a balloon on both tray icons, runs the full kill,
        /// regenerate, hosts rewrite and restart sequence, then stores the new time so the next
        /// call doesn't repeat it. The four checks are independent: if two templates changed since
        /// the last call, the whole sequence runs twice in one call.
        /// </summary>
        public void testfile()
        {

            DateTime dt11 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\httpd.conf");
            DateTime dt22 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\php.ini");
            DateTime dt33 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\my.ini");
            DateTime dt44 = System.IO.File.GetLastWriteTime(Application.StartupPath + @"\mypapserverconf_files\dnssrvic.dll");


            //if equal
            if (dt11 == GlobalVar.app)
            {
            }
            else
            {

                // Example: saving httpd.conf through Configuration > Apache changes its write
                // time, and within about 4 s timer1 lands here, regenerates every config and
                // restarts both servers.
                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " Host Config. Change... \r\n";
                notifyIcon1.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nHost config change..", ToolTipIcon.Info);
                notifyIcon2.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nHost config change..", ToolTipIcon.Info);
                // Servers are killed before configr and app so the regenerated files are in place
                // before mysqlStrat and AppStrat start fresh instances.
                clineapplication();
                configr();
                app();
                domainname();
                mysqlStrat();
                AppStrat();
                // Updated only after the restart, so the baseline matches the file just applied.
                GlobalVar.app = dt11;

            }
            // Same sequence for my.ini; a change to any one template restarts both servers.
            if (dt33 == GlobalVar.mys)
            {
            }
            else
            {

                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " MySql Config. Change.. \r\n";
                notifyIcon1.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nMySql config change..", ToolTipIcon.Info);
                notifyIcon2.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nMySql config change..", ToolTipIcon.Info);
                clineapplication();
                configr();
                app();
                domainname();
                mysqlStrat();
                AppStrat();
                GlobalVar.mys = dt33;

            }
            // Same again for php.ini.
            if (dt22 == GlobalVar.php)
            {

            }
            else
            {

                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " PHP Config. Change... \r\n";
                notifyIcon1.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nPHP config change..", ToolTipIcon.Info);
                notifyIcon2.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nPHP config change..", ToolTipIcon.Info);
                clineapplication();
                configr();
                app();
                domainname();
                mysqlStrat();
                AppStrat();
                GlobalVar.php = dt22;
            }

            // A dnssrvic.dll change also restarts both servers, although only domainname uses that
            // template.
            if (dt44 == GlobalVar.domain)
            {

            }
            else
            {

                notifyIcon1.Visible = true;
                notifyIcon2.Visible = false;
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " DNS Config. Change.. \r\n";
                notifyIcon1.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nDNS config change..", ToolTipIcon.Info);
                notifyIcon2.ShowBalloonTip(20, "Mypapserver Information", "Welcome Mypapserver \r\nDNS config change..", ToolTipIcon.Info);
                clineapplication();
                configr();
                app();
                domainname();
                mysqlStrat();
                AppStrat();
                GlobalVar.domain = dt44;
            }


        }
        /// <summary>
        /// The designer enables timer1 at 4000 ms. A Windows Forms timer ticks on the UI thread, so
        /// the restart sequence in testfile runs on the UI thread.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            testfile();



        }

        /// <summary>
        /// Every 3 s checks for any process named apache; none found means Apache has stopped
        /// without the Apache Stop item being used.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // check the apache stat
            bool apacheGone = true;
            Process[] processlist = Process.GetProcesses();
            foreach (Process process in processlist)
            {


                if (processname(process) == "apache")
                {
                    apacheGone = false;

                }
            }

            // timer2 is switched off before the modal question, because a Windows Forms timer
            // keeps ticking while a message box pumps messages and would otherwise stack up more
            // prompts.
            if (apacheGone)
            {
                // check the apache stat
                timer2.Enabled = false;
                // Answering No leaves timer2 off until Apache is started again.
                DialogResult dr = MessageBox.Show("Do you want to continue?"
                                                , "MyPAPServer Apache"
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxIcon.Question);
                // Yes restarts Apache and re-arms the watchdog; the tray goes back to the running
                // icon.
                if (dr == DialogResult.Yes)
                {
                    AppStrat();
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = false;
                    //set timer on
                    timer2.Enabled = true;
                    apacheStartToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                    pictureBox2.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;


                }
                else
                {
                    // No leaves Apache down with the stopped icon and the blocked status image.
                    timer2.Enabled = false;
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = true;
                    apacheStartToolStripMenuItem.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                    pictureBox2.Image = Resources.StatusAnnotations_Blocked_32xLG_color;

                }

            }


        }


        /// <summary>
        /// Same watchdog as timer2_Tick, for mysqld on timer3.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {

            bool mysqlGone = true;
            Process[] processlist = Process.GetProcesses();
            foreach (Process process in processlist)
            {


                if (processname(process) == "mysqld")
                {
                    mysqlGone = false;

                }
            }

            if (mysqlGone)
            {
                // check the mysql stat
                timer3.Enabled = false;
                // timer3 is already off, so no second prompt appears while this one is open.
                DialogResult dr = MessageBox.Show("Do you want to continue?"
                                                , "MyPAPServer MySql"
                                                , MessageBoxButtons.YesNo
                                                , MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    mysqlStrat();
                    //set timer on
                    notifyIcon1.Visible = true;
                    notifyIcon2.Visible = false;
                    timer3.Enabled = true;
                    mySqlStratToolStripMenuItem.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;
                    pictureBox3.Image = Resources.StatusAnnotations_Complete_and_ok_32xLG_color;

                }
                else
                {
                    timer3.Enabled = false;
                    notifyIcon1.Visible = false;
                    notifyIcon2.Visible = true;
                    mySqlStratToolStripMenuItem.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                    pictureBox3.Image = Resources.StatusAnnotations_Blocked_32xLG_color;
                }

            }

        }

        /// <summary>
        /// Clicking the Log File parent item runs the same template check that timer1 does, at
        /// once.
        /// </summary>
        private void logFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            testfile();
        }

        private void dotNetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This creates a separate settings window, not dotnetServer, the instance that runs the server.
            MypapserverDotnet settingsWindow = new MypapserverDotnet();
            settingsWindow.Show();
        }

        /// <summary>
        /// Enabled only while dotnetServer is running; the link text is opened through the shell.
        /// </summary>
        private void dotNetToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //open link
            System.Diagnostics.Process.Start(dotnetServer.browseLink.Text);
        }

        /// <summary>
        /// Opens a new configuration window on each click.
        /// </summary>
        private void myPAPServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mypspserverconfig configWindow = new mypspserverconfig();
            configWindow.Show();
        }

        /// <summary>
        /// Opens the template, not the generated apache\conf\httpd.conf; saving it changes the
        /// write time, which timer1 picks up to regenerate configs and restart.
        /// </summary>
        private void apacheToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("notepad", Application.StartupPath + @"\mypapserverconf_files\httpd.conf");
            }
            catch (Exception l)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + l.Message + " \r\n";

            }
        }

        private void pHPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("notepad", Application.StartupPath + @"\mypapserverconf_files\php.ini");
            }
            catch (Exception v)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + v.Message + " \r\n";

            }

        }

        private void mySqlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("notepad", Application.StartupPath + @"\mypapserverconf_files\my.ini");
            }
            catch (Exception r)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + r.Message + " \r\n";

            }
        }

        /// <summary>
        /// Same prot.conf host list, opening the /mysqlAdmins/ path on each host.
        /// </summary>
        private void phpMyAdminToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (StreamReader sr = new StreamReader(
                        Application.StartupPath + @"\mypapserverconf_files\pro\prot.conf"))
                {

                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {

                        Process.Start("http://" + line + "/mysqlAdmins/");
                    }

                }
            }
            catch (Exception xx)
            {
                textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + xx.Message + " Admin \r\n";

            }

        }

        /// <summary>
        /// Opens every *.log file under apache\logs in its own Notepad process.
        /// </summary>
        private void apacheErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Directory.GetFiles sits outside the try, so a missing logs folder throws out of the
            // handler instead of being logged.
            string[] files = Directory.GetFiles(Application.StartupPath + @"\apache\logs\", "*.log");
            foreach (string file in files)
            {
                try
                {
                    System.Diagnostics.Process.Start("notepad", file);
                }
                catch (Exception l)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + l.Message + " \r\n";

                }
            }
        }

        /// <summary>
        /// Opens all *.log files in apache\logs, the same set as the Apache Error handler.
        /// </summary>
        private void apacheAccesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string[] files = Directory.GetFiles(Application.StartupPath + @"\apache\logs\", "*.log");
            foreach (string file in files)
            {
                try
                {
                    System.Diagnostics.Process.Start("notepad", file);
                }
                catch (Exception l)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + l.Message + "\r\n";

                }
            }
        }

        /// <summary>
        /// MySQL error logs are the *.err files in mysql\data; each opens in its own Notepad
        /// process.
        /// </summary>
        private void mySqlToolStripMenuItem1_Click(object sender, EventArgs e)
        {


            string[] files = Directory.GetFiles(Application.StartupPath + @"\mysql\data\", "*.err");
            foreach (string file in files)
            {
                try
                {
                    System.Diagnostics.Process.Start("notepad", file);
                }
                catch (Exception l)
                {
                    textBox1.Text = textBox1.Text + DateTime.UtcNow + " " + l.Message + " \r\n";

                }
            }


        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutWindow = new AboutBox1();
            aboutWindow.Show();
        }
        /// <summary>
        /// Runs for every close, including the Exit menu item, and asks once.
        /// Answering No cancels the close and leaves the servers running.
        /// </summary>
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Closing by any route, the Exit item included, comes through here; this is the only
            // confirmation step.
            DialogResult dr = MessageBox.Show("Are you a want to Close Host?"
                                            , "MyPAPServer"
                                            , MessageBoxButtons.YesNo
                                            , MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // Killing the servers first means they do not outlive the window, since nothing
                // else stops them on exit.
                clineapplication();
                notifyIcon1.Visible = false;
                notifyIcon2.Visible = false;

                Process[] processlist = Process.GetProcesses();
                foreach (Process process in processlist)
                {

                    // Any process named MyPAPServerc is ended too; processname returns "" for one
                    // that has already exited, so it is skipped.
                    if (processname(process) == "MyPAPServerc")
                    {
                        // close
                        process.Kill();

                    }
                }
                // Cancel false lets the close proceed; a No answer sets Cancel true, so the window
                // stays open with the servers running.
                e.Cancel = false;
            }
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Show with screen coordinates places the menu at the cursor, so the left-clicked logo
        /// opens the same menu the right-click gives.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Location = new Point(40, 40);
            contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wired to both panel1 and label3, so a left press on the top bar or its caption starts a
        /// window drag.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // ReleaseCapture first drops the mouse capture the control took on button-down;
                // Windows then treats the sent message as a press on a title bar and moves the
                // window until release.
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }

        }

        private void aboutToolStripMenuItem1_MouseHover(object sender, EventArgs e)
        {

        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void feedBackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the feedback page in the default browser; unlike the Help item there is no
            // try, so a shell failure propagates out of the handler.
            System.Diagnostics.Process.Start("http://helpdesk.example/feedback/?name=mypapserver");
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new update window instance.
            update updateWindow = new update();
            updateWindow.Show();
        }

    }
}
