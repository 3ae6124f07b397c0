/*
 * Covers Program.TrialCheck against the trial file under the system directory, which holds the
 * expiry date as a one-cell DataSet XML table. The saved field captures that file's text before a
 * test runs, and Dispose writes it back, or deletes the file if there was none, so the machine's
 * trial state is left as it was found. WriteExpiry and Expiry let each test set the date and read
 * back what TrialCheck left.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ADNotificationConfigurator;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>Program.TrialCheck, with the trial file that it keeps; restored afterwards.</summary>
    public class TrialTests : IDisposable
    {
        private static readonly string TrialFile = Environment.SystemDirectory + "\\cjm450\\ccn2";
        private readonly string saved = File.Exists(TrialFile) ? File.ReadAllText(TrialFile) : null;

        public void Dispose()
        {
            if (saved != null)
                File.WriteAllText(TrialFile, saved);
            else if (File.Exists(TrialFile))
                File.Delete(TrialFile);
        }

        private static void WriteExpiry(DateTime expiry)
        {
            Directory.CreateDirectory(Environment.SystemDirectory + "\\cjm450");
            // Concatenating the DateTime uses the current culture's default format, which Expiry
            // parses back with Convert.ToDateTime.
            File.WriteAllText(TrialFile, "<NewDataSet><Table1><Index>" + expiry + "</Index></Table1></NewDataSet>");
        }

        private static DateTime Expiry()
        {
            var data = new System.Data.DataSet();
            data.ReadXml(TrialFile);
            return Convert.ToDateTime(data.Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void FirstStartRecordsAnExpiryThirtyDaysOutAndEnds()
        {
            if (File.Exists(TrialFile))
                File.Delete(TrialFile);

            // A first start only records the expiry and returns false; the range of 29.99 to 30
            // days allows about 14 minutes between the write and this check.
            Assert.False(Program.TrialCheck());
            Assert.InRange(Expiry(), DateTime.Now.AddDays(29.99), DateTime.Now.AddDays(30));
        }

        [Fact]
        public void ALaterStartAnsweredOkStartsTheApplication()
        {
            WriteExpiry(DateTime.Now.AddDays(30));
            using (var dialogs = new DialogCloser())
            {
                Assert.True(Program.TrialCheck());
                // The expiry is written 30 days out, so slightly less than 30 days remain when
                // TrialCheck runs and the message reads 29.
                Assert.Contains("will expire in 29 days", dialogs.Messages.Single());
            }
        }

        [Fact]
        public void AnExpiredTrialOpensThePurchasePageAndKeepsItsExpiry()
        {
            string browserLog = Path.Combine(Path.GetTempPath(), "IEXPLORE.EXE.log");
            File.Delete(browserLog);
            string browser = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/browser"));
            // Puts the stubs/browser folder first on PATH, so the browser TrialCheck launches is
            // taken from there; the test then waits for that browser's log in the temp folder.
            Environment.SetEnvironmentVariable("PATH", browser + ":" + Environment.GetEnvironmentVariable("PATH"));
            DateTime expiry = DateTime.Now.AddDays(-2);
            WriteExpiry(expiry);

            using (var dialogs = new DialogCloser())
            {
                Assert.False(Program.TrialCheck());
                Assert.Contains("Your trail version has expired", dialogs.Messages.Single());
            }
            // An expired check must leave the expiry unchanged; the two dates are compared as
            // text, at the file's whole-second precision.
            Assert.Equal(expiry.ToString(), Expiry().ToString());
            // The log may appear after TrialCheck returns, so it is polled for up to 50 tries of
            // 100 ms (5 s).
            for (int i = 0; i < 50 && !File.Exists(browserLog); i++)
                Thread.Sleep(100);
            Assert.Contains("buyitnow.php?product=ActiveDirectoryChangeNotifier", File.ReadAllText(browserLog));
        }
    }
}
