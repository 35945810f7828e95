/*
 * Talks to the auto-update FTP server described by SystemInfo. It can list the update folder,
 * download that folder's files next to the running program, upload the program folder back to the
 * server, or fetch a single file. Each public method except DisConnectFtp opens its own
 * passive-mode connection and logs in, keeping the new client in the shared ftp field; all but
 * ConnectFtp then disconnect and dispose it. ConnectFtp and DisConnectFtp split that cycle, so a
 * caller can hold one client between the two calls. Errors are caught inside each method, shown in
 * a message box (except in UploadApplication) and turned into null, false or a plain return.
 */
using System;
using System.Diagnostics;
using System.IO;
using BytesRoad.Net.Ftp;
using System.Windows.Forms;


namespace RenraDex.Grammar.Book01.Biz
{
    public class FTP
    {
        /// <summary>
        /// Holds the client of the most recent connection; every connecting method replaces it with
        /// a new FtpClient before connecting.
        /// </summary>
        FtpClient ftp = null;
        /// <summary>
        /// Receives the results of DownloadList; it is created once per FTP instance, not once per
        /// call.
        /// </summary>
        private NBox DataBox = new NBox();

        public FTP()
        {
            
        }

        /// <summary>
        /// Sends the FTP library's trace output, at Error level only, to a text file beside the
        /// executable. The listener collection is static and shared by the whole process, so the
        /// count check keeps repeated calls from each public method from attaching a second writer
        /// to the same file.
        /// </summary>
        private static void SetupTraceListener()
        {
            // 추적 파일은 처음 한 번만 엽니다.
            if (BytesRoad.Diag.NSTraceOptions.Listeners.Count > 0) return;
            string fileName = ConstructFileName("NSTrace_uCS.txt");
            BytesRoad.Diag.NSTraceOptions.Level = TraceLevel.Error;
            TextWriterTraceListener t = new TextWriterTraceListener(fileName);
            BytesRoad.Diag.NSTraceOptions.Listeners.Add(t);
            // AutoFlush pushes each trace entry to the file as it is written instead of holding it
            // in a buffer.
            BytesRoad.Diag.NSTraceOptions.AutoFlush = true;
        }


        /// <summary>
        /// Builds a full path for fileName in the folder of the main executable; for example,
        /// C:\App\Book.exe with NSTrace_uCS.txt gives C:\App\NSTrace_uCS.txt. If reading the
        /// process module throws, the warning goes to the console and the relative .\ path set
        /// first is returned, which resolves against the current directory.
        /// </summary>
        private static string ConstructFileName(string fileName)
        {
            string result = ".\\" + fileName;
            try
            {
                Process process = Process.GetCurrentProcess();
                ProcessModule mainModule = process.MainModule;
                string filePath = Path.GetDirectoryName(mainModule.FileName);
                // A separator is added only when missing, because a directory that already ends in
                // one, such as the drive root C:\, would otherwise get a doubled slash.
                if (!filePath.EndsWith("\\") && !filePath.EndsWith("/"))
                    filePath += "\\";
                result = filePath + fileName;
            }
            catch (Exception x)
            {
                Console.WriteLine("Warning: Can't construct the file path: {0}",
                    x.ToString());
            }
            return result;
        }


        /// <summary>
        /// Accepts a name from the server only if it is a single path segment. Null, empty, "." and
        /// ".." are refused, as is any name containing a character from
        /// Path.GetInvalidFileNameChars, which on Windows includes both slash characters. So
        /// "a.dll" passes while "sub\a.dll" fails, and the Path.Combine in DownloadApplication
        /// stays inside the target folder.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            if (string.IsNullOrEmpty(name) || name == "." || name == "..")
                return false;
            return name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        //로컬에 디렉토리 가 없으면 생성
        public void CopyFolder(string sourceFolder, string destFolder)
        {
            // Copies recursively: first the files at this level, then each subfolder through a
            // call on itself with the matching destination path.
            if (!Directory.Exists(destFolder))
                Directory.CreateDirectory(destFolder);
            string[] files = Directory.GetFiles(sourceFolder);
            string[] folders = Directory.GetDirectories(sourceFolder);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                string dest = Path.Combine(destFolder, name);
                // Passing true lets the copy replace a file of the same name already at the
                // destination.
                File.Copy(file, dest, true);
            }
            // Example: copying A to B, where A holds x.txt and sub\y.txt, creates B\x.txt. It then
            // calls itself for A\sub into B\sub, which creates B\sub and copies y.txt into it.
            foreach (string folder in folders)
                CopyFolder(folder, Path.Combine(destFolder, Path.GetFileName(folder)));
        }

