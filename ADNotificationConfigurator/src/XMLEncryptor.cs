using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace CryptoXML
{
    /// <summary>
    /// The format of the encrypted settings files: a DataSet's XML encrypted with AES, its key and
    /// IV derived from the user and password. A file written with another user or password does
    /// not read back: ReadEncryptedXML throws.
    /// </summary>
    public class XMLEncryptor
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public XMLEncryptor(string user, string pass)
        {
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(pass, Encoding.UTF8.GetBytes("CryptoXML:" + user), 1000))
            {
                key = derived.GetBytes(32);
                iv = derived.GetBytes(16);
            }
        }

        public void WriteEncryptedXML(DataSet dataSet, string fileName)
        {
            using (Aes aes = Aes.Create())
            using (FileStream file = File.Create(fileName))
            using (CryptoStream crypto = new CryptoStream(file, aes.CreateEncryptor(key, iv), CryptoStreamMode.Write))
            {
                dataSet.WriteXml(crypto);
            }
        }

        public XmlDocument ReadEncryptedXML(string fileName)
        {
            XmlDocument document = new XmlDocument();
            using (Aes aes = Aes.Create())
            using (FileStream file = File.OpenRead(fileName))
            using (CryptoStream crypto = new CryptoStream(file, aes.CreateDecryptor(key, iv), CryptoStreamMode.Read))
            {
                document.Load(crypto);
            }
            return document;
        }
    }
}
