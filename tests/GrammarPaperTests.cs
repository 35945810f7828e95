using System.Linq;
using System.Windows.Forms;
using RenraDex.Grammar.Book01;
using RenraDex.Grammar.Book01.Body;
using RenraDex.Grammar.UserControls.Button;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 2: 단원별 문법 시험지 (Body_01_01 → Body_01_01_01)</summary>
    public class GrammarPaperTests
    {
        public GrammarPaperTests() { Ui.Reset(); }

        static Form OpenChapterScreen(MainForm main)
        {
            Ui.Fire(Ui.Ctl<PanelButton>(Ui.Body(main), "pb_Menu01"), "OnClick");
            Ui.Settle();
            Ui.Fire(Ui.Ctl<PanelButton>(Ui.Body(main), "pb_Menu03"), "OnClick");
            Ui.Settle();
            return Ui.Body(main);
        }

        static string[] Seed()
        {
            return new[] {
                Ui.Question("A1", "", "010101"), Ui.Question("A2", "", "010101"), Ui.Question("A3", "", "010101"),
                Ui.Question("A4", "서", "010101"), Ui.Question("A5", "서", "010101"), Ui.Question("B1", "", "010102"),
                Ui.Question("C1", "", "010101", level: "02") };
        }

        [Fact]
        public void TickedUnitsShowCountsAndDrawThePreview()
        {
            Ui.FreshDb(Seed());
            MainForm main = Ui.Main();
            Form body = OpenChapterScreen(main);
            Assert.IsType<Body_01_01_01>(body);

            TreeView tree = Ui.Ctl<TreeView>(body, "tvCatrgory");
            tree.Nodes[0].Nodes[0].Checked = true;   // Chapter 01 → 010101, 010102
            Assert.Equal("4", Ui.Ctl<Label>(body, "lblQuestionBankType1Cnt").Text);
            Assert.Equal("2", Ui.Ctl<Label>(body, "lblQuestionBankType2Cnt").Text);
            Assert.Equal("6", Ui.Ctl<Label>(body, "lblQuestionBankTotalCnt").Text);

            Ui.Ctl<Button>(body, "btnAction").PerformClick();
            Ui.Settle();
            Ui.Pump(500);
            Form preview = Ui.Body(main);
            Assert.IsType<Body_01_01_01_01>(preview);
            string[] paths = (string[])Ui.Get(preview, "Q_HWP_File_Path");
            Assert.Equal(5, paths.Count(p => p != null));
            Label[] units = (Label[])Ui.Get(preview, "Question_Unit_Name");
            Assert.Equal(2, units.Take(5).Count(l => l.Text.StartsWith("[서술형] Chapter 01")));
            Assert.False(Ui.Ctl<Panel>(preview, "panel1").Visible);
            Assert.Empty(Ui.Shown);
            main.Dispose();
        }
    }
}
