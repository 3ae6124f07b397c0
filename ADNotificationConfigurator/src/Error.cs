/*
 * Shows an exception in a message box: its message, then, if present, the inner exception's full
 * ToString text, including its type and stack trace.
 */
using System;
using System.Windows.Forms;

namespace ADNotificationConfigurator
    {
        class Error
        {
            public static void DisplayError(Exception e)
            {
                string Errormessage = e.Message + "\n";

                if (e.InnerException != null)
                {
                    Errormessage = Errormessage + e.InnerException.ToString();
                }
               
                MessageBox.Show(Errormessage);
            }
        }
    }
