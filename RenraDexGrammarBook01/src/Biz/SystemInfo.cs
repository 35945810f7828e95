/*
 * Holds the update server settings and the program's paths as public static fields, filled once
 * when the type is first used. The server address and port fall back to built-in values when the
 * app settings lack them. The user ID and password come only from the settings and stay null
 * otherwise.
 */
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.Biz
{
    /// <summary>
    /// The port is kept as text and parsed by FTP. The server folder starts and ends with a slash,
    /// so FTP appends a file name directly, and ApplicationPath ends in a backslash.
    /// UpdaterFullName can use UpdaterFileName because static fields initialize in textual order
    /// and UpdaterFileName comes first.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// Instances hold no state; every member is static.
        /// </summary>
        public SystemInfo()
        {
            
        }
        


        /// <summary>
        /// AutoupdateServerIP
        /// </summary>
        static public string AutoupdateServerIP = ConfigurationManager.AppSettings["AutoupdateServerIP"] ?? "203.0.113.53";

        /// <summary>
        /// AutoupdateServerPort
        /// </summary>
        static public string AutoupdateServerPort = ConfigurationManager.AppSettings["AutoupdateServerPort"] ?? "21";

        /// <summary>
        /// AutoupdateServerUserID
        /// </summary>
        static public string AutoupdateServerUserID = ConfigurationManager.AppSettings["AutoupdateServerUserID"];

        /// <summary>
        /// AutoupdateServerUserPW
        /// </summary>
        static public string AutoupdateServerUserPW = ConfigurationManager.AppSettings["AutoupdateServerUserPW"];

        /// <summary>
        /// AutoupdateServerDir_Grammar_Ssac_01
        /// </summary>
        static public string AutoupdateServerDir_Grammar_Ssac_01 = "/00_FTP_Autoupdate/Grammar_Ssac_01/";

        /// <summary>
        /// ApplicationName
        /// </summary>
        static public string ApplicationName = Path.GetFileName(Application.ExecutablePath);

        /// <summary>
        /// ApplicationPath
        /// </summary>
        static public string ApplicationPath = Application.StartupPath + @"\";

        /// <summary>
        /// UpdaterFileName
        /// </summary>
        static public string UpdaterFileName = "GrammarSSac01_Updater.exe";

        /// <summary>
        /// UpdaterFullName
        /// </summary>
        static public string UpdaterFullName = Application.StartupPath + @"\" + UpdaterFileName;
         
    }

}
