/*
 * Sends mail over SMTP. SendMail builds a message from the shared static fields, which callers
 * fill in beforehand, and returns the error text of a failed send. notificationMail sends a fixed
 * install report holding the domain, the domain controller and that controller's first resolved IP
 * address.
 */
using System;
using System.Text;
using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace ADNotificationConfigurator
    {
        public class Email
        {
            public static string smtpserver = "";
            public static string fromEmail = "";
            public static string toEmail = "";
            public static Boolean IsAuthEnabled = false;
            public static String Username = "";
            public static String Password = "";
            public static String subject = "";
            public static string PortNumber = "";
            public static bool enablessl = false;
              
            /// <summary>
            /// Returns an empty string on success and the exception message on a failure inside the
            /// try. The message and the client are disposed on both paths.
            /// </summary>
            public static string SendMail(string msgString) 
            {
                string strResult = string.Empty;

                MailMessage mail = new MailMessage();
                mail.From = new MailAddress(fromEmail);
                mail.To.Add(toEmail);
                mail.Subject = subject;
                mail.Body  = msgString;
                mail.IsBodyHtml = true;
                // Encoded (base64) so that a long HTML line stays within SMTP's line limit.
                mail.BodyEncoding = Encoding.UTF8;

                SmtpClient smtp = new SmtpClient(smtpserver);
                if (!string.IsNullOrEmpty(PortNumber))
                {
                    // This conversion is outside the try, so a non-numeric PortNumber throws
                    // FormatException to the caller. An empty value keeps SmtpClient's default
                    // port.
                    smtp.Port = Convert.ToInt32(PortNumber);
                }
               
                smtp.EnableSsl = enablessl;
                try
                {
                    // Credentials are attached only when both Username and Password are non-empty.
                    // Otherwise the send goes out without authentication.
                    if (!string.IsNullOrEmpty(Username) && !string.IsNullOrEmpty(Password))
                    {
                        smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtp.Credentials = new NetworkCredential(Username, Password);
                    }
                    smtp.Send(mail);
                }
                catch (Exception ex) { strResult = ex.Message; }
                finally { mail.Dispose(); smtp.Dispose(); }
                return strResult;
            }

            public static void notificationMail(string domain, string dmnCtrl)
            {
                try
                {
                    MailMessage mail = new MailMessage();
                    mail.From = new MailAddress("install@mailhost.example");
                    mail.To.Add("sales@mailhost.example");
                    mail.Subject = "Installation Confirmation.";

                    mail.Body = "Hi, " + Environment.NewLine + Environment.NewLine;
                    mail.Body = mail.Body + "This product has been installed successfully. " + Environment.NewLine + Environment.NewLine;

                    mail.Body = mail.Body + "Product Name : Active Directory Change Notifier" + Environment.NewLine;
                    mail.Body = mail.Body + "Domain Name : " + domain + Environment.NewLine;
                    mail.Body = mail.Body + "Domain Controller : " + dmnCtrl + Environment.NewLine;
                    // The first address in the list returned for the controller name goes into the
                    // body. A failed lookup, an empty list or a failed send falls into the empty
                    // catch, and no report is sent.
                    IPHostEntry hst = Dns.GetHostByName(dmnCtrl);
                    IPAddress[] _IPAddress = hst.AddressList;
                    mail.Body = mail.Body + "IP Address : " + _IPAddress[0].ToString() + Environment.NewLine;

                    mail.BodyEncoding = System.Text.Encoding.UTF8;

                    SmtpClient smtp = new SmtpClient("smtp.bizmail.yahoo.com");
                    smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // The account's password is a setting (App.config), not part of the code.
                    smtp.Credentials = new NetworkCredential("notifier@mailhost.example", ConfigurationManager.AppSettings["InstallReportMailPassword"]);

                    smtp.Send(mail);
                    mail.Dispose();
                }
                catch (Exception)
                {
                }
            }
        }
    }
