/*
 * Tests the teacher material popup, which opens a file for each button and shows a message box
 * when the file is missing or the button has no material. Open clears the dialog log, calls the
 * click handler with the given button and returns the one dialog shown. Single fails when there
 * are none or several. The folder level in the reported path follows CD_LEVEL.
 */
using System.IO;
using System.Linq;
using RenraDex.Grammar.Book01.PopUp;
using RenraDex.Grammar.UserControls.Button;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 9: 교사용 자료 (TeacherData)</summary>
    public class TeacherDataTests
    {
        public TeacherDataTests() { Ui.Reset(); }

        static string Open(TeacherData popup, PanelButton button)
        {
            Ui.Shown.Clear();
            Ui.Handler(popup, "OpenFile_Click_PanelButton", button);
            Ui.Settle();
            // Single throws when no dialog or more than one was shown, so each click must produce
            // exactly one.
            return Ui.Shown.Single();
        }

        [Fact]
        public void MaterialFileOpensOrIsReportedMissing()
        {
            using (TeacherData popup = new TeacherData())
            {
                popup.Show();
                string missing = Open(popup, Ui.Ctl<PanelButton>(popup, "pb_02_all"));
                Assert.StartsWith("MessageBoxForm: 파일을 찾을 수 없습니다.", missing);
                // The message's second line is the file path the popup looked for.
                string path = missing.Split('\n')[1];
                Assert.Contains("/data/Teacher/L1/", path);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // An empty file at that exact path is enough for the second click to go past the
                // missing-file message.
                File.WriteAllText(path, "");
                try
                {
                    Ui.Shown.Clear();
                    Ui.Handler(popup, "OpenFile_Click_PanelButton", Ui.Ctl<PanelButton>(popup, "pb_02_all"));
                    Ui.Settle();
                    Assert.DoesNotContain(Ui.Shown, s => s.Contains("찾을 수 없습니다"));
                }
                finally
                {
                    // Removes the whole Teacher tree, even if the assertion fails, so the next run
                    // sees the file missing again.
                    Directory.Delete(Path.Combine(Ui.DataDir, "Teacher"), true);
                }
                // A button name with no material yields the not-ready message, with the button's
                // name in its first line.
                Assert.Equal("MessageBoxForm: pb_99\r\n자료준비중 입니다", Open(popup, new PanelButton { Name = "pb_99" }));
            }
        }

        [Fact]
        public void LevelPicksThePanelAndTheFolder()
        {
            Ui.SetLevel("03");
            using (TeacherData popup = new TeacherData())
            {
                popup.Show();
                // Pumps messages so the popup's load-time layout, which sets panel visibility, has
                // run before checking.
                Ui.Pump(100);
                Assert.False(Ui.Ctl<System.Windows.Forms.Panel>(popup, "pnlLevel1").Visible);
                Assert.True(Ui.Ctl<System.Windows.Forms.Panel>(popup, "pnlLevel2").Visible);
                // Level 03 uses the second panel and the L3 folder.
                Assert.Contains("/data/Teacher/L3/", Open(popup, Ui.Ctl<PanelButton>(popup, "pb_06_01")));
            }
        }
    }
}
