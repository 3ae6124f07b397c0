/*
 * Gates the application behind a stored trial expiry date: Main starts the home form only when
 * TrialCheck returns true. TrialCheck reads the date from an XML file under the system directory,
 * asks the user to confirm the days left, and on expiry points them to a purchase page. If reading
 * or parsing fails, it writes a new expiry 30 days ahead and returns false for that run.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
namespace ADNotificationConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (TrialCheck())
            {
                Application.Run(new frmHome());
            }

        }

        public static Boolean TrialCheck()
        {
            Boolean TrialCheck =false;
            try
            {
                DataSet DS1 = new DataSet();
                String SysPath = System.Environment.SystemDirectory.ToString();
                DS1.ReadXml(SysPath + "\\cjm450\\ccn2");
                // The expiry is the first cell of the first table; a missing file or bad value
                // jumps to the catch block.
                DateTime dt = Convert.ToDateTime(DS1.Tables[0].Rows[0][0].ToString());
                TimeSpan ts = dt.Subtract(System.DateTime.Now);
                // Days truncates toward zero, so an expiry 6 hours past gives -0.25 days, which
                // becomes 0 and still shows the dialog.
                int TrialDays = ts.Days;
                if (TrialDays >= 0)
                {
                    Message objMessage = new Message();
                    objMessage.lblMessage.Text = "Your trail version will expire in " + TrialDays + " days. \nTo purchase license. ";
                    if (objMessage.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        TrialCheck = true;
                    }
                }

                // A cancelled dialog before expiry leaves this false, so the method returns false
                // without further messages.
                if (!TrialCheck)
                {

                    if (DateTime.Now.CompareTo(dt) > 0)
                    {
                        MessageBox.Show("Your trail version has expired");
                        TrialCheck = false;
                        Process.Start("IEXPLORE.EXE", 
                            "http://www.vendor.example/buyitnow.php?product=ActiveDirectoryChangeNotifier");
                    }
                }
            }
            catch (Exception ErrorMessage)
            {
                // Builds a one-column table holding a single date string, the same shape the try
                // block reads back.
                DataSet DS = new DataSet();
                DataTable table = new DataTable();
                table.Columns.Add("Index", typeof(String));
                DataRow dr = table.NewRow();
                DateTime ExpiryDate = System.DateTime.Now.AddDays(30);
                dr[0] = ExpiryDate.ToString();
                table.Rows.Add(dr);
                DS.Tables.Add(table);
                Directory.CreateDirectory(System.Environment.SystemDirectory+ "\\cjm450");
                DS.WriteXml(System.Environment.SystemDirectory + "\\cjm450\\ccn2");
                // The method still returns false here, so the form does not open on this run.
                frmHome.errorBuilder.Append(ErrorMessage.Message);
            }
            return TrialCheck;
        }
    }
}
