using Microsoft.Win32;
using System;

namespace Jalviria
{
    /// <summary>
    /// Values under HKEY_CURRENT_USER\Software\{registry dir}\{key}. At an encryption level above 0
    /// they are stored enciphered with the key from SetKey.
    /// </summary>
    public class ClsRegistry
    {
        private int EncryptionLevel;
        private string EncryptionKey = string.Empty;
        private string RegistryDir = string.Empty;

        public void SetEncryptionLevel(int Level)
        {
            this.EncryptionLevel = Level;
        }

        public void SetKey(string Key)
        {
            this.EncryptionKey = Key;
        }

        public void SetRegistryDir(string Dir)
        {
            this.RegistryDir = Dir;
        }

        /// <summary>
        /// Reads Name under Key into Value; "" when nothing is stored.
        /// </summary>
        public void RV(string Key, string Name, ref string Value)
        {
            Value = string.Empty;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this.KeyPath(Key)))
            {
                object stored = key == null ? null : key.GetValue(Name);
                if (stored != null)
                {
                    Value = this.EncryptionLevel > 0 ? ClsCipher.Decrypt(this.EncryptionKey, stored.ToString()) : stored.ToString();
                }
            }
        }

        public void RW(string Key, string Name, string Value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.KeyPath(Key)))
            {
                key.SetValue(Name, this.EncryptionLevel > 0 ? ClsCipher.Encrypt(this.EncryptionKey, Value) : Value);
            }
        }

        /// <summary>
        /// Joins Software, the registry dir and Key, so "App" and "App\" name the same key.
        /// </summary>
        private string KeyPath(string Key)
        {
            string path = "Software";
            foreach (string part in (this.RegistryDir + @"\" + Key).Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
            {
                path += @"\" + part;
            }
            return path;
        }
    }
}
