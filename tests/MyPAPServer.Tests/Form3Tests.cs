/*
 * End-to-end xUnit tests of the Form3 window: each test gets a window from Ui.Start, drives its
 * menu items, timers, pictures and tray icons, and checks files, the log text, processes and HTTP
 * or SQL replies. Dispose runs after every test: it hides the icons, disposes the form, calls
 * Ui.Kill for apache and mysqld and sets Ui.Answer back to "Yes", so a test that changes the
 * answer leaves nothing behind for the next. Parallel runs are off for the whole assembly because
 * the tests rewrite the same hosts file and templates and use the same URLs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyPAPServer.Tests
{
    public class Form3Tests : IDisposable
    {
        /// <summary>
        /// The hosts file that the start-up test saves, rewrites and puts back in its finally
        /// block.
        /// </summary>
        const string Hosts = "/drivers/etc/hosts";
        /// <summary>
        /// The window under test; a test that makes a second one must dispose the first before
        /// assigning it, as the hosts test does.
        /// </summary>
        Form3 form;

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, pass or fail.
        /// </summary>
        public void Dispose()
        {
            if (form != null)
            {
                Ui.HideIcons(form);
                form.Dispose();
            }
            // These calls run whether or not a form was created, so a test that failed early still
            // gets them.
            Ui.Kill("apache");
            Ui.Kill("mysqld");
            // Undoes the tests that set the answer to "No".
            Ui.Answer = "Yes";
        }

        // Appends text to a template and gives its original back when done.
        static string Edit(string name, string text)
        {
            // The read must come before the append, because the returned text is what callers
            // write back in finally to undo it.
            string original = File.ReadAllText(Ui.Conf(name));
            File.AppendAllText(Ui.Conf(name), text);
            return original;
        }

        /// <summary>
        /// Seeds the hosts file, checks every generated file, the hosts rewrite, the log and the
        /// live PHP, page and SQL replies, then starts again with the hosts file held open.
        /// </summary>
        [Fact]
        public void StartUpWritesConfigsHostsAndScriptsAndServesPhpAndSql()
        {
            string hosts = File.ReadAllText(Hosts);
            try
            {
                // A known hosts file: one line above the marker and one stale line below it.
                File.WriteAllText(Hosts, "127.0.0.1 kept\n#mypapserver\n127.0.0.2 stale\n");
                form = Ui.Start();

                // httpd.conf and the scripts' first lines get the home path as it is, while
                // php.ini and my.ini get it with forward slashes, as the asserts below expect.
                string slashed = Ui.Home.Replace(@"\", "/");
                Assert.Contains("DocumentRoot \"" + Ui.Home + "/www\"", File.ReadAllText(Ui.Home + @"\apache\conf\httpd.conf"));
                Assert.Contains("error_log = \"" + slashed + "/apache/logs/php_error.log\"", File.ReadAllText(Ui.Home + @"\apache\php.ini"));
                Assert.Contains("datadir=" + slashed + "/mysql/data", File.ReadAllText(Ui.Home + @"\mysql\my.ini"));
                Assert.Contains("OldRunningPath=" + Ui.Home, File.ReadAllText(Ui.Home + @"\mypapserverhome\MyPAPServer.ini"));
                foreach (string script in new[] { "pl.pl", "cgi.cgi", "py.py" })
                    Assert.StartsWith("#!" + Ui.Home + @"\addon\", File.ReadAllText(Ui.Home + @"\www\" + script));
                // Lines above the marker stay; below it, dnssrvic.dll replaces what was there.
                Assert.Equal(new[] { "127.0.0.1 kept", "#mypapserver", "127.0.0.1 mypapserver" }, File.ReadAllLines(Hosts));

                Assert.Contains("MySql Start", Ui.Log(form));
                Assert.Contains("Apache Start", Ui.Log(form));
                // No logged exception means every start step went through.
                Assert.DoesNotContain("Exception", Ui.Log(form));
                Assert.Contains("PHP " + "8.", Ui.Get(Ui.Url("/")));
                Assert.Contains("MyPAPServer.ini", Ui.Get(Ui.Url("/mypapserverhome/")));
                Assert.Contains("phpMyAdmin", Ui.Get(Ui.Url("/mysqlAdmins/")));
                Ui.Pump(() => Ui.Sql("SELECT 6*7") == "42");

                // A hosts file that another program holds, so that it can't be read, stays as it
                // is, and the start goes on.
                string held = File.ReadAllText(Hosts);
                Ui.HideIcons(form);
                // The first window is disposed before the second start replaces the form field.
                form.Dispose();
                Exception thrown = null;
                System.Threading.ThreadExceptionEventHandler record = (s, e) => thrown = e.Exception;
                // Catches any unhandled exception on the UI thread during the second start, so
                // Assert.Null can show that the held file caused no crash.
                Application.ThreadException += record;
                // The stream is open only during Ui.Start; FileShare.Write lets others open the
                // file for writing but not for reading, so the start's read of it fails.
                using (new FileStream(Hosts, FileMode.Open, FileAccess.Read, FileShare.Write))
                    form = Ui.Start();
                Application.ThreadException -= record;
                Assert.Null(thrown);
                // The failed read shows in the log, and the file keeps the text it had before.
                Assert.Contains("Exception: domainname read", Ui.Log(form));
                Assert.Equal(held, File.ReadAllText(Hosts));
            }
            finally
            {
                // Puts the real hosts file back even when an assert fails.
                File.WriteAllText(Hosts, hosts);
            }
        }

        [Fact]
        public void ClosePictureHidesTheWindowAndTrayOrShowStatusShowIt()
        {
            form = Ui.Start();
            PictureBox close = Ui.Field<PictureBox>(form, "pictureBox1");
            Ui.Raise(close, "OnClick", EventArgs.Empty);
            Assert.False(form.Visible);
            // A left button with a click count of 2 stands for the double click on the tray icon.
            Ui.Raise(Ui.Field<NotifyIcon>(form, "notifyIcon1"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);

            Ui.Raise(close, "OnClick", EventArgs.Empty);
            Ui.Click(form, "showStatusToolStripMenuItem");
            Assert.True(form.Visible);

            // The logo opens the menu.
            Ui.Raise(Ui.Field<PictureBox>(form, "pictureBox4"), "OnClick", EventArgs.Empty);
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(form, "contextMenuStrip1");
            Assert.True(menu.Visible);
            menu.Close();
        }

        [Fact]
        public void ApacheStopEndsItAndApacheStartBringsItBack()
        {
            form = Ui.Start();
            ToolStripItem item = Ui.Field<ToolStripItem>(form, "apacheStartToolStripMenuItem");
            // The item shows the next action, so "Apache Stop" after start-up means Apache is up,
            // and "Apache Start" means it is down.
            Assert.Equal("Apache Stop", item.Text);

            item.PerformClick();
            Assert.True(Ui.WaitGone("apache"));
            Assert.Equal("Apache Start", item.Text);
            Assert.Contains("Apache Stop", Ui.Log(form));
            // notifyIcon2 is expected while Apache is down, and notifyIcon1 once it runs again.
            Assert.True(Ui.Field<NotifyIcon>(form, "notifyIcon2").Visible);
            // The watcher asks nothing about a server that was stopped on purpose.
            Ui.Wait(4);
            Assert.Equal(0, Ui.Asked);
            Assert.False(Ui.Running("apache"));

            item.PerformClick();
            Assert.Equal("Apache Stop", item.Text);
            // The restart counts only once the root page answers again.
            Ui.Pump(() => Ui.Get(Ui.Url("/")) != null);
            Assert.True(Ui.Field<NotifyIcon>(form, "notifyIcon1").Visible);
        }

        [Fact]
        public void MySqlStopEndsItAndMySqlStartBringsItBack()
        {
            form = Ui.Start();
            ToolStripItem item = Ui.Field<ToolStripItem>(form, "mySqlStratToolStripMenuItem");
            // The same pattern as the Apache test, with the MySQL item and the mysqld process.
            Assert.Equal("MySql Stop", item.Text);

            item.PerformClick();
            Assert.True(Ui.WaitGone("mysqld"));
            Assert.Equal("MySql Start", item.Text);
            Assert.Contains("MySql Stop", Ui.Log(form));
            Ui.Wait(4);
            Assert.Equal(0, Ui.Asked);
            Assert.False(Ui.Running("mysqld"));

            item.PerformClick();
            Assert.Equal("MySql Stop", item.Text);
            // The restart counts only once the database answers a query.
            Ui.Pump(() => Ui.Sql("SELECT 1") == "1");
        }

        [Fact]
        public void WatchersAskAndYesStartsAgainWhileNoMarksStopped()
        {
            form = Ui.Start();
            Ui.Kill("apache");
            // With the answer still "Yes", an outside kill must lead to exactly one question and
            // Apache running again.
            Ui.Pump(() => Ui.Asked == 1 && Ui.Running("apache"));
            Ui.Pump(() => Ui.Get(Ui.Url("/")) != null);

            // With "No", MySQL must stay down after the second question, and no third question may
            // come in the next four seconds.
            Ui.Answer = "No";
            Ui.Kill("mysqld");
            Ui.Pump(() => Ui.Asked == 2);
            Ui.Wait(4);
            Assert.False(Ui.Running("mysqld"));
            Assert.Equal(2, Ui.Asked);
            // notifyIcon2 is expected while a server is down.
            Assert.True(Ui.Field<NotifyIcon>(form, "notifyIcon2").Visible);
        }

        [Fact]
        public void WatchersAndStopItemsSkipProcessesThatEndMeanwhile()
        {
            form = Ui.Start();
            // Short-lived processes come and go beside the program for eight seconds.
            using (Process churn = Process.Start(new ProcessStartInfo("bash", "-c 'for i in 1 2 3 4; do "
                + "(while [ $SECONDS -lt 8 ]; do /bin/true; done) & done; wait'") { UseShellExecute = false }))
            {
                // Both timers are ticked by hand for five seconds, well inside the eight seconds
                // of churn, so scans keep meeting processes that end midway; none of this may lead
                // to a question.
                DateTime until = DateTime.Now.AddSeconds(5);
                while (DateTime.Now < until)
                {
                    Ui.Raise(Ui.Field<Timer>(form, "timer2"), "OnTick", EventArgs.Empty);
                    Ui.Raise(Ui.Field<Timer>(form, "timer3"), "OnTick", EventArgs.Empty);
                }
                Assert.Equal(0, Ui.Asked);

                // The stop items run while the churn goes on, which is the other path the test
                // name covers.
                Ui.Click(form, "apacheStartToolStripMenuItem");
                Ui.Click(form, "mySqlStratToolStripMenuItem");
                Assert.True(Ui.WaitGone("apache"));
                Assert.True(Ui.WaitGone("mysqld"));
                Assert.Contains("Apache Stop", Ui.Log(form));
                Assert.Contains("MySql Stop", Ui.Log(form));
                // Waits for bash so no churn outlives the test.
                churn.WaitForExit();
            }
        }

        [Fact]
        public void ChangedTemplatesRegenerateAndRestart()
        {
            form = Ui.Start();
            // Apache's process ids before the change; the restart counts only when none of them is
            // left.
            int[] apache = Ui.Pids("apache");
            // The appended Alias changes the template and adds a URL, /changed/, that answers only
            // if the new config is in use.
            string httpd = Edit("httpd.conf", "Alias /changed \"X{path}/www\"\n");
            // Stays null until the second template is edited, so finally restores only what was
            // changed.
            string dns = null;
            try
            {
                // timer1 finds the change.
                Ui.Pump(() => Ui.Log(form).Contains("Host Config. Change"));
                Ui.Pump(() => !apache.Intersect(Ui.Pids("apache")).Any());
                Ui.Pump(() => Ui.Get(Ui.Url("/changed/")) != null);
                Ui.Pump(() => Ui.Sql("SELECT 1") == "1");

                // "Log File" checks at once.
                dns = Edit("dnssrvic.dll", "127.0.0.1 changed.mypapserver\n");
                // A write time a minute ahead can't match the recorded time, even when the edit
                // falls within the same timestamp as the last check.
                File.SetLastWriteTime(Ui.Conf("dnssrvic.dll"), DateTime.Now.AddMinutes(1));
                Ui.Click(form, "logFileToolStripMenuItem");
                Assert.Contains("DNS Config. Change", Ui.Log(form));
                // The appended entry must be the hosts file's last line.
                Assert.Equal("127.0.0.1 changed.mypapserver", File.ReadAllLines(Hosts).Last());
            }
            finally
            {
                File.WriteAllText(Ui.Conf("httpd.conf"), httpd);
                if (dns != null)
                    File.WriteAllText(Ui.Conf("dnssrvic.dll"), dns);
            }
        }

        [Fact]
        public void RestartEndsTheRunningServersAndStartsNewOnes()
        {
            form = Ui.Start();
            // The ids of both servers before the restart; none may survive it.
            int[] old = Ui.Pids("apache").Concat(Ui.Pids("mysqld")).ToArray();

            Ui.Click(form, "restartToolStripMenuItem");
            Assert.Contains("Server ReStart", Ui.Log(form));
            Ui.Pump(() => !old.Intersect(Ui.Pids("apache").Concat(Ui.Pids("mysqld"))).Any());
            Ui.Pump(() => Ui.Get(Ui.Url("/")) != null && Ui.Sql("SELECT 1") == "1");
            Ui.Wait(4);
            // No question in the four seconds after the restart.
            Assert.Equal(0, Ui.Asked);
        }

        [Fact]
        public void DotNetStartServesTheAspxPageAndStopEndsIt()
        {
            form = Ui.Start();
            Ui.Click(form, "aSPNETSERVERToolStripMenuItem");
            Assert.Contains("Dot Net Server Start", Ui.Log(form));
            string link = Ui.Field<MypapserverDotnet>(form, "dotnetServer").browseLink.Text;
            Assert.Equal("http://localhost:8085/", link);
            Assert.Contains("Hello MyPAPServer,", Ui.Get(link + "Default.aspx?name=MyPAPServer"));
            // The bare link has an empty page name, which Serve maps to Default.aspx with no
            // query.
            Assert.Contains("Hello world,", Ui.Get(link));

            Ui.Click(form, "aSPNETSERVERToolStripMenuItem");
            Assert.Contains("Dot Net Server Stop", Ui.Log(form));
            // Null is expected because the listener is closed.
            Assert.Null(Ui.Get(link));
        }

        [Fact]
        public void DotNetSettingsShowDotnetConfAndSaveIsUsedByNextStart()
        {
            form = Ui.Start();
            string conf = File.ReadAllText(Ui.Conf("dotnet.conf"));
            try
            {
                Ui.Click(form, "dotNetToolStripMenuItem");
                MypapserverDotnet settings = Application.OpenForms.OfType<MypapserverDotnet>().Single();
                Assert.Equal("wwwAsp", settings.appDirTextBox.Text);
                Assert.Equal("8085", settings.portTextBox.Text);
                // The window shows dotnet.conf's three lines: folder wwwAsp, port 8085, root /.
                Assert.Equal("/", settings.vrootTextBox.Text);
                settings.portTextBox.Text = "8086";
                Ui.Field<Button>(settings, "saveButton").PerformClick();

                // The next start must listen on 8086, which shows that Startx used the saved port.
                Ui.Click(form, "aSPNETSERVERToolStripMenuItem");
                Assert.Contains("Hello world,", Ui.Get("http://localhost:8086/"));
                // The second click stops the server before finally restores the conf.
                Ui.Click(form, "aSPNETSERVERToolStripMenuItem");
            }
            finally
            {
                File.WriteAllText(Ui.Conf("dotnet.conf"), conf);
            }
        }

        [Fact]
        public void PortWindowSavesItsLinesIntoProtConf()
        {
            form = Ui.Start();
            string conf = File.ReadAllText(Ui.Conf(@"pro\prot.conf"));
            try
            {
                Ui.Click(form, "portToolStripMenuItem");
                prot window = Application.OpenForms.OfType<prot>().Single();
                TextBox lines = Ui.Field<TextBox>(window, "textBox1");
                // The box shows prot.conf exactly, including its closing line break.
                Assert.Equal(conf, lines.Text);
                lines.Text = conf + "localhost:8081\r\n";
                Ui.Field<Button>(window, "button1").PerformClick();
                // The expected lines assume conf holds one line ending in a line break, so the
                // appended text reads back as a second line.
                Assert.Equal(new[] { conf.Trim(), "localhost:8081" }, File.ReadAllLines(Ui.Conf(@"pro\prot.conf")));
            }
            finally
            {
                File.WriteAllText(Ui.Conf(@"pro\prot.conf"), conf);
            }
        }

        [Fact]
        public void MyPAPServerWindowShowsWhatStartUpWrote()
        {
            form = Ui.Start();
            Ui.Click(form, "myPAPServerToolStripMenuItem");
            Form window = Application.OpenForms.OfType<mypspserverconfig>().Single();
            // The window must show what start-up wrote into MyPAPServer.ini.
            Assert.Contains("OldRunningPath=" + Ui.Home, Ui.Field<TextBox>(window, "textBox1").Text);
        }

        [Fact]
        public void AboutAndUpdateShowTheVersion()
        {
            form = Ui.Start();
            Ui.Click(form, "aboutToolStripMenuItem1");
            // The lookup is by Name because AboutBox1 isn't public, so the test can't use OfType
            // with it.
            Form about = Application.OpenForms.Cast<Form>().Single(f => f.Name == "AboutBox1");
            Assert.Equal("MyPAPServer", Ui.Field<Label>(about, "labelProductName").Text);
            // The version comes from the assembly version that AboutBox1 reads.
            Assert.Equal("Version 1.0.0.1", Ui.Field<Label>(about, "labelVersion").Text);

            Ui.Click(form, "updateToolStripMenuItem");
            Form update = Application.OpenForms.OfType<update>().Single();
            Assert.Contains("1.0.0.1", Ui.Field<Label>(update, "label1").Text);
        }

        [Fact]
        public void ExitAsksOnceAndYesEndsTheServersAndTheProgram()
        {
            form = Ui.Start();
            // With "No", exit must ask once and change nothing.
            Ui.Answer = "No";
            Ui.Click(form, "exitToolStripMenuItem");
            Ui.Pump(() => Ui.Asked == 1);
            // One more second shows that no second question follows the refusal.
            Ui.Wait(1);
            Assert.Equal(1, Ui.Asked);
            Assert.True(form.Visible);
            Assert.True(Ui.Running("apache") && Ui.Running("mysqld"));

            Ui.Answer = "Yes";
            Ui.Click(form, "exitToolStripMenuItem");
            // "Yes" disposes the form; after that both tray icons must be hidden and both servers
            // gone.
            Ui.Pump(() => form.IsDisposed);
            Assert.Equal(2, Ui.Asked);
            Assert.False(Ui.Field<NotifyIcon>(form, "notifyIcon1").Visible);
            Assert.False(Ui.Field<NotifyIcon>(form, "notifyIcon2").Visible);
            Ui.Pump(() => !Ui.Running("apache") && !Ui.Running("mysqld"));
        }
    }
}
