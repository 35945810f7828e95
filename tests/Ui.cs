/*
 * Lets tests drive WinForms screens without a user. Reset starts a 20 ms timer once; on each tick
 * it logs every newly shown modal form to Shown and gives it the next queued answer, or Cancel
 * when none is left. Tests queue answers with Answer, call private handlers through reflection,
 * and then call Settle. Settle pumps messages until the queue drains and rethrows exceptions
 * caught by the ThreadException handler. The remaining helpers draw a preview, change CD_LEVEL and
 * rebuild the database. Test parallelization is off because all this state is static and shared.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RenraDex.Common.BaseForm;
using RenraDex.Grammar.Book01;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RenraDex.Tests
{
    /// <summary>
    /// 테스트 도우미: 모달 창(팝업, 메시지 박스)에 차례로 답하고, 창을 띄우고, 새 DB 를 준비한다.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// First in, first out: answers apply to dialogs in the order they appear.
        /// </summary>
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Keeps a form from being logged and answered again on later ticks while it is still open.
        /// </summary>
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static Timer timer;

        /// <summary>모달 창이 뜬 순서대로 남긴 기록 ("형식: 메시지")</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>다음에 뜨는 모달 창들에 차례로 할 일</summary>
        public static void Answer(params Action<Form>[] actions)
        {
            foreach (Action<Form> a in actions) answers.Enqueue(a);
        }

        static void Tick(object sender, EventArgs e)
        {
            // Copied first, because answers can close forms while the loop runs.
            foreach (Form f in AllForms().ToList())
            {
                if (!f.Modal || !f.Visible || handled.Contains(f)) continue;
                handled.Add(f);
                // Message boxes keep their text in a private msgbox_text field; other forms are
                // logged by their title.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Shown.Add(f.GetType().Name + ": " + (text != null ? text.GetValue(f) : f.Text));
                // 타이머 밖에서 답한다: 답이 띄운 창에도 타이머가 다시 돌아야 한다.
                Form target = f;
                // The default Cancel keeps an unexpected dialog from blocking the test forever.
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Reply(DialogResult.Cancel);
                f.BeginInvoke(new Action(() => answer(target)));
            }
        }

        static IEnumerable<Form> AllForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>팝업의 PanelButton(또는 다른 컨트롤)을 누른다.</summary>
        public static Action<Form> Click(string name, Action<Form> before = null)
        {
            return f =>
            {
                if (before != null) before(f);
                // Controls.Find searches nested containers; [0] throws when no control has that
                // name.
                Fire(f.Controls.Find(name, true)[0], "OnClick");
            };
        }

        public static Action<Form> Reply(DialogResult result)
        {
            // On a modal form, setting DialogResult closes it and returns that result to the
            // caller of ShowDialog.
            return f => f.DialogResult = result;
        }

        public static void Fire(Control c, string method)
        {
            // Calls the protected On… method that takes EventArgs, raising the event as real input
            // would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>폼의 private 멤버 (필드 또는 메서드)</summary>
        public static object Get(object o, string field)
        {
            // Looks up only non-public instance fields.
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static T Ctl<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Public methods are included, so public handlers can be called the same way.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>handler(sender, EventArgs) 를 부른다.</summary>
        public static void Handler(object form, string method, object sender = null)
        {
            Call(form, method, sender, EventArgs.Empty);
        }

        public static void Pump(int ms = 200)
        {
            // Calls DoEvents about every 5 ms until the time runs out, so timers and posted
            // answers get to run.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>모든 답을 쓸 때까지 기다린다.</summary>
        public static void Settle()
        {
            // Waits up to 10 seconds for the queue to drain. The extra 100 ms lets the last
            // answer's effects finish before errors are checked.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (answers.Count > 0 && DateTime.Now < end) Pump(20);
            Pump(100);
            // Only the first recorded exception is wrapped; the list is cleared by Reset.
            if (Errors.Count > 0) throw new Exception("화면 이벤트 예외", Errors[0]);
        }

        /// <summary>화면 이벤트에서 난 예외</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        public static void Reset()
        {
            // The handler and timer are set up once per process; later calls only clear the lists
            // and reset the level.
            if (timer == null)
            {
                Application.ThreadException += (s, e) =>
                {
                    // 예외가 나면 열린 모달 창을 닫아 테스트가 멈추지 않고 실패하게 한다.
                    Errors.Add(e.Exception);
                    // Cancelling every open modal window unblocks any ShowDialog, so the failing
                    // test returns and reports the exception.
                    foreach (Form f in AllForms().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Cancel;
                };
                timer = new Timer { Interval = 20 };
                timer.Tick += Tick;
                timer.Start();
            }
            Errors.Clear();
            answers.Clear();
            Shown.Clear();
            SetLevel("01");
        }

        /// <summary>메인 창을 띄우고 그 화면을 돌려준다.</summary>
        public static MainForm Main()
        {
            MainForm main = new MainForm();
            main.Show();
            Settle();
            return main;
        }

        public static Base_Body Body(MainForm main)
        {
            return (Base_Body)Get(main, "body");
        }

        /// <summary>출제 설정을 QuestionSelect 에 두고 미리보기 화면을 메인 창에 띄운다 (화면들이 FormChange 로 하는 일).</summary>
        public static RenraDex.Grammar.Book01.Body.Body_01_01_01_01 Draw(MainForm main, int rangeType, int type1, int type2, string range, bool excludeUsed = false)
        {
            RenraDex.Grammar.Book01.Body.QuestionSelect.QuestionRangeType = rangeType;
            RenraDex.Grammar.Book01.Body.QuestionSelect.QuestionCnt = type1 + type2;
            RenraDex.Grammar.Book01.Body.QuestionSelect.QuestionType1Cnt = type1;
            RenraDex.Grammar.Book01.Body.QuestionSelect.QuestionType2Cnt = type2;
            RenraDex.Grammar.Book01.Body.QuestionSelect.Chapter_Unit = range;
            RenraDex.Grammar.Book01.Body.QuestionSelect.Word_Chapter = range;
            RenraDex.Grammar.Book01.Body.QuestionSelect.TextBook_Unit = null;
            RenraDex.Grammar.Book01.Body.QuestionSelect.ExistQuestion = excludeUsed;
            RenraDex.Grammar.Book01.Body.QuestionSelect.MyPaperName = "";
            RenraDex.Grammar.Book01.Body.QuestionSelect.DB_PaperName = "";
            RenraDex.Grammar.Book01.Body.QuestionSelect.SchoolName = "한빛학원";
            RenraDex.Grammar.Book01.Body.QuestionSelect.PaperName = "1학기 중간";
            RenraDex.Grammar.Book01.Body.QuestionSelect.ExamDate = "2026-12-20";
            var preview = new RenraDex.Grammar.Book01.Body.Body_01_01_01_01();
            // Range type 3 gets the 어휘 title; other types get an empty one.
            main.ShowBody(preview, rangeType == 3 ? "어휘" : "");
            Settle();
            return preview;
        }

        /// <summary>미리보기의 문항 ID 들 (슬롯 순서)</summary>
        public static string[] Ids(Form preview)
        {
            // Turns each slot path into an ID: x\W1_Q.hwp becomes x/W1_Q.hwp, then W1_Q.hwp, then
            // W1. Empty slots stay null.
            return Array.ConvertAll((string[])Get(preview, "Q_HWP_File_Path"), p => p == null ? null : Path.GetFileName(p.Replace('\\', '/')).Replace("_Q.hwp", ""));
        }

        /// <summary>설정 CD_LEVEL 을 바꾼다 (테스트 설정 파일).</summary>
        public static void SetLevel(string level)
        {
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            // Skips saving when the level is unchanged, so most resets do not rewrite the file.
            if (config.AppSettings.Settings["CD_LEVEL"].Value == level) return;
            config.AppSettings.Settings["CD_LEVEL"].Value = level;
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            // Mono 는 RefreshSection 뒤에도 읽어 둔 설정을 쓰므로 그것을 버린다.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
        }

        public static string DataDir
        {
            get { return Path.Combine(Application.StartupPath, "data"); }
        }

        /// <summary>문법 문제 행 (단원 코드 GGCCUU, 교과서, 레슨)</summary>
        public static string Question(string id, string type, string unitCode, string textbook = null, string lesson = null, string level = "01")
        {
            // The unit code is split into three two-character parts: 020101 gives 02, 01 and 01,
            // and the name and unit columns get prefixed copies of the last two parts. A null
            // textbook or lesson is written as SQL NULL.
            return string.Format("INSERT INTO QUESTION VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','이름{4}','유닛{5}',{6},{7})",
                id, level, type, unitCode.Substring(0, 2), unitCode.Substring(2, 2), unitCode.Substring(4, 2),
                textbook == null ? "NULL" : "'" + textbook + "'", lesson == null ? "NULL" : "'" + lesson + "'");
        }

        public static string Word(string id, string chapter, string eng, string kor, string level = "01")
        {
            return string.Format("INSERT INTO WORD VALUES ('{0}','{1}','{2}','{3}','{4}')", id, level, chapter, eng, kor);
        }

        /// <summary>새 DB 를 만들고 sql 로 행을 넣는다.</summary>
        public static void FreshDb(params string[] sql)
        {
            // Old data is removed by deleting the file. An AccessDB query runs before the inserts,
            // which need the QUESTION and WORD tables to exist.
            File.Delete(Path.Combine(DataDir, "RenraDex.db"));
            new RenraDex.Common.Biz.AccessDB().getPaperName();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(DataDir, "RenraDex.db")))
            {
                conn.Open();
                foreach (string s in sql)
                    using (SqliteCommand cmd = new SqliteCommand(s, conn)) cmd.ExecuteNonQuery();
            }
        }
    }
}
