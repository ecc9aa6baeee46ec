using System;
using System.IO;

namespace Cyronex.DataArcUI.Utils
{
    static class FileUtils
    {
        /// <summary>
        /// The root is what Path.GetPathRoot gives, the relative part the rest. Null or empty gives
        /// two empty parts.
        /// </summary>
        public static void SplitPath(string path, out string root, out string relative)
        {
            if (String.IsNullOrEmpty(path))
            {
                root = relative = String.Empty;
                return;
            }

            root = Path.GetPathRoot(path);
            relative = path.Substring(root.Length);
        }

        public static string AppendDirectorySeparator(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return String.Empty;
            }

            if (path.EndsWith(Path.DirectorySeparatorChar.ToString()) || path.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                return path;
            }

            return path + Path.DirectorySeparatorChar;
        }
    }
}
