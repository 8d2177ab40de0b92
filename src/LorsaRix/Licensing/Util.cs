using System;
using System.IO;
using LorsaRix.Common;

namespace LorsaRix.Licensing
{
    /// <summary>
    /// Every member except PathSlash forwards to FileUtil or ConvertUtil in LorsaRix.Common, so
    /// their handling of invalid input applies here.
    /// </summary>
    static class Util
    {
        /// <summary>
        /// Returns application folder with ending back slash.  For example (c:\myapp\)
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDirectory()
        {
            // BaseDirectory may already end in a separator; PathSlash adds one only when it is
            // missing, so the result never ends in two.
            return PathSlash(AppDomain.CurrentDomain.BaseDirectory);
        }
        /// <summary>
        /// Add a backslash if it does not exist
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string PathSlash(string path)
        {
            // The separator is Path.DirectorySeparatorChar, a backslash on Windows. Example:
            // "c:\myapp" becomes "c:\myapp\", and "c:\myapp\" comes back unchanged.
            string delim = Convert.ToString(Path.DirectorySeparatorChar);

            // can't do anything to an empty string
            if (path.Length == 0)
            {
                // An empty path stays empty rather than becoming a lone separator. A null path
                // throws on Length before reaching this branch.
                return path;
            }
            // backslash already there?
            else if (path.EndsWith(delim))
            {
                return path;
            }
            // add it in
            else
            {
                return path + delim;
            }
        }

        /// <summary>
        /// Test if directory exists and is writable.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool Writable(string path)
        {
            return FileUtil.Writable(path);
        }

        /// <summary>
        /// Convert an object to a Date.  Invalid input is converted to
        /// 1/1/1900 12:00:00 AM
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <returns>DateTime equal of inputted string, or 1/1/1900 12:00:00 AM
        /// if input can not be converted.</returns>
        public static DateTime cDate(object value)
        {
            return ConvertUtil.cDate(value);
        }

        /// <summary>
        /// Convert an object to an integer.  Invalid input is converted to 0.
        /// </summary>
        /// <param name="value">Value to be converted</param>
        /// <returns>Valid integer value of the input value.  Value of zero is
        /// returned if value can not be converted.</returns>
        public static Int32 cInt(Object value)
        {
            return ConvertUtil.cInt(value);
        }

        /// <summary>
        /// Return a string containing the path portion of a file's full path without the file name itself
        /// </summary>
        /// <param name="fullPath">Path of the object being investigated</param>
        /// <returns>String containing the path portion of a file's path</returns>
        public static String ExtractPath(String fullPath)
        {
            return FileUtil.ExtractPath(fullPath);
        }
    }
}
