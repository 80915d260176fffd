/*
 * Lazily loads two byte arrays, Key and IV, from k.bin and iv.bin in a KeyingTool folder under the
 * user's roaming application data folder, caching each after its first successful read. Either
 * stays null while its file is missing and is looked for again on the next read; a setter replaces
 * the cached value without writing any file.
 */
using System.IO;

namespace KeyingToolUtilities
{
    public static class Security
    {
        static byte[] s_key;
        static byte[] s_iv;
        public static byte[] Key
        {
            get
            {
                if (s_key == null && File.Exists(KeyFile))
                {
                    s_key = File.ReadAllBytes(KeyFile);
                }
                return s_key;
            }
            set { s_key = value; }

        }
        public static byte[] IV
        {
            get
            {
                if (s_iv == null && File.Exists(IVFile))
                {
                    s_iv = File.ReadAllBytes(IVFile);
                }
                return s_iv;
            }
            set { s_iv = value; }
        }

        public static string KeyFile
        {
            get
            {
                // Each read of KeyFile or IVFile creates the folder if absent, so even an
                // existence check through these paths has that side effect.
                string keyDir = string.Format(@"{0}\KeyingTool", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
                if (!Directory.Exists(keyDir))
                {
                    Directory.CreateDirectory(keyDir);
                }
                return keyDir + @"\k.bin";
            }
        }

        public static string IVFile
        {
            get
            {
                string ivDir = string.Format(@"{0}\KeyingTool", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
                if (!Directory.Exists(ivDir))
                {
                    Directory.CreateDirectory(ivDir);
                }
                return ivDir + @"\iv.bin";
            }
        }
    }
}
