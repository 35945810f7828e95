using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenraDex.Grammar.Book01;
using RenraDex.Grammar.Book01.Body;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 5: 미리보기와 편집 (Body_01_01_01_01)</summary>
    public class PreviewTests : System.IDisposable
    {
        readonly MainForm main;

        public PreviewTests()
        {
            Ui.Reset();
            Ui.FreshDb(Ui.Question("A1", "", "010101"), Ui.Question("A2", "", "010101"), Ui.Question("A3", "", "010102"),
                Ui.Question("W1", "서", "010101"), Ui.Question("W2", "서", "010101"),
                Ui.Word("V1", "01", "apple", "사과"), Ui.Word("V2", "01", "bread", "빵"), Ui.Word("V3", "02", "cat", "고양이"));
            File.WriteAllText(Path.Combine(Ui.DataDir, "question", "A1_Q.htm"), "<BODY>A1 문제 본문</BODY>");
            File.WriteAllText(Path.Combine(Ui.DataDir, "question", "A1_A.htm"), "<BODY>A1 해설<BR>둘째 줄<BR>셋째 줄</BODY>");
            main = Ui.Main();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        static Control[] Browsers(Form p, string name) { return (Control[])Ui.Get(p, name); }
        static Button[] Buttons(Form p, int n) { return (Button[])Ui.Get(p, "HwpPrevButton" + n); }

        [Fact]
        public void DrawnPaperIsLaidOutAndViewTypeShowsAnswers()
        {
            Form p = Ui.Draw(main, 2, 2, 1, "010101:");
            Assert.Equal(3, Ui.Ids(p).Count(id => id != null));
            Label[] units = (Label[])Ui.Get(p, "Question_Unit_Name");
            Assert.Equal("Chapter 01 이름01 | 유닛01", units[0].Text);
            Assert.Equal("[서술형] Chapter 01 이름01 | 유닛01", units[2].Text);
            Assert.True(units[1].Top > units[0].Top && units[2].Top > units[1].Top);
            Assert.False(units[3].Visible);
            int a1 = System.Array.IndexOf(Ui.Ids(p), "A1");
            if (a1 >= 0) Assert.Contains("A1 문제 본문", Browsers(p, "Q_Browser")[a1].Text);
            Assert.False(Browsers(p, "A_Browser")[0].Visible);

            ComboBox view = Ui.Ctl<ComboBox>(p, "cboViewType");
            view.SelectedIndex = 1;
            Ui.Handler(p, "cboViewType_SelectionChangeCommitted");
            Assert.True(Browsers(p, "A_Browser")[a1].Visible);
            Assert.False(Browsers(p, "A_Browser")[1 - a1].Visible);
            // 문항 파일이 없는 문제도 버튼이 제 문제 아래에 온다
            for (int i = 0; i < 3; i++) Assert.True(Buttons(p, 1)[i].Top >= Browsers(p, "Q_Browser")[i].Bottom);
            Assert.Empty(Ui.Shown);
        }

        [Fact]
        public void UpDownAndMoveToNumberReorderThePaper()
        {
            Form p = Ui.Draw(main, 2, 2, 1, "010101:");
            string[] before = Ui.Ids(p);
            Ui.Handler(p, "HwpPrevButton1_ClickEvent", Buttons(p, 1)[1]);
            Assert.Equal(new[] { before[1], before[0], before[2] }, Ui.Ids(p).Take(3));
            Ui.Handler(p, "HwpPrevButton2_ClickEvent", Buttons(p, 2)[0]);
            Assert.Equal(before.Take(3), Ui.Ids(p).Take(3));

            Ui.Handler(p, "HwpPrevButton1_ClickEvent", Buttons(p, 1)[0]);
            Ui.Handler(p, "HwpPrevButton2_ClickEvent", Buttons(p, 2)[2]);
            Ui.Settle();
            Assert.Equal(new[] { "MessageBoxForm: 첫 번째 문제입니다.", "MessageBoxForm: 마지막 문제입니다." }, Ui.Shown);

            Ui.Shown.Clear();
            Ui.Answer(f =>
            {
                foreach (string no in new[] { "0", "4", "3" })
                    Ui.Click("pb_OK", g => Ui.Ctl<TextBox>(g, "txtMoveNum").Text = no)(f);
            }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));
            Ui.Handler(p, "HwpPrevButton3_ClickEvent", Buttons(p, 3)[0]);
            Ui.Settle();
            Assert.Equal(2, Ui.Shown.Count(s => s == "MessageBoxForm: 입력된 번호가 잘못 되었습니다"));
            Assert.Equal(new[] { before[1], before[2], before[0] }, Ui.Ids(p).Take(3));
        }

        [Fact]
        public void SwapTakesAnotherOfTheSameTypeOrSaysThereIsNone()
        {
            Form p = Ui.Draw(main, 2, 1, 1, "010101:010102:");
            string[] before = Ui.Ids(p);
            Ui.Handler(p, "HwpPrevButton4_ClickEvent", Buttons(p, 4)[1]);
            string swapped = Ui.Ids(p)[1];
            Assert.StartsWith("W", swapped);
            Assert.NotEqual(before[1], swapped);
            Ui.Handler(p, "HwpPrevButton4_ClickEvent", Buttons(p, 4)[0]);
            Ui.Handler(p, "HwpPrevButton4_ClickEvent", Buttons(p, 4)[0]);
            Ui.Handler(p, "HwpPrevButton4_ClickEvent", Buttons(p, 4)[0]);
            Ui.Settle();
            Assert.StartsWith("A", Ui.Ids(p)[0]);
            Assert.Equal(new[] { "MessageBoxForm: 다른 문제가 없습니다." }, Ui.Shown);
        }

        [Fact]
        public void DrawAgainReplacesTheSet()
        {
            Form p = Ui.Draw(main, 2, 1, 0, "010101:010102:");
            string first = Ui.Ids(p)[0];
            Ui.Handler(p, "pb_REAction_Click_PanelButton");
            Ui.Settle();
            string second = Ui.Ids(p)[0];
            Assert.NotEqual(first, second);
            Ui.Handler(p, "pb_REAction_Click_PanelButton");
            Ui.Settle();
            Assert.DoesNotContain(Ui.Ids(p)[0], new[] { first, second });
        }

        [Fact]
        public void VocabularyPaperListsWordsAsTheViewTypeSays()
        {
            Form p = Ui.Draw(main, 3, 1, 1, "'01'");
            string[] eng = (string[])Ui.Get(p, "Word_Eng");
            Assert.Equal(2, eng.Count(w => w != null));
            Control[] q = Browsers(p, "Q_Browser");
            Assert.DoesNotContain(eng[1], q[1].Text);
            Assert.Contains("____", q[1].Text);
            Assert.True(Ui.Ctl<Panel>(p, "pnlWordTitle").Visible);

            ComboBox view = Ui.Ctl<ComboBox>(p, "cboViewType");
            view.SelectedIndex = 1;
            Ui.Handler(p, "cboViewType_SelectionChangeCommitted");
            Assert.Contains(eng[1], q[1].Text);
            Assert.Empty(Ui.Shown);
        }
    }
}
