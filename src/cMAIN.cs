/*
 * Builds paged search URLs into a ListBox and wraps password-based Rijndael encryption of strings
 * as Base64. The page builders append one URL per results offset. The encryption pair must derive
 * the key and IV the same way, so text encrypted by EncryptString is read back only by
 * DecryptString with the same password.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;


namespace ZenreRo.com___Email_Grabber
{
    public class cMAIN
    {
        public static void GRABGOOGLEPAGES(string HTMLSOURCE,string URL, string COUNTRYCODE, ListBox LB1)
        {
            LB1.BeginUpdate();

            // Offsets run 10, 20, ..., 990, giving 99 URLs; with COUNTRYCODE "US", each URL ends
            // like "&cr=countryUS&start=10".
            for (int VAR1 = 10; VAR1 < 1000; VAR1 += 10)
                LB1.Items.Add(URL + "&cr=country" + COUNTRYCODE + "&start=" + VAR1.ToString());

            LB1.EndUpdate();
        }

        public static void GRABYAHOOPAGES(string HTMLSOURCE, string URL, ListBox LB1)
        {
            LB1.BeginUpdate();

            // Offsets run 11, 21, ..., 991, also giving 99 URLs, each ending like
            // "&pstart=1&b=11".
            for (int VAR1 = 11; VAR1 < 1000; VAR1 += 10)
                LB1.Items.Add(URL + "&pstart=1&b=" + VAR1.ToString());

            LB1.EndUpdate();


        }

        private static byte[] EncryptString(byte[] clearText, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
                alg.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(clearText, 0, clearText.Length);
            // Closing the CryptoStream writes the final padded block; reading ms before this step
            // would miss it.
            cs.Close();

            return ms.ToArray();



        }


        public static string EncryptString(string clearText, string Password)
        {
            // The text is encoded as UTF-16, so DecryptString must decode it with the same
            // encoding.
            byte[] clearBytes =
              System.Text.Encoding.Unicode.GetBytes(clearText);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
     0x00, 0x00, 0x00, 0x00, 0x00 });
            // The key (32 bytes) and IV (16 bytes) come from successive GetBytes calls on one
            // instance, so the order matters, and DecryptString repeats it exactly.
            byte[] encryptedData = EncryptString(clearBytes,
                     pdb.GetBytes(32), pdb.GetBytes(16));

            return Convert.ToBase64String(encryptedData);
        }

        private static byte[] DecryptString(byte[] cipherData,
                                    byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms,
                alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            cs.Close();
            return ms.ToArray();
        }

        public static string DecryptString(string cipherText, string Password)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
     0x00, 0x00, 0x00, 0x00, 0x00 });

            byte[] decryptedData = DecryptString(cipherBytes,
                     pdb.GetBytes(32), pdb.GetBytes(16));
            return System.Text.Encoding.Unicode.GetString(decryptedData);
        }

    }
}
