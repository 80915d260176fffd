/*
 * Encrypts and decrypts strings with Windows DPAPI for the current user, exchanging them as base64
 * text. The static constructor supplies extra entropy from a per-user registry value, created as a
 * new GUID on first run, so decryption needs both the same Windows user and that same value.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace KeyingToolUtilities
{
    public class SecurityHelper
    {
        private static byte[] _entropy;
        private const string SubKeyPath = @"Software\Sample Vendor\Keying Tool";

        /// <summary>
        /// SetValue stores the Guid as its string form, which is read back as a string whose UTF-16
        /// bytes become the entropy. Any failure, including the throw below, is swallowed and
        /// leaves _entropy null, so both methods then run without entropy.
        /// </summary>
        static SecurityHelper()
        {
            try
            {
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(SubKeyPath, true) ??
                    Registry.CurrentUser.CreateSubKey(SubKeyPath, true);                    // create subkey

                if (subKey != null)
                {
                    var temp = subKey.GetValue("E_GUID");                                             // read value if exists
                    if (temp == null)
                    {
                        subKey.SetValue("E_GUID", Guid.NewGuid());
                        temp = subKey.GetValue("E_GUID");
                    }
                    String serializedValue = temp as string;
                    if (serializedValue != null)
                    {
                        _entropy = Encoding.Unicode.GetBytes(serializedValue);
                    }
                }
                else
                {
                    throw new NullParameterException("SubKey cannot be null!!!");
                }
            }
            catch (Exception)
            {
            }
        }

        public static string EncryptString(string input)
        {
            // Data to protect. Convert a string to a byte[] using Encoding.Unicode.GetBytes().
            var encryptedData = ProtectedData.Protect(Encoding.Unicode.GetBytes(input), _entropy, DataProtectionScope.CurrentUser);

            // Convert to base64 string.
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// Returns null instead of throwing when the text is not base64 or does not decrypt for
        /// this user and entropy.
        /// </summary>
        public static string DecryptString(string encryptedData)
        {
            try
            {
                var decryptedData = ProtectedData.Unprotect(
                    Convert.FromBase64String(encryptedData), _entropy, DataProtectionScope.CurrentUser);

                return Encoding.Unicode.GetString(decryptedData);
            }
            catch
            {
                return null;
            }
        }
    }
}
