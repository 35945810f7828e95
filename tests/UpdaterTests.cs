/*
 * Tests the updater as a separate Mono process against a copy of the program folder in the temp
 * directory. The update zip is served from a Python http.server process, and the updater config
 * written in the copy points at that server. Each test writes a zip and starts the updater, then
 * uses xdotool to find the result box by title, press Return, and wait for the restarted main
 * window before checking files. Dispose kills the server and every process whose command line
 * contains the copy's path, then deletes both folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 12: 업데이트 프로그램 (설정 UpdateUrl 이 이 기계의 웹 서버를 가리킨다)</summary>
    public class UpdaterTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per test instance, so runs never share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N"));
        readonly string www;
        readonly Process web;

        public UpdaterTests()
        {
            // 프로그램 폴더: 메인 프로그램과 업데이트 프로그램
            Directory.CreateDirectory(dir);
            // Test-runner files are left out; only the program's own files are copied.
            foreach (string f in Directory.GetFiles(Application.StartupPath).Where(f => !Path.GetFileName(f).StartsWith("xunit")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            foreach (string f in Directory.GetFiles(Path.Combine(Application.StartupPath, "data", "image")))
                File.Copy(f, Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "data", "image")).FullName, Path.GetFileName(f)));
            // Replaces the copied updater config so the updater downloads from the local server.
            File.WriteAllText(Path.Combine(dir, "GrammarSSac01_Updater.exe.config"),
                "<configuration><appSettings><add key=\"UpdateUrl\" value=\"http://127.0.0.1:8765/update.zip\" /></appSettings></configuration>");
            // Known old content, used to tell whether an update overwrote the file.
            File.WriteAllText(Path.Combine(dir, "notice.txt"), "옛 내용");
            www = Directory.CreateDirectory(dir + "-www").FullName;
            web = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m http.server 8765 --bind 127.0.0.1 --directory " + www) { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read and thrown away so the server's request log cannot fill the
            // pipe and stall it.
            web.ErrorDataReceived += (s, e) => { };
            web.BeginErrorReadLine();
        }

        public void Dispose()
        {
            web.Kill();
            // Matches by the temp path, which catches both the updater and the main program it
            // restarted.
            Run("pkill", "-KILL -f " + dir);
            // Gives the killed processes time to let go of their files before the folders are
            // deleted.
            Thread.Sleep(300);
            Directory.Delete(dir, true);
            Directory.Delete(www, true);
        }

        static string Run(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the child
            // process.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>그 제목의 창이 뜰 때까지 기다린다 (창 id).</summary>
        static string WaitWindow(string title)
        {
            // Up to 300 rounds 100 ms apart, each listing visible windows and comparing titles
            // exactly.
            for (int i = 0; i < 300; i++)
            {
                foreach (string id in Run("xdotool", "search --onlyvisible --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    if (Run("xdotool", "getwindowname " + id).Trim() == title) return id;
                Thread.Sleep(100);
            }
            throw new TimeoutException(title);
        }

        void Update(params string[] entries)
        {
            using (ZipArchive zip = ZipFile.Open(Path.Combine(www, "update.zip"), ZipArchiveMode.Create))
                foreach (string e in entries)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(e).Open())) w.Write("새 내용");
            // Started from the copied folder and not waited on; the windows it opens are found
            // through WaitWindow.
            Process.Start(new ProcessStartInfo("mono", "GrammarSSac01_Updater.exe") { WorkingDirectory = dir, UseShellExecute = false });
        }

        [Fact]
        public void DownloadsUnpacksAndRestartsTheMainProgram()
        {
            Update("notice.txt", "newfolder/new.txt");
            Run("xdotool", "key --window " + WaitWindow("업데이트 완료") + " Return");
            WaitWindow("문법 출제 메이커");
            Assert.Equal("새 내용", File.ReadAllText(Path.Combine(dir, "notice.txt")));
            Assert.Equal("새 내용", File.ReadAllText(Path.Combine(dir, "newfolder", "new.txt")));
            // The downloaded archive must be removed after unpacking.
            Assert.False(File.Exists(Path.Combine(dir, "update_temp.zip")));
        }

        [Fact]
        public void EntryOutsideTheFolderIsRefusedAndTheProgramRestarts()
        {
            Update("../outside.txt");
            Run("xdotool", "key --window " + WaitWindow("업데이트 실패") + " Return");
            WaitWindow("문법 출제 메이커");
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(dir), "outside.txt")));
            // The existing file is still intact after the refused update.
            Assert.Equal("옛 내용", File.ReadAllText(Path.Combine(dir, "notice.txt")));
        }
    }
}
