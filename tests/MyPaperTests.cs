using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01;
using RenraDex.Grammar.Book01.Body;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 8: 내 시험지 (MY_Paper) 와 그것이 기대는 DB 규칙</summary>
    public class MyPaperTests : IDisposable
    {
        readonly AccessDB db = new AccessDB();
        MainForm main;

        public MyPaperTests()
        {
            Ui.Reset();
            Ui.FreshDb(Ui.Question("A1", "", "010101"), Ui.Question("A2", "", "010101"), Ui.Question("A3", "", "010101"),
                Ui.Question("W1", "서", "010101"), Ui.Question("W2", "서", "010101"),
                Ui.Word("V1", "01", "apple", "사과"), Ui.Word("V2", "01", "bread", "빵"), Ui.Word("V3", "01", "cake", "케이크"),
                "INSERT INTO MY_PAPER VALUES ('지난달', '문법2', 1, '" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd HH:mm:ss") + "', '', '', '', '010101:')");
            db.InsertMyPaper_GRAMMAR("문법2", new[] { @"q\W2_Q.hwp", null, @"q\A3_Q.hwp", @"q\A1_Q.hwp" }, "2반 중간", "한빛학원", "중간고사", "2026-12-20", "010101:");
            db.InsertMyPaper_GRAMMAR("문법2", new[] { @"q\A2_Q.hwp" }, "3반 기말", "", "", "", "010101:");
        }

        public void Dispose() { if (main != null) main.Dispose(); }

        static void Tick(Form f, string name)
        {
            DataGridView grid = Ui.Ctl<DataGridView>(f, "dgList");
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["dg_PaperName"].Value == name).Index;
            Ui.Call(f, "dgList_CellClick", grid, new DataGridViewCellEventArgs(0, row));
        }

        static string[] Listed(Form f)
        {
            return Ui.Ctl<DataGridView>(f, "dgList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["dg_PaperName"].Value).ToArray();
        }

        [Fact]
        public void ListedPaperLoadsBackIntoThePreview()
        {
            main = Ui.Main();
            string[] listed = null;
            Ui.Answer(f => { listed = Listed(f); Tick(f, "2반 중간"); Ui.Click("pb_Select")(f); });
            main.MainMenuStrip.Items[1].PerformClick();
            Ui.Settle();
            Assert.Equal(new[] { "2반 중간", "3반 기말" }, listed.OrderBy(n => n));
            Form preview = Ui.Body(main);
            Assert.IsType<Body_01_01_01_01>(preview);
            Assert.Equal(new[] { "W2", "A3", "A1", null }, Ui.Ids(preview).Take(4));
            Assert.Equal("[서술형] Chapter 01 이름01 | 유닛01", ((Label[])Ui.Get(preview, "Question_Unit_Name"))[0].Text);
            Assert.Equal("한빛학원", QuestionSelect.SchoolName);
            Assert.Equal("2반 중간", QuestionSelect.DB_PaperName);

            // 작은따옴표가 든 이름의 어휘 시험지도 저장한 순서대로 단어를 불러온다.
            db.InsertMyPaper_WORD("어휘", new[] { "V3", "V1", "V2" }, "Tom's words", "", "", "", "'01'");
            Ui.Answer(f => { Tick(f, "Tom's words"); Ui.Click("pb_Select")(f); });
            main.MainMenuStrip.Items[1].PerformClick();
            Ui.Settle();
            Assert.Equal(new[] { "cake", "apple", "bread" }, ((string[])Ui.Get(Ui.Body(main), "Word_Eng")).Take(3));

            main.MainMenuStrip.Items[0].PerformClick();
            Ui.Settle();
            Assert.Equal("", QuestionSelect.MyPaperName);
            Assert.Equal("", QuestionSelect.DB_PaperName);
        }

        [Fact]
        public void SearchDeleteAndDateRange()
        {
            main = Ui.Main();
            string[] wide = null, found = null, afterDelete = null;
            Ui.Answer(f =>
            {
                Ui.Ctl<DateTimePicker>(f, "dtSDate").Value = DateTime.Today.AddDays(-40);
                Ui.Click("pb_Search")(f);
                wide = Listed(f);
                Ui.Ctl<TextBox>(f, "txtPaperName").Text = "2반";
                Ui.Click("pb_Search")(f);
                found = Listed(f);
                Ui.Ctl<TextBox>(f, "txtPaperName").Text = "없는이름";
                Ui.Click("pb_Search")(f);
                Ui.Ctl<TextBox>(f, "txtPaperName").Text = "";
                Ui.Click("pb_Search")(f);
                Tick(f, "3반 기말");
                Ui.Click("pb_Delete")(f);
                afterDelete = Listed(f);
                Ui.Click("pb_Select")(f);
                Ui.Click("pb_Close")(f);
            }, Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.OK));
            main.MainMenuStrip.Items[1].PerformClick();
            Ui.Settle();
            Assert.Equal(new[] { "2반 중간", "3반 기말", "지난달" }, wide.OrderBy(n => n));
            Assert.Equal(new[] { "2반 중간" }, found);
            Assert.Equal(new[] { "2반 중간", "지난달" }, afterDelete.OrderBy(n => n));
            Assert.False(db.ExistPaperNameChk("3반 기말"));
            Assert.Equal(new[] { "해당 시험지명이 검색결과에 없습니다.", "저장한 시험지를 삭제하시겠습니까?", "불러올 파일을 선택하세요." },
                Ui.Shown.Skip(1).Select(s => s.Substring(s.IndexOf(": ") + 2)));
            Assert.IsType<Body_Home>(Ui.Body(main));
        }

        [Fact]
        public void DrawLeavesOutQuestionsOnPaperAndSavedOnes()
        {
            DataTable t = db.getQuestion_Grammar_Chapter_Unit(5, "010101:", "", ",'A1','A2'", false, "01").Tables[0];
            Assert.Equal(new[] { "A3" }, t.Rows.Cast<DataRow>().Select(r => (string)r["Q_QUESTION_ID"]));
            t = db.getQuestion_Grammar_Chapter_Unit(5, "010101:", "서", "", true, "01").Tables[0];
            Assert.Equal(new[] { "W1" }, t.Rows.Cast<DataRow>().Select(r => (string)r["Q_QUESTION_ID"]));
            Assert.Equal(2, db.getQuestion_Grammar_Chapter_Unit(5, "010101:", "서", "", false, "01").Tables[0].Rows.Count);
            Assert.Equal(1, db.getQuestion_Grammar_Chapter_Unit(1, "010101:", "", "", false, "01").Tables[0].Rows.Count);
        }
    }
}
