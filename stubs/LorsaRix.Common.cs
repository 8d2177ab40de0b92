// Stand-in for the maker's shared library LorsaRix.Common, which no package registry serves:
// only the members that HR Management calls, written from what its callers need.
using System;
using System.Diagnostics;
using System.IO;

namespace LorsaRix.Common
{
    static class FileUtil
    {
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        public static string GetCurrentDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// True when the folder exists and a file can be written in it.
        /// </summary>
        public static bool Writable(string path)
        {
            if (!Directory.Exists(path))
                return false;
            try
            {
                string probe = Path.Combine(path, Path.GetRandomFileName());
                File.WriteAllText(probe, string.Empty);
                File.Delete(probe);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public static string ExtractPath(string fullPath)
        {
            return Path.GetDirectoryName(fullPath);
        }
    }

    static class ConvertUtil
    {
        /// <summary>
        /// 1/1/1900 for what is no date.
        /// </summary>
        public static DateTime cDate(object value)
        {
            return DateTime.TryParse(Convert.ToString(value), out DateTime date) ? date : new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// 0 for what is no integer.
        /// </summary>
        public static int cInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int number) ? number : 0;
        }
    }

    static class ProcessUtil
    {
        /// <summary>
        /// Opens the file or program through the shell; waits for it to end when asked.
        /// </summary>
        public static void Shell(string path, string arguments, ProcessWindowStyle windowStyle, bool wait)
        {
            var info = new ProcessStartInfo(path, arguments) { UseShellExecute = true, WindowStyle = windowStyle };
            using (var process = Process.Start(info))
            {
                if (wait)
                    process?.WaitForExit();
            }
        }
    }
}
