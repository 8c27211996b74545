using System;
using System.Security.Cryptography;
using System.Text;

namespace GalnoRa
{
    /// <summary>
    /// The reversible encoding of the passwords and data that the program stores. The key string's
    /// MD5 hash is the TripleDES key and its first 8 bytes the IV, so the same text and key always
    /// give the same hex text: a stored password is found by encoding the one typed and comparing.
    /// </summary>
    public static class smMd5
    {
        private static TripleDES Create(string key)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            TripleDES des = TripleDES.Create();
            byte[] iv = new byte[8];
            Array.Copy(hash, iv, 8);
            des.Key = hash;
            des.IV = iv;
            return des;
        }

        public static string EnText(string Text, string sKey)
        {
            byte[] data = Encoding.UTF8.GetBytes(Text);
            using (TripleDES des = Create(sKey))
            using (ICryptoTransform t = des.CreateEncryptor())
            {
                byte[] result = t.TransformFinalBlock(data, 0, data.Length);
                StringBuilder sb = new StringBuilder(result.Length * 2);
                foreach (byte b in result)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        public static string DeText(string Text, string sKey)
        {
            // Lines read back from a file may keep their line end.
            string hex = Text.Trim();
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            using (TripleDES des = Create(sKey))
            using (ICryptoTransform t = des.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
