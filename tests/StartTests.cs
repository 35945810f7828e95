/*
 * Checks that the program starts on the home screen and that closing asks before exiting. Running
 * the real entry point blocks in its message loop. A one-shot WinForms timer therefore inspects
 * the main form from inside that loop, queues Yes for the exit prompt and closes the form, which
 * lets the entry point return.
 */
using System.Windows.Forms;
using RenraDex.Grammar.Book01;
using RenraDex.Grammar.Book01.Body;
using Xunit;

namespace RenraDex.Tests
{
    public class StartTests
    {
        public StartTests() { Ui.Reset(); }

        [Fact]
        public void ProgramStartShowsHomeScreen()
        {
            string shown = null;
            // Ticks on the UI thread once the program's message loop is running; Stop comes first
            // so the check runs only once.
            Timer check = new Timer { Interval = 300 };
            check.Tick += (s, e) =>
            {
                check.Stop();
                MainForm main = (MainForm)Application.OpenForms[0];
                shown = Ui.Body(main).GetType().Name;
                // Queued before Close, because Close opens the ProgramExit prompt as a modal
                // window.
                Ui.Answer(Ui.Click("pbYes"));
                main.Close();
            };
            check.Start();
            // Returns only after the main form has closed; the assertions then read what the timer
            // recorded.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Body_Home", shown);
            Assert.Contains(Ui.Shown, s => s.StartsWith("ProgramExit"));
        }

        [Fact]
        public void ClosingAsksProgramExitAndClosesOnlyOnYes()
        {
            MainForm main = Ui.Main();
            Form asked = null;
            // The before-action records the prompt form so its disposal can be checked after pbNo
            // closes it.
            Ui.Answer(Ui.Click("pbNo", f => asked = f));
            main.Close();
            Ui.Settle();
            Assert.False(main.IsDisposed);
            Assert.True(main.Visible);
            // 닫힌 팝업은 스스로 정리된다 (남으면 프로그램 끝의 종료자에서 Mono 가 예외로 끝난다).
            Assert.True(asked.IsDisposed);

            Ui.Answer(Ui.Click("pbYes"));
            main.Close();
            Ui.Settle();
            Assert.True(main.IsDisposed);
            Assert.True(QuestionSelect.Exit);
        }
    }
}
