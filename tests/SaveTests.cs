/*
 * Tests saving a drawn test paper from the preview screen. Each test sets the question settings
 * through Ui.Draw and queues replies for the modal dialogs that saving opens. It then calls the
 * private save handler and reads the stored paper back through AccessDB. The constructor rebuilds
 * the database with four questions and two words, so every test starts from the same rows.
 * QuestionSelect static fields carry the current paper name from one save to the next within a
 * test, which is why later saves take different dialog paths.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01;
using RenraDex.Grammar.Book01.Body;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 7: 시험지 저장 (pb_Save_Click_PanelButton, DB_FileName, DB_Update_or_SaveAS)</summary>
    public class SaveTests : System.IDisposable
    {
        readonly MainForm main;
        /// <summary>
        /// Used only to read back what the save handler stored.
        /// </summary>
        readonly AccessDB db = new AccessDB();

        public SaveTests()
        {
            // Clears queued answers and the dialog log, and puts CD_LEVEL at 01, the level FreshDb
            // rows get by default.
            Ui.Reset();
            Ui.FreshDb(Ui.Question("A1", "", "010101"), Ui.Question("A2", "", "010101"), Ui.Question("A3", "", "010101"),
                Ui.Question("W1", "서", "010101"), Ui.Word("V1", "01", "apple", "사과"), Ui.Word("V2", "01", "bread", "빵"));
            // The main window is opened only after FreshDb, so it starts with the rebuilt database
            // in place.
            main = Ui.Main();
        }

        /// <summary>
        /// Only the window is released; Ui's timer and static lists live on for the next test and
        /// are cleared by Ui.Reset.
        /// </summary>
        public void Dispose() { main.Dispose(); }

        /// <summary>
        /// Answers the name popup: the before-action types the name first, then pb_OK is clicked,
        /// so the popup reads the new text.
        /// </summary>
        static System.Action<Form> Name(string name)
        {
            return Ui.Click("pb_OK", f => Ui.Ctl<TextBox>(f, "txtPaperName").Text = name);
        }

        string[] Saved(string name)
        {
            // Question IDs of a saved paper, in the row order the query returns, so comparing them
            // with Ui.Ids slices also checks order.
            return db.getMyPaper_Question_GRAMMAR(name).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Q_QUESTION_ID"]).ToArray();
        }

        object Lessons(string name)
        {
            // The wide date range makes the save date irrelevant; only the first matching row is
            // read.
            return db.SelectMyPaper("2000-01-01", "2100-01-01", name).Tables[0].Rows[0]["ChapterUnit"];
        }

        void Save(Form p, params System.Action<Form>[] answers)
        {
            // Answers must be queued before the handler runs, because Ui's timer pairs each newly
            // shown modal window with the next queued action and cancels any window it has no
            // answer for.
            Ui.Answer(answers);
            Ui.Handler(p, "pb_Save_Click_PanelButton");
            // Returns once every queued answer is used, and rethrows the first exception raised
            // inside a screen event.
            Ui.Settle();
        }

        [Fact]
        public void NewPaperIsSavedWithItsQuestionsInOrder()
        {
            // Range type 2 with two type-1 and one type-2 slots, so three questions are drawn from
            // unit 010101.
            Form p = Ui.Draw(main, 2, 2, 1, "010101:");
            // Presses the third preview button before saving; the saved IDs are later compared
            // with the slots as they stand after this press.
            Ui.Handler(p, "HwpPrevButton1_ClickEvent", ((Button[])Ui.Get(p, "HwpPrevButton1"))[2]);
            Save(p, Name("중간고사"), Ui.Click("pb_OK"));
            // Only the form type before the colon is compared: the name popup comes first, then
            // the completion box.
            Assert.Equal(new[] { "DB_FileName", "SaveHWPOK" }, Ui.Shown.Select(s => s.Split(':')[0]));
            // 2 + 1 slots, so the paper must hold exactly the first three slot IDs, in slot order.
            Assert.Equal(Ui.Ids(p).Take(3), Saved("중간고사"));
            // Searched from today to tomorrow by the partial name, so the row's stored date must
            // fall inside that window.
            DataRow paper = db.SelectMyPaper(System.DateTime.Today.ToShortDateString(), System.DateTime.Today.AddDays(1).ToShortDateString(), "중간").Tables[0].Rows[0];
            Assert.Equal("문법2", paper["PAPER_TYPE"]);
            Assert.Equal("3", paper["QUESTION_CNT"].ToString());
            Assert.Equal("010101:", paper["ChapterUnit"]);
            Assert.True(QuestionSelect.IsPaperSave);
        }

        [Fact]
        public void CancelledNameAndExistingNameBranches()
        {
            // Two slots and no type-2 questions; this drawing is reused for all three saves below.
            Form p = Ui.Draw(main, 2, 2, 0, "010101:");
            Save(p, Ui.Click("pb_Cancel"));
            Assert.False(db.ExistPaperNameChk(""));

            // A paper named 기말 holding only W1 is inserted so the next save hits the same-name
            // branch.
            db.InsertMyPaper_GRAMMAR("문법2", new[] { @"x\W1_Q.hwp" }, "기말", "", "", "", "010101:");
            // Cancelling the overwrite warning keeps the old W1 row, and leaves DB_PaperName empty
            // so the preview is not bound to that name.
            Save(p, Name("기말"), Ui.Reply(DialogResult.Cancel));
            Assert.Equal(new[] { "W1" }, Saved("기말"));
            Assert.Equal("", QuestionSelect.DB_PaperName);

            // OK on the warning, then pb_OK on the completion box, replaces the old paper's
            // questions with the two current slots.
            Save(p, Name("기말"), Ui.Reply(DialogResult.OK), Ui.Click("pb_OK"));
            Assert.Equal(Ui.Ids(p).Take(2), Saved("기말"));
            // The log runs through the whole test: index 0 is the cancelled popup, 1 the second
            // name popup, and 2 the warning answered with Cancel.
            Assert.Equal("MessageBoxForm: 같은 이름의 시험지가 있습니다.\r\n저장 시 기존의 시험지는 삭제됩니다.", Ui.Shown[2]);
        }

        [Fact]
        public void NamedPaperIsUpdatedOrSavedAsAnotherName()
        {
            // Three type-1 slots; the first save gives the paper a name, so later saves take the
            // named-paper path.
            Form p = Ui.Draw(main, 2, 3, 0, "010101:");
            Save(p, Name("A반"), Ui.Click("pb_OK"));
            Ui.Handler(p, "HwpPrevButton2_ClickEvent", ((Button[])Ui.Get(p, "HwpPrevButton2"))[0]);
            // On a named paper the first dialog offers update or save-as; pb_OK chooses update,
            // and the second pb_OK closes the completion box.
            Save(p, Ui.Click("pb_OK"), Ui.Click("pb_OK"));
            Assert.Equal(Ui.Ids(p).Take(3), Saved("A반"));

            // Cleared so Last() below refers only to the save-as attempts.
            Ui.Shown.Clear();
            // Save-as with the paper's own name is refused with a message instead of writing
            // anything.
            Save(p, Ui.Click("pb_SaveAs"), Name("A반"), Ui.Reply(DialogResult.OK));
            Assert.Equal("MessageBoxForm: 기존 시험지명과 동일합니다.", Ui.Shown.Last());
            // Save-as under a new name copies the current slots, so both papers list the same IDs.
            Save(p, Ui.Click("pb_SaveAs"), Name("B반"), Ui.Click("pb_OK"));
            Assert.Equal(Saved("A반"), Saved("B반"));

            // 다른 시험지의 이름으로: 취소하면 그대로, 확인하면 그 시험지를 바꾼다
            db.InsertMyPaper_GRAMMAR("문법2", new[] { @"x\W1_Q.hwp" }, "C반", "", "", "", "010101:");
            Save(p, Ui.Click("pb_SaveAs"), Name("C반"), Ui.Reply(DialogResult.Cancel));
            Assert.Equal(new[] { "W1" }, Saved("C반"));
            // After the cancel, the form still refers to the paper it was last saved as.
            Assert.Equal("B반", QuestionSelect.DB_PaperName);
            Save(p, Ui.Click("pb_SaveAs"), Name("C반"), Ui.Reply(DialogResult.OK), Ui.Click("pb_OK"));
            Assert.Equal(Saved("B반"), Saved("C반"));
            // Cancelling the update or save-as choice keeps the name the last save-as set.
            Save(p, Ui.Click("pb_Cancel"));
            Assert.Equal("C반", QuestionSelect.DB_PaperName);
        }

        [Fact]
        public void TextbookPaperKeepsItsLessonsWhenUpdatedAndWhenSavedAsAfterLoading()
        {
            // Level 02 must be set before the textbook rows are inserted, and those rows carry
            // level 02 to match.
            Ui.SetLevel("02");
            Ui.FreshDb(Ui.Question("T1", "", "020101", "동아(김)", "Lesson1", "02"), Ui.Question("T2", "", "020101", "동아(김)", "Lesson1", "02"),
                Ui.Question("T3", "", "020101", "동아(김)", "Lesson1", "02"), Ui.Question("T4", "서", "020101", "동아(김)", "Lesson1", "02"),
                Ui.Question("T5", "서", "020101", "동아(김)", "Lesson1", "02"));
            main.MainMenuStrip.Items[0].PerformClick();   // 처음 화면: 이름 없는 새 시험지
            foreach (string b in new[] { "pb_Menu01", "pb_Menu02", "btnUnit_0_0", "btnAction" })
            {
                // The body is fetched again for each button, because clicking through the menus
                // replaces the screen inside the main window.
                Ui.Fire(Ui.Body(main).Controls.Find(b, true)[0], "OnClick");
                Ui.Settle();
            }
            Form p = Ui.Body(main);
            Save(p, Name("교과서"), Ui.Click("pb_OK"));
            Save(p, Ui.Click("pb_OK"), Ui.Click("pb_OK"));
            // The stored lesson range is the textbook name followed by the upper-cased lesson,
            // wrapped in single quotes: Lesson1 becomes …LESSON1.
            Assert.Equal("'동아(김)LESSON1'", Lessons("교과서"));

            // 내 시험지에서 불러온 시험지를 다른 이름으로
            Ui.Answer(f => { Ui.Call(f, "dgList_CellClick", Ui.Ctl<DataGridView>(f, "dgList"), new DataGridViewCellEventArgs(0, 0)); Ui.Click("pb_Select")(f); });
            main.MainMenuStrip.Items[1].PerformClick();
            Ui.Settle();
            // The loaded paper is shown in a new body, so the body is read again before saving it
            // under another name.
            Save(Ui.Body(main), Ui.Click("pb_SaveAs"), Name("교과서2"), Ui.Click("pb_OK"));
            Assert.Equal("'동아(김)LESSON1'", Lessons("교과서2"));
            Assert.Equal(Saved("교과서"), Saved("교과서2"));
        }

        [Fact]
        public void VocabularyPaperSavesItsWords()
        {
            // Range type 3 gives the screen the 어휘 title and uses '01' as the word chapter; one
            // type-1 plus one type-2 slot gives two words.
            Form p = Ui.Draw(main, 3, 1, 1, "'01'");
            Save(p, Name("단어"), Ui.Click("pb_OK"));
            // The first two entries of the screen's private WORD_ID array are the words the paper
            // should store, in order.
            string[] words = ((string[])Ui.Get(p, "WORD_ID")).Take(2).ToArray();
            Assert.Equal(words, db.getMyPaper_Question_WORD("단어").Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["WORD_ID"]));
            Assert.Equal("'01'", db.SelectMyPaper("2000-01-01", "2100-01-01", "단어").Tables[0].Rows[0]["ChapterUnit"]);
        }
    }
}
