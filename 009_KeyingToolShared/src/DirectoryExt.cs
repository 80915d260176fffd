/*
 * Creates a directory only when it is missing, returning its DirectoryInfo when created and null
 * when it already existed.
 */
using System.IO;

namespace KeyingTool.Shared
{
    public static class DirectoryExt
    {
        public static DirectoryInfo CreateDirectoryIfNotExist(string path)
        {
            if (!Directory.Exists(path))
            {
                return Directory.CreateDirectory(path);
            }
            return null;
        }
    }
}
