using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalviria
{
    /// <summary>
    /// Checks a registration key against the text it was issued for.
    /// </summary>
    public class ClsEncryption
    {
        /// <summary>
        /// True only when Key is the registration key of Text under Acd, compared upper-case.
        /// </summary>
        public bool CompareEncryption(ref string Key, ref string Text, ref string Acd)
        {
            if (string.IsNullOrEmpty(Key) || Text == null)
            {
                return false;
            }
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(Acd ?? string.Empty)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(Text));
                StringBuilder expected = new StringBuilder();
                for (int i = 0; i < 10; i++)
                {
                    expected.Append(hash[i].ToString("X2"));
                }
                return string.Equals(Key.Trim().ToUpperInvariant(), expected.ToString(), StringComparison.Ordinal);
            }
        }
    }
}
