using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RenraDex.Grammar.Book01.Biz;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 13: FTP 업데이트 호출 (이 기계의 FTP 서버, 설정 AutoupdateServerIP/Port)</summary>
    public class FtpTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        readonly string updateDir;
        readonly Process server;

        public FtpTests()
        {
            Ui.Reset();
            SystemInfo.AutoupdateServerUserPW = ConfigurationManager.AppSettings["AutoupdateServerUserPW"];
            updateDir = Directory.CreateDirectory(root + SystemInfo.AutoupdateServerDir_Grammar_Ssac_01).FullName;
            Directory.CreateDirectory(Path.Combine(root, "ApplicationDownload"));
            Directory.CreateDirectory(Path.Combine(updateDir, "sub"));
            File.WriteAllText(Path.Combine(updateDir, "ftp-test-a.txt"), "새 파일 A");
            File.WriteAllText(Path.Combine(updateDir, "ftp-test-b.txt"), "새 파일 B");
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + SystemInfo.AutoupdateServerPort
                + " -d " + root + " -u " + ConfigurationManager.AppSettings["AutoupdateServerUserID"] + " -P " + SystemInfo.AutoupdateServerUserPW + " -w") { UseShellExecute = false, RedirectStandardError = true });
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", int.Parse(SystemInfo.AutoupdateServerPort)).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
            Directory.Delete(root, true);
            foreach (string f in Directory.GetFiles(Application.StartupPath, "ftp-test-*")) File.Delete(f);
        }

        [Fact]
        public void UpdateCallsListDownloadUploadAndCopy()
        {
            FTP ftp = new FTP();
            NBox list = ftp.DownloadList();
            Assert.Equal(2, list.GetInt("FileCnt"));
            Assert.Equal(2, list.KeySize("FileName"));

            Assert.True(ftp.DownloadApplication());
            Assert.Equal("새 파일 B", File.ReadAllText(Path.Combine(Application.StartupPath, "ftp-test-b.txt")));

            string saved = Path.Combine(root, "one.txt");
            ftp.DownloadFile(SystemInfo.AutoupdateServerDir_Grammar_Ssac_01 + "ftp-test-a.txt", saved);
            Assert.Equal("새 파일 A", File.ReadAllText(saved));

            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = root;   // 작업 폴더가 달라도 프로그램 폴더의 파일을 올린다
            try { Assert.True(ftp.UploadApplication()); }
            finally { Environment.CurrentDirectory = cwd; }
            Assert.True(File.Exists(Path.Combine(root, "ApplicationDownload", "RenraDex.Tests.dll")));
            Assert.True(File.Exists(Path.Combine(updateDir, "xunit.console.exe")));

            ftp.DisConnectFtp(ftp.ConnectFtp());
            ftp.CopyFolder(updateDir, Path.Combine(root, "copy"));
            Assert.True(File.Exists(Path.Combine(root, "copy", "ftp-test-a.txt")));
            Ui.Settle();
            Assert.Empty(Ui.Shown);
        }

        [Fact]
        public void RefusedLoginAndMissingFileEndInTheErrorPath()
        {
            FTP ftp = new FTP();
            ftp.DownloadFile(SystemInfo.AutoupdateServerDir_Grammar_Ssac_01 + "none.txt", Path.Combine(root, "none.txt"));
            Ui.Settle();
            Assert.Single(Ui.Shown);

            SystemInfo.AutoupdateServerUserPW = "wrong";
            Assert.Null(ftp.DownloadList());
            Assert.False(ftp.DownloadApplication());
            Ui.Settle();
            Assert.Equal(3, Ui.Shown.Count);
        }
    }
}
