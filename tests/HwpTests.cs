using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01;
using Xunit;

namespace RenraDex.Tests
{
    /// <summary>job 6: 한글 문서로 내보내기 (pb_ViewHWP_Click_PanelButton, SaveHWP, HWP)</summary>
    public class HwpTests : IDisposable
    {
        readonly MainForm main;
        readonly string previewDir = new CommonFunction().DIR_Preview;

        public HwpTests()
        {
            Ui.Reset();
            Ui.FreshDb(Ui.Question("A1", "", "010101"), Ui.Question("W1", "서", "010101"),
                Ui.Word("V1", "01", "apple", "사과"), Ui.Word("V2", "01", "bread", "빵"));
            string q = Path.Combine(Ui.DataDir, "question");
            File.WriteAllText(Path.Combine(q, "A1_Q.hwp"), "A1 문항");
            File.WriteAllText(Path.Combine(q, "A1_A.hwp"), "A1 해설");
            File.WriteAllText(Path.Combine(q, "W1_Q.hwp"), "W1 문항");
            foreach (string f in Directory.GetFiles(previewDir)) File.Delete(f);
            main = Ui.Main();
        }

        public void Dispose() { main.Dispose(); }

        /// <summary>SaveHWP 팝업에서 고르고 확인을 누른다.</summary>
        static Action<Form> Options(int viewType, string answerAt, string dan, string viewOrSave)
        {
            return Ui.Click("pb_OK", f =>
            {
                Ui.Ctl<ComboBox>(f, "cboViewType").SelectedIndex = viewType;
                Ui.Ctl<RadioButton>(f, answerAt).Checked = true;
                Ui.Ctl<RadioButton>(f, dan).Checked = true;
                Ui.Ctl<RadioButton>(f, viewOrSave).Checked = true;
            });
        }

        string Export(Form preview, params Action<Form>[] answers)
        {
            Ui.Answer(answers);
            Ui.Handler(preview, "pb_ViewHWP_Click_PanelButton");
            Ui.Settle();
            string file = Directory.GetFiles(previewDir).OrderBy(File.GetLastWriteTimeUtc).Last();
            return File.ReadAllText(file);
        }

        [Fact]
        public void PaperIsWrittenWithHeaderQuestionsAndAnswers()
        {
            Form p = Ui.Draw(main, 2, 1, 1, "010101:");
            string doc = Export(p, Options(1, "rdoQuestion", "rdo1Dan", "rdoViewHWP"), Ui.Reply(DialogResult.OK));
            Assert.StartsWith("시험지 (1단)\n1학기 중간\n한빛학원    시험일: 2026-12-20\n", doc);
            Assert.Contains("\r1. A1 문항\rA1 해설\r\r\r", doc);
            Assert.Contains("[서술형]\r2. W1 문항\r해설 파일을 찾을 수 없습니다 \r", doc);
            Assert.True(File.Exists(Path.Combine(previewDir, "preview.hwp")));
            Assert.Equal(1, ((ComboBox)Ui.Get(p, "cboViewType")).SelectedIndex);
        }

        [Fact]
        public void OptionsPlaceAnswersAndPreviewNamesAreUnique()
        {
            Form p = Ui.Draw(main, 2, 1, 1, "010101:");
            string doc = Export(p, Options(1, "rdoBack", "rdo2Dan", "rdoViewHWP"), Ui.Reply(DialogResult.OK));
            Assert.StartsWith("시험지 (2단)", doc);
            int end = doc.IndexOf('\f');
            Assert.True(end > doc.IndexOf("2. W1 문항"));
            Assert.DoesNotContain("A1 해설", doc.Substring(0, end));
            Assert.Contains("1. A1 해설", doc.Substring(end));
            Assert.Contains("해설\n1학기 중간", doc.Substring(end));

            doc = Export(p, Options(0, "rdoQuestion", "rdo1Dan", "rdoViewHWP"), Ui.Reply(DialogResult.OK));
            Assert.DoesNotContain("해설", doc);
            Assert.Equal(new[] { "preview(1).hwp", "preview.hwp" }, Directory.GetFiles(previewDir).Select(Path.GetFileName).OrderBy(n => n));
            Assert.EndsWith(Path.Combine(previewDir, "preview(2).hwp"), new HWP().PreviewHWP_FileName());
        }

        [Fact]
        public void VocabularyPaperIsSavedWhereTheDialogPoints()
        {
            Form p = Ui.Draw(main, 3, 1, 1, "'01'");
            string[] eng = (string[])Ui.Get(p, "Word_Eng"), kor = (string[])Ui.Get(p, "Word_Kor");
            string target = Path.Combine(previewDir, "단어시험.hwp");
            Export(p, Options(1, "rdoQuestion", "rdo1Dan", "rdoSaveHWP"), f =>
            {
                foreach (ComboBox box in f.Controls.OfType<ComboBox>().Where(b => b.GetType() == typeof(ComboBox))) box.Text = target;
                f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }, Ui.Click("pb_OK"));
            string doc = File.ReadAllText(target);
            Assert.StartsWith("어휘 시험지", doc);
            Assert.Contains("1. " + eng[0] + "\t" + kor[0] + "\r2. " + kor[1] + "\t" + eng[1], doc);
            Assert.Equal("SaveHWPOK", Ui.Shown.Last().Split(':')[0]);
        }

        [Fact]
        public void HelpersInsertPicturesActionsAndRegisterTheModule()
        {
            dynamic hwpObject = Microsoft.VisualBasic.Interaction.CreateObject("HWPFrame.HwpObject");
            HWP hwp = new HWP();
            hwp.HWP_AddQuestionTypeImage(hwpObject);
            hwp.HWP_DoAction(hwpObject, "BreakPage", 2);
            hwp.HWP_AddAnswerTitleImage(hwpObject);
            string saved = Path.Combine(previewDir, "helpers.hwp");
            hwpObject.SaveAs(saved, "HWP", "");
            Assert.Equal(Application.StartupPath + @"\data\image\QuestionType1.jpg" + "\f\f" + Application.StartupPath + @"\data\image\AnswerTitle.jpg", File.ReadAllText(saved));

            string module = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FilePathCheckerModule.dll");
            string key = @"HKEY_CURRENT_USER\Software\HNC\HwpAutomation\Modules";
            hwp.setRegistry_HWP("TestChecker");
            Assert.Null(Microsoft.Win32.Registry.GetValue(key, "TestChecker", null));
            File.WriteAllText(module, "");
            try
            {
                hwp.setRegistry_HWP("TestChecker");
                Assert.Equal(module, Microsoft.Win32.Registry.GetValue(key, "TestChecker", null));
            }
            finally
            {
                File.Delete(module);
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\HNC\HwpAutomation\Modules", true).DeleteValue("TestChecker");
            }
        }
    }
}
