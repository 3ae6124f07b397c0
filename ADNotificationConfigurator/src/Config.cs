/*
 * Keeps the configurator's settings in three files beside the executable and restarts the Windows
 * service named ADChangeNotification. The email and server settings (config.xml) and the SQL
 * settings (SqlConfig.xml) are XML documents. They are read through Decrypt, and written by saving
 * plain XML and then passing the file to Encrypt, which rewrites it in place with the keys from
 * the app settings. Their getters create a default file the first time they are read. UpdateEmail
 * and AddNewServer read the document through Config_Xml, edit it in memory and assign it back, so
 * every save goes through that setter. The audit settings (settings.xml) are a DataSet written as
 * plain XML, with no encryption step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.ServiceProcess;

namespace ADNotificationConfigurator
    {
        public class Config
        {
            /// <summary>
            /// Based on the application's base directory rather than the working directory, so the
            /// files are found whatever folder the process is started from.
            /// </summary>
            public static string confpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml");
            public static string Sqlpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlConfig.xml");
            private static string strXmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.xml");
            // The key of the encrypted files, from the exe's settings (App.config), not the code.
            private static string keyUser = ConfigurationManager.AppSettings["SettingsKeyUser"];
            private static string keyPass = ConfigurationManager.AppSettings["SettingsKeyPassword"];

            public static XmlDocument Config_SQL
            {
                get 
                {
                    // Replaced by the decrypted document when the file exists. Otherwise it is
                    // filled with the default template and returned as is, so the first read
                    // returns the defaults without reading back the file it just wrote.
                    XmlDocument xmlDoc = new XmlDocument();
               
                    if (File.Exists(Sqlpath))
                        xmlDoc = Config.Decrypt(Sqlpath, keyUser, keyPass);
                                  
                    else
                    {
                        xmlDoc.LoadXml("<ADNotify><SQL><SQLServer>SQL server name</SQLServer><UserName>from email address</UserName><Password>to email address</Password><Interval>to email address</Interval><DB>Databa Insertion</DB></SQL></ADNotify>");
               
                        // The plain XML has to be on disk first, because Encrypt reads the file at
                        // this path and overwrites it with the encrypted form.
                        XmlTextWriter writer = new XmlTextWriter(Sqlpath, Encoding.UTF8);
                        writer.Formatting = Formatting.Indented;
                        xmlDoc.Save(writer);
                        writer.Close();

                        // On a failure, Encrypt shows a message box instead of throwing, so this
                        // getter still returns the default document.
                        Encrypt(Sqlpath, keyUser, keyPass);
                    }

                    return xmlDoc;
                }

                set
                {
                    XmlDocument xmlDoc = value;
                    // Writes the caller's document in plain form to the same path, then encrypts
                    // it in place. The two steps must stay in this order, since Encrypt reads what
                    // this writer saved.
                    XmlTextWriter writer = new XmlTextWriter(Sqlpath, Encoding.UTF8);
                    writer.Formatting = Formatting.Indented;
                    xmlDoc.Save(writer);
                    // Close also flushes, so after this the file is complete on disk before
                    // Encrypt opens it.
                    writer.Flush();
                    writer.Close();

                    Encrypt(Sqlpath, keyUser, keyPass);
                }
            }

            public static XmlDocument Config_Xml
            {
                
                get
                {
                    XmlDocument xmlDoc = new XmlDocument();

                    if (File.Exists(confpath))
                        xmlDoc = Config.Decrypt(confpath, keyUser, keyPass);

                    else
                    {
                        // The Authentication element needs its Enabled, Username and Password
                        // attributes, and SecureConnection needs Checked, because UpdateEmail sets
                        // these attributes by indexer without creating them.
                        xmlDoc.LoadXml("<ADNotify><Email><SmtpServer>smtp server name</SmtpServer><From>from email address</From><To>to email address</To><Authentication Enabled=\"False\" Username=\"-\" Password=\"-\">-</Authentication><Notification>YES</Notification><SecureConnection Checked=\"False\">-</SecureConnection><PortNumber>port number</PortNumber></Email></ADNotify>");
                        XmlTextWriter writer = new XmlTextWriter(confpath, Encoding.UTF8);
                        writer.Formatting = Formatting.Indented;
                        xmlDoc.Save(writer);
                        writer.Close();

                        //Encryption
                        Encrypt(confpath, keyUser, keyPass);
                    }

                    return xmlDoc;
                }

                set
                {
                    XmlDocument xmlDoc = value;
                    XmlTextWriter writer = new XmlTextWriter(confpath, Encoding.UTF8);
                    writer.Formatting = Formatting.Indented;
                    xmlDoc.Save(writer);
                    writer.Flush();
                    writer.Close();

                    Encrypt(confpath, keyUser, keyPass);
                }
            }

            /// <summary>
            /// Audit settings are a DataSet named AUDIT_SETTINGS, so WriteXml uses that name as the
            /// root element. The file is not passed through Encrypt.
            /// </summary>
            public static DataTable AuditSettings_Xml
            {
                set
                {
                    DataSet dt = new DataSet("AUDIT_SETTINGS");
                    // A DataTable can belong to only one DataSet, and Tables.Add throws if the
                    // table already has one. Adding a copy leaves the caller's table where it is.
                    dt.Tables.Add(value.Copy());
                    dt.WriteXml(strXmlPath);
                }
                get
                {
                    DataSet ds = new DataSet("AUDIT_SETTINGS");
                    if (File.Exists(strXmlPath))
                    {
                        // ReadXml infers the tables from the file, and the first one is returned
                        // below.
                        ds.ReadXml(strXmlPath);
                    }
                    else
                    {                        
                        // If there is no file, an empty table is returned with the two string
                        // columns TYPE and IS_ENABLED. Nothing is written until the setter is
                        // used.
                        DataTable table = new DataTable("AUDIT_SETTINGS");
                        table.Columns.Add("TYPE", typeof(string));
                        table.Columns.Add("IS_ENABLED", typeof(string));
                        ds.Tables.Add(table);
                    }
                    return ds.Tables[0];
                }                
            }
   
            /// <summary>
            /// Overwrites every field of the first Email element and saves it through Config_Xml.
            /// The Email element and the attributes it sets must already exist, as they do in the
            /// default template; a missing one throws NullReferenceException.
            /// </summary>
            public static void UpdateEmail(string smtp, string from, string to, Boolean IsAuthEnabled, 
                string Username, string Password, string EmailNotification, bool isSSLChecked, string portNumber)
            {
                XmlDocument xmlDoc = Config.Config_Xml;

                XmlNodeList nodesemail = xmlDoc.GetElementsByTagName("Email");
                XmlNode childemail = nodesemail[0];
                
                   IEnumerator ienum = childemail.GetEnumerator();

                   // Walks the direct children of Email and matches each one by element name, so
                   // their order in the file does not matter and unknown children are left alone.
                   while (ienum.MoveNext())
                   {
                       XmlNode objNode = (XmlNode)ienum.Current;
                  
                       if (objNode.Name == "SmtpServer")
                           objNode.InnerText = smtp;

                          if (objNode.Name == "From")
                           objNode.InnerText = from;

                       if (objNode.Name == "To")
                           objNode.InnerText = to;

                       // Between this block and the next one, the Enabled, Username and Password
                       // attributes are written whichever way IsAuthEnabled is set. Enabled gets
                       // the text "True" or "False" from Boolean.ToString.
                       if (objNode.Name == "Authentication")
                       {
                           if (IsAuthEnabled)
                           {
                               objNode.Attributes["Enabled"].Value = IsAuthEnabled.ToString();
                               objNode.Attributes["Username"].Value = Username;
                               objNode.Attributes["Password"].Value = Password;
                           }
                       }
                       if (objNode.Name == "Authentication" && IsAuthEnabled==false)
                       {
                               objNode.Attributes["Enabled"].Value = IsAuthEnabled.ToString();
                               objNode.Attributes["Username"].Value = Username;
                               objNode.Attributes["Password"].Value = Password;                          
                       }                       
                      if (objNode.Name == "Notification")
                           objNode.InnerText = EmailNotification;
                      if (objNode.Name == "SecureConnection")
                          objNode.Attributes["Checked"].Value = isSSLChecked.ToString();

                      if (objNode.Name == "PortNumber")
                          objNode.InnerText = portNumber;
                                                         
                   }

                // The assignment runs the Config_Xml setter, which writes the file and encrypts
                // it.
                Config.Config_Xml = xmlDoc;

                MessageBox.Show("Successfully Saved.");
            }

            /// <summary>
            /// Stores one Server element under the root of config.xml. With an empty name the
            /// method returns without reading or writing the file.
            /// </summary>
            public static void AddNewServer(string name, string user, string pass, string defaultnamingcontext, string domain, string logUser)
            {
                if (name.Length > 0)
                {
                    XmlDocument xmlDoc = Config.Config_Xml;

                    // Keep a single server entry.
                    XmlNodeList serverNodeList = xmlDoc.GetElementsByTagName("Server");
                    // First save: a Server element is appended to the document element with all
                    // six attributes. Later saves overwrite the attributes of the first Server
                    // element, which must already have all six.
                    if (serverNodeList.Count == 0)
                    {
                        XmlElement root = xmlDoc.DocumentElement;

                        XmlElement newElement = xmlDoc.CreateElement("Server");

                        newElement.SetAttribute("Name", name);
                        newElement.SetAttribute("User", user);
                        newElement.SetAttribute("Pass", pass);
                        newElement.SetAttribute("DefContext", defaultnamingcontext);
                        newElement.SetAttribute("Domain", domain);
                        newElement.SetAttribute("LogonUser", logUser);

                        root.AppendChild(newElement);
                    }
                    else
                    {
                        serverNodeList[0].Attributes["Name"].Value = name;
                        serverNodeList[0].Attributes["User"].Value = user;
                        serverNodeList[0].Attributes["Pass"].Value = pass;
                        serverNodeList[0].Attributes["DefContext"].Value = defaultnamingcontext;
                        serverNodeList[0].Attributes["Domain"].Value = domain;
                        serverNodeList[0].Attributes["LogonUser"].Value = logUser;
                    }

                    Config.Config_Xml = xmlDoc;
                }
            }

            /// <summary>
            /// The file is first parsed as a DataSet, so it must be XML that DataSet.ReadXml
            /// accepts. The encryptor then writes the data back to the same path.
            /// </summary>
            public static void Encrypt(string xmlFilePath, string user, string pass)
            {
                try
                {
                CryptoXML.XMLEncryptor xmlEnc = new CryptoXML.XMLEncryptor(user, pass);
                DataSet e = new DataSet();
                e.ReadXml(xmlFilePath);
                xmlEnc.WriteEncryptedXML(e, xmlFilePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            /// <summary>
            /// Performs no check that the file exists; the property getters only call it after
            /// File.Exists returns true.
            /// </summary>
            public static XmlDocument Decrypt(string xmlFilePath, string user, string pass)
            {
                CryptoXML.XMLEncryptor xmlEnc = new CryptoXML.XMLEncryptor(user, pass);
                return xmlEnc.ReadEncryptedXML(xmlFilePath);
            }

            /// <summary>
            /// Restarts the service so it rereads its settings: it is started if stopped, and
            /// otherwise stopped and started. The stop path waits only for Stopped, not for Running
            /// afterwards. A service in a pending state, or a missing one, makes Stop or Start
            /// throw; the controller is closed either way.
            /// </summary>
            public static void startingNotification()
            {
                ServiceController ctrl = new ServiceController("ADChangeNotification");

                try
                {
                    if (ctrl.Status == ServiceControllerStatus.Stopped)
                    {
                        ctrl.Start();
                        ctrl.WaitForStatus(ServiceControllerStatus.Running);
                    }
                    else 
                    {
                        ctrl.Stop();
                        ctrl.WaitForStatus(ServiceControllerStatus.Stopped);
                        ctrl.Start();
                
                    }
                }
                finally
                {
                    ctrl.Close();
                }
            }
        }
    }
