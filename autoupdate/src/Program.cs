/*
 * Waits for running instances of the main program to exit, downloads an update archive into the
 * program's own folder, extracts it over the existing files, deletes the archive and relaunches
 * the main program. The download address comes from the UpdateUrl app setting and falls back to a
 * built-in one. Any failure on the way shows an error box and still relaunches the main program if
 * its executable exists.
 */
using System;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;

namespace autoupdate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RunSilentUpdate();
        }

        static void RunSilentUpdate()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string tempZipPath = Path.Combine(baseDir, "update_temp.zip");
            string updateUrl = ConfigurationManager.AppSettings["UpdateUrl"] ?? "https://downloads.example/download/grammar/문법출제메이커_update.zip";
            string mainAppName = "문법 출제 메이커";
            string mainExePath = Path.Combine(baseDir, mainAppName + ".exe");

            try
            {
                // 1. 메인 프로그램이 완전히 종료될 때까지 대기
                Process[] procs = Process.GetProcessesByName(mainAppName);
                // Each instance is waited on in turn with no timeout, so the download only starts
                // once every matching process has exited.
                foreach (Process p in procs)
                {
                    p.WaitForExit();
                }

                // 2. 파일 다운로드
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(updateUrl, tempZipPath);
                }

                // 3. 압축 해제 (덮어쓰기)
                using (ZipArchive archive = ZipFile.OpenRead(tempZipPath))
                {
                    string extractRoot = Path.GetFullPath(baseDir);
                    // The trailing separator keeps the prefix test below from accepting a sibling
                    // folder, for example a root of "app" matching "app2\x.dll".
                    if (!extractRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        extractRoot += Path.DirectorySeparatorChar;
                    }

                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        // GetFullPath resolves ".." segments, so an entry named "../x.dll" ends up
                        // outside baseDir and fails the check below.
                        string destinationPath = Path.GetFullPath(Path.Combine(baseDir, entry.FullName));

                        if (!destinationPath.StartsWith(extractRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            // Throwing stops extraction at this entry, and any files already
                            // written stay in place.
                            throw new IOException("압축 파일 항목의 경로가 설치 폴더 밖을 가리킵니다: " + entry.FullName);
                        }
                        
                        // Directory entries end in a separator and hold no data, so only the
                        // folder is created for them.
                        if (entry.FullName.EndsWith("/") || entry.FullName.EndsWith("\\"))
                        {
                            Directory.CreateDirectory(destinationPath);
                        }
                        else
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                            // The true argument overwrites files from the current install.
                            entry.ExtractToFile(destinationPath, true);
                        }
                    }
                }

                // 4. 압축 파일 정리
                if (File.Exists(tempZipPath)) File.Delete(tempZipPath);

                // 5. 안내 메시지 후 메인 프로그램 재시작
                MessageBox.Show("업데이트가 성공적으로 완료되었습니다.\n프로그램을 다시 시작합니다.", "업데이트 완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Process.Start(mainExePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("업데이트 중 오류가 발생했습니다:\n" + ex.Message, "업데이트 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (File.Exists(mainExePath)) Process.Start(mainExePath);
            }
        }
    }
}
