using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MyPAPServer.Tests
{
    /// <summary>
    /// Drives Form3 as a user does: shows it (its Load starts everything), clicks its menu items,
    /// answers its questions, and pumps its timers.
    /// </summary>
    static class Ui
    {
        public static readonly string Home = Application.StartupPath;
        public static string Answer = "Yes";
        public static int Asked;
        static readonly HashSet<Form> answered = new HashSet<Form>();

        public static Form3 Start()
        {
            Form3 form = new Form3();
            System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 200 };
            answering.Tick += (s, e) => AnswerQuestion();
            answering.Start();
            form.Disposed += (s, e) => answering.Dispose();
            form.Show();
            // Mono keeps the first name it reads for a process: read none while the launchers turn
            // into the servers, nor end Apache while it forks its first children.
            Wait(1);
            Pump(() => Running("apache") && Running("mysqld") && Get(Url("/")) != null);
            Asked = 0;
            return form;
        }

        // Mono's NotifyIcon, while it is shown, crashes or hangs the process at exit
        // unless it is hidden before it is disposed.
        public static void HideIcons(Form3 form)
        {
            Field<NotifyIcon>(form, "notifyIcon1").Visible = false;
            Field<NotifyIcon>(form, "notifyIcon2").Visible = false;
        }

        // Clicks the button named by Answer in each MessageBox that opens, once.
        static void AnswerQuestion()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>()
                .Where(f => f.GetType().Name.Contains("MessageBox") && answered.Add(f)).ToList())
            {
                Asked++;
                box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == Answer).PerformClick();
            }
        }

        public static void Pump(Func<bool> done, int seconds = 60)
        {
            // Pumps before it first asks, so that nothing is read just as a click starts a server.
            DateTime until = DateTime.Now.AddSeconds(seconds);
            do
            {
                if (DateTime.Now > until)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(100);
            }
            while (!done());
        }

        public static void Wait(int seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            Pump(() => DateTime.Now > until);
        }

        public static void Click(Form form, string item)
        {
            Field<ToolStripItem>(form, item).PerformClick();
        }

        // Raises an event of a control or component as a mouse would, through its On... method.
        public static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(target, new object[] { args });
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static string Log(Form3 form)
        {
            return Field<TextBox>(form, "textBox1").Text;
        }

        public static Process[] Processes(string name)
        {
            return Process.GetProcesses().Where(p => NameOf(p) == name).ToArray();
        }

        // Mono throws for a process that ended since GetProcesses.
        static string NameOf(Process process)
        {
            try
            {
                return process.ProcessName;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static int[] Pids(string name)
        {
            return Processes(name).Select(p => p.Id).ToArray();
        }

        public static bool Running(string name)
        {
            return Pids(name).Length > 0;
        }

        public static void Kill(string name)
        {
            // Again until none is left: Apache may fork a child after the list is taken.
            Process[] left;
            for (int i = 0; i < 100 && (left = Processes(name)).Length > 0; i++)
            {
                foreach (Process p in left)
                {
                    // An old Apache child may end by itself meanwhile.
                    try
                    {
                        p.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                    }
                }
                Thread.Sleep(100);
            }
        }

        // Waits without pumping, so that no watcher starts it again meanwhile; true once it is gone.
        public static bool WaitGone(string name)
        {
            for (int i = 0; i < 100 && Running(name); i++)
                Thread.Sleep(100);
            return !Running(name);
        }

        // The address that the Apache template listens on, as prot.conf names it.
        public static string Url(string path)
        {
            return "http://" + File.ReadAllLines(Conf(@"pro\prot.conf"))[0] + path;
        }

        public static string Conf(string name)
        {
            return Home + @"\mypapserverconf_files\" + name;
        }

        // The page's text, or null when nothing answers.
        public static string Get(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                    return client.DownloadString(url);
            }
            catch (WebException)
            {
                return null;
            }
        }

        public static string Sql(string query)
        {
            ProcessStartInfo info = new ProcessStartInfo("mariadb", "--protocol=TCP -h localhost -P 3306 -u root -N -e \"" + query + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output.Trim();
            }
        }
    }
}
