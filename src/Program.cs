/*
 * Turns semicolon-separated wildcard file patterns into regular expressions and tests them against
 * fixed sample paths, then starts the Windows Forms UI with AutoUpdateForm as the main window.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace AutoUpdateUI
{
    static class Program
    {
        /// <summary>
        /// Converts a SQL LIKE pattern to an anchored regex: "_" matches one character and "%"
        /// matches any run. For example, "DM%.xml" escapes to "DM%\.xml" and becomes "^DM.*\.xml$".
        /// </summary>
        private static string LikeToRegular(string value)
        {
            return '^' + Regex.Escape(value).Replace("_", ".").Replace("%", ".*") + '$';
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string p = "*esource*.xml;HW*.xml;SW*.xml;DM*.xml;EXE*.xml";
            bool isNot = false;
            // The first pattern is removed, which leaves an empty first token. Each "*" becomes
            // "%" so LikeToRegular can convert it.
            foreach (string token in p.Replace("*esource*.xml", "").Replace("*", "%").Split(';'))
            {
                if (string.IsNullOrEmpty(token))
                    continue;
                // Only the file name is tested. "DM_1682.xml" matches "^DM.*\.xml$", so the loop
                // stops at the DM token.
                if (Regex.IsMatch(System.IO.Path.GetFileName(@"D:\Program Files (x86)\ORBITEX\Proxy Agent\DISCDATA_NEW\SCCM\Asset_SCCMData\Proxy\New\DM_1682.xml"), LikeToRegular(token)))
                {
                    isNot = true;
                    break;
                }
            }

            // This pattern is tested against the whole path rather than the file name, as
            // "^.*esource.*\.xml$".
            if (Regex.IsMatch(@"D:\Program Files (x86)\ORBITEX\Proxy Agent\DISCDATA_NEW\SCCM\Asset_SCCMData\Proxy\ResourceID_Info\GetUnique_ResourceID.xml", LikeToRegular("*esource*.xml".Replace("*", "%"))))
            {
                Console.Write("Matched");
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AutoUpdateForm());                          
        }

                        
    }


   
}
