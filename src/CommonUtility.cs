/*
 * Reads the default language code from a SQL Server Compact database and opens a URL in the
 * browser registered for HTTP links. OpenSupportSite calls GetSystemDefaultBrowser for the
 * executable path, then starts it with the URL as its argument.
 */
using System;
using System.Data.SqlServerCe;
using System.Diagnostics;
using Microsoft.Win32;

namespace ShortCutsManager
{
    class CommonUtility
    {
        public static String DefaultLanguages(SqlCeConnection sqlCeConnection)
        {
            // Selects the lang_code of the language flagged lang_default=1, and ExecuteScalar
            // keeps only the first column of the first row.
            var cmd = new SqlCeCommand("SELECT lang_code FROM t_lang_languages WHERE lang_default=1", sqlCeConnection);
            return cmd.ExecuteScalar().ToString();
        }

        public static String GetSystemDefaultBrowser()
        {
            String browserPath = string.Empty;
            RegistryKey httpKey = null;
            try
            {
                httpKey = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);
                browserPath = httpKey.GetValue(null).ToString().ToLower().Replace("\"", "");
                // For example, "c:\app\browser.exe" -url "%1" becomes c:\app\browser.exe -url %1
                // and is then cut just after the last ".exe".
                if (!browserPath.EndsWith("exe"))
                {
                    //get rid of everything after the ".exe"
                    browserPath = browserPath.Substring(0, browserPath.LastIndexOf(".exe", StringComparison.Ordinal) + 4);
                }
            }
            finally
            {
                // Closes the registry key even when reading its value throws.
                if (httpKey != null)
                {
                    httpKey.Close();
                }
            }
            return browserPath;
        }

        public static Boolean OpenSupportSite(string url)
        {
            var defaultBrowser = GetSystemDefaultBrowser();
            // Returns true once the process is started and false when the path contains "ERROR".
            if (!defaultBrowser.Contains("ERROR"))
            {
                var p = new Process()
                {
                    StartInfo = {FileName = defaultBrowser, Arguments = url}
                };
                p.Start();
                // Disposing only releases this Process object, and the started browser keeps
                // running.
                p.Dispose();
                return true;
            }
            return false;
        }
    }
}
