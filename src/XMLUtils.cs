/*
 * Encrypts and decrypts strings with Rijndael and writes a channel list to disk as an encrypted
 * XML document. Both crypto methods derive the same key with Rfc2898DeriveBytes from a fixed
 * password, salt and iteration count, and both use the same fixed IV, so DecryptString reverses
 * EncryptString. WriteXMLFile builds the document text, encrypts it, then overwrites the target
 * file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace TelteVel
{
    class XMLUtils
    {
        public static byte[] EncryptString(string dataToEncrypt)
        {
            try
            {
                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.KeySize = 128;

                byte[] iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                byte[] salt = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                Rfc2898DeriveBytes skGen = new Rfc2898DeriveBytes("ENCRYPTION_PASSWORD_PLACEHOLDER", salt, 13);
                byte[] key = skGen.GetBytes(24);


                byte[] inputData = UTF8Encoding.UTF8.GetBytes(dataToEncrypt);
                ICryptoTransform encryptor = RMCrypto.CreateEncryptor(key, iv);
                // Uses the default mode and padding of RijndaelManaged, so the output is the UTF-8
                // length rounded up to a multiple of 16, with a full extra block when it already
                // is one: 20 bytes give 32, and 32 bytes give 48.
                return encryptor.TransformFinalBlock(inputData, 0, inputData.GetLength(0));
            }
            catch (Exception e)
            {
                throw new Exception("Error while encrypting data.\n" + e.Message);
            }
        }
        public  static string DecryptString(byte[] dataToDecrypt)
        {
            try
            {

                RijndaelManaged RMCrypto = new RijndaelManaged();
                RMCrypto.KeySize = 128;
                byte[] iv = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                               0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                byte[] salt = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                Rfc2898DeriveBytes skGen = new Rfc2898DeriveBytes("ENCRYPTION_PASSWORD_PLACEHOLDER", salt, 13);
                byte[] key = skGen.GetBytes(24);

                ICryptoTransform decryptor = RMCrypto.CreateDecryptor(key, iv);
                // Any failure, such as input whose length is not a multiple of 16, is rethrown as
                // a general Exception carrying the original message.
                byte[] val = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.GetLength(0));
                return UTF8Encoding.UTF8.GetString(val);
            }
            catch (Exception e)
            {
                throw new Exception("Error while encrypting data.\n" + e.Message);
            }
        }

        public static bool WriteXMLFile(string fName, List<XMLChannel> list, bool CDATAformat)
        {
            byte[] encBytes; 
            
            StringBuilder stb = new StringBuilder();
            stb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
            stb.Append("<TVStations>" + Environment.NewLine);
            // A channel missing Name, URL or Country makes ToXmlString throw here, outside the
            // try, so the exception reaches the caller and no file is touched.
            foreach(XMLChannel chan in list)
            {
                stb.Append(chan.ToXmlString(CDATAformat));
            }
            stb.Append("</TVStations>");
            string s = stb.ToString();

            try
            {
                encBytes = EncryptString(s);
            }catch
            {
                // An encryption failure returns false before the file is opened, leaving any
                // existing file unchanged.
                return false;
            }
            // FileMode.Create truncates an existing file; I/O errors are not caught and propagate
            // to the caller.
            using (FileStream f = new FileStream(fName, FileMode.Create))
            {
                f.Write(encBytes, 0, encBytes.Length);
                f.Flush();
            }
            return true;
        }
    }
}
