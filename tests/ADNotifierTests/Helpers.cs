using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ADNotificationConfigurator;
using Xunit;

// The tests share the settings files, the trial file and the directory: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADNotifierTests
{
    /// <summary>
    /// Answers each modal dialog (MessageBox, the trial dialog) with OK as it opens, and keeps
    /// the messages that it shows.
    /// </summary>
    internal sealed class DialogCloser : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public DialogCloser()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Messages.Add(MessageOf(form));
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }

        private static string MessageOf(Form form)
        {
            var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>Points the encrypted settings files at a fresh scratch folder.</summary>
    internal sealed class ScratchSettings : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "adnotifier-" + Guid.NewGuid().ToString("N"));
        private readonly string confpath = Config.confpath, sqlpath = Config.Sqlpath;

        public ScratchSettings()
        {
            Directory.CreateDirectory(Folder);
            Config.confpath = Path.Combine(Folder, "config.xml");
            Config.Sqlpath = Path.Combine(Folder, "SqlConfig.xml");
        }

        public void Dispose()
        {
            Config.confpath = confpath;
            Config.Sqlpath = sqlpath;
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>The stand-in directory and SMTP server that .ci/run starts (README).</summary>
    internal static class Hosts
    {
        public const string Directory = "127.0.0.1:3890";
        public const string Admin = "cn=admin,DC=corp,DC=local";
        public const string MailDir = "/tmp/adstub-mail/new";

        public static string Now()
        {
            return DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".0Z";
        }

        /// <summary>Applies an LDIF change, as an administrator's tool would.</summary>
        public static void Change(string ldif)
        {
            var start = new ProcessStartInfo("ldapmodify", "-x -H ldap://" + Directory + " -D " + Admin + " -w secret")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                process.StandardInput.Write(ldif);
                process.StandardInput.Close();
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        public static string[] Mails()
        {
            return System.IO.Directory.Exists(MailDir) ? System.IO.Directory.GetFiles(MailDir) : new string[0];
        }

        /// <summary>The mails that arrive while the action runs: headers, then the decoded body.</summary>
        public static List<string> MailsDuring(Action action)
        {
            string[] before = Mails();
            action();
            Thread.Sleep(300);
            return Mails().Except(before).Select(File.ReadAllText).Select(Decoded).ToList();
        }

        private static string Decoded(string mail)
        {
            int body = mail.IndexOf("\n\n");
            return mail.Substring(0, body + 2) + Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(body + 2)));
        }
    }

    /// <summary>The service as the configurator's stand-in service control manager runs it.</summary>
    internal static class RunningService
    {
        public static readonly string LockFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADChangeNotification.lock");

        public static string ProcessId()
        {
            return File.Exists(LockFile) ? File.ReadAllText(LockFile).Trim() : null;
        }

        /// <summary>Stops it, if it runs, and leaves no lock file.</summary>
        public static void Stop()
        {
            string id = ProcessId();
            if (id != null)
            {
                Process.Start("kill", "-TERM " + id).WaitForExit();
                for (int i = 0; i < 100 && System.IO.Directory.Exists("/proc/" + id); i++)
                    Thread.Sleep(100);
            }
            File.Delete(LockFile);
        }
    }
}