        /// <summary>
        /// Lists the update folder on the server and returns the box with one FileName value per
        /// file, in listing order, plus FileCnt holding that count. Callers can read the names with
        /// GetString("FileName", i) for i below FileCnt. Returns null after showing the error when
        /// any step fails.
        /// </summary>
        public NBox DownloadList()
        {
            int timeout = 10000;

            try
            {
                SetupTraceListener();
                string string_ip = SystemInfo.AutoupdateServerIP;
                // The port is kept as text in the configuration; a non-numeric value makes
                // int.Parse throw, and the general catch reports it.
                int int_port = int.Parse(SystemInfo.AutoupdateServerPort);
                ftp = new FtpClient();
                // In passive mode the client opens the data connections to the server, which
                // usually passes client-side firewalls and NAT.
                ftp.PassiveMode = true;
                ftp.Connect(timeout, string_ip, int_port);
                ftp.Login(timeout, SystemInfo.AutoupdateServerUserID, SystemInfo.AutoupdateServerUserPW);

                int cnt = 0;
                foreach (FtpItem item in ftp.GetDirectoryList(timeout, SystemInfo.AutoupdateServerDir_Grammar_Ssac_01))
                {
                    // Item types are compared by their enum name, so only entries reported as File
                    // are counted; directories and other kinds are skipped.
                    if (item.ItemType.ToString() == "File")
                    {
                        DataBox.Add("FileName", item.Name);
                        cnt++;
                    }
                }
                // Set is used instead of Add, so FileCnt keeps a single value while FileName
                // collects one value per file.
                DataBox.Set("FileCnt", cnt);
                ftp.Disconnect(timeout);

                if (ftp != null)
                    ftp.Dispose();

                return DataBox;
            }
            catch (FtpErrorException ex)
            {
                if (ftp.IsConnected)
                    ftp.Disconnect(timeout);
                ftp.Dispose();
                MessageBox.Show(ex.Message);
                return null;
            }
            catch (Exception ex)
            {
                if (ftp != null)
                    ftp.Dispose();
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Opens and logs in a client the same way as the other methods but returns it still
        /// connected. The caller owns it and hands it to DisConnectFtp when done. Returns null
        /// after showing the error if connecting or logging in fails.
        /// </summary>
        public FtpClient ConnectFtp()
        {
            int timeout = 10000;
            try
            {
                SetupTraceListener();
                string string_ip = SystemInfo.AutoupdateServerIP;
                int int_port = int.Parse(SystemInfo.AutoupdateServerPort);
                ftp = new FtpClient();
                ftp.PassiveMode = true;
                ftp.Connect(timeout, string_ip, int_port);
                ftp.Login(timeout, SystemInfo.AutoupdateServerUserID, SystemInfo.AutoupdateServerUserPW);
                return ftp;
            }
            catch (Exception ex)
            {
                if (ftp != null)
                    ftp.Dispose();
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The parameter hides the ftp field, so this closes the client passed in, which need not
        /// be the last one this instance created.
        /// </summary>
        public void DisConnectFtp(FtpClient ftp)
        {
            int timeout = 10000;
            try
            {
                ftp.Disconnect(timeout);

                if (ftp != null)
                    ftp.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Downloads every file in the update folder whose name passes IsPlainFileName into the
        /// program's startup folder and returns true. Returns false after showing the error.
        /// </summary>
        public bool DownloadApplication()
        {
            int timeout = 10000;

            try
            {
                SetupTraceListener();
                string string_ip = SystemInfo.AutoupdateServerIP;
                int int_port = int.Parse(SystemInfo.AutoupdateServerPort);
                ftp = new FtpClient();
                ftp.PassiveMode = true;
                ftp.Connect(timeout, string_ip, int_port);
                ftp.Login(timeout, SystemInfo.AutoupdateServerUserID, SystemInfo.AutoupdateServerUserPW);

                foreach (FtpItem item in ftp.GetDirectoryList(timeout, SystemInfo.AutoupdateServerDir_Grammar_Ssac_01))
                {
                    if (item.ItemType.ToString() == "File" && IsPlainFileName(item.Name))
                    {
                        // The local target is the startup path, with every occurrence of the fixed
                        // fragment given to Replace removed, joined with the file name. The remote
                        // source is the folder path, which already ends in a slash, followed by
                        // the name.
                        ftp.GetFile(timeout, Path.Combine(Application.StartupPath.Replace("JACareBackup",""), item.Name), SystemInfo.AutoupdateServerDir_Grammar_Ssac_01 + item.Name);
                    }

                }
                ftp.Disconnect(timeout);

                if (ftp != null)
                    ftp.Dispose();

                return true;
            }
            catch (FtpErrorException ex)
            {
                if (ftp.IsConnected)
                    ftp.Disconnect(timeout);
                ftp.Dispose();
                MessageBox.Show(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                if (ftp != null)
                    ftp.Dispose();
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends every file directly in the startup folder (subfolders are not included) to two
        /// places on the server: the update folder and /ApplicationDownload/. Failures return false
        /// without showing a message box.
        /// </summary>
        public bool UploadApplication()
        {
            int timeout = 10000;
            try
            {
                SetupTraceListener();
                string string_ip = SystemInfo.AutoupdateServerIP;
                int int_port = int.Parse(SystemInfo.AutoupdateServerPort);
                ftp = new FtpClient();
                ftp.PassiveMode = true;
                ftp.Connect(timeout, string_ip, int_port);
                ftp.Login(timeout, SystemInfo.AutoupdateServerUserID, SystemInfo.AutoupdateServerUserPW);

                // 실행 폴더의 파일 목록을 구합니다. 
                string[] files = Directory.GetFiles(Application.StartupPath);

                foreach (string file in files)
                {
                    // 파일명만 구합니다. 
                    string name = Path.GetFileName(file);

                    // Names containing VSHOST in any letter case are skipped; for example,
                    // Book.vshost.exe is never uploaded.
                    if (!name.ToUpper().Contains("VSHOST"))
                    {
                        ftp.PutFile(timeout, SystemInfo.AutoupdateServerDir_Grammar_Ssac_01 + name, file);
                        ftp.PutFile(timeout, "/ApplicationDownload/" + name, file);
                    }
                }

                ftp.Disconnect(timeout);

                if (ftp != null)
                    ftp.Dispose();

                
                return true;
            }
            catch (FtpErrorException)
            {
                if (ftp.IsConnected)
                    ftp.Disconnect(timeout);
                ftp.Dispose();

                return false;
            }
            catch (Exception)
            {
                if (ftp != null)
                    ftp.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Fetches one file, given by its full path on the server, to a full local path. The method
        /// returns nothing whether the transfer succeeds or fails; errors are only shown.
        /// </summary>
        public void DownloadFile(string DownloadFullFileName, string SaveFullFileName)
        {
            int timeout = 10000;
            try
            {
                SetupTraceListener();
                string string_ip = SystemInfo.AutoupdateServerIP;
                int int_port = int.Parse(SystemInfo.AutoupdateServerPort);
                ftp = new FtpClient();
                ftp.PassiveMode = true;
                ftp.Connect(timeout, string_ip, int_port);
                ftp.Login(timeout, SystemInfo.AutoupdateServerUserID, SystemInfo.AutoupdateServerUserPW);

                //FTP Download
                ftp.GetFile(timeout, SaveFullFileName, DownloadFullFileName);

                ftp.Disconnect(timeout);
                
                if (ftp != null)
                    ftp.Dispose();
            }
            catch (FtpErrorException ex)
            {
                if (ftp.IsConnected)
                    ftp.Disconnect(timeout);
                ftp.Dispose();
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                if (ftp != null)
                    ftp.Dispose();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
