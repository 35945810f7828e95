/*
 * Shared helpers for the screens: paths under the program's data folder, lenient string-to-number
 * and substring helpers, the level-dependent textbook name list, and small wrappers for finding
 * controls, opening files and appending to a log.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RenraDex.Common.Biz
{
    /// <summary>
    /// 화면들이 cf로 쓰는 공통 함수 모음입니다.
    /// </summary>
    public class CommonFunction
    {
        /// <summary>
        /// 설치된 교재의 레벨("01", "02", "03"). 메인 프로그램 설정(App.config)의 CD_LEVEL, 없으면 "01".
        /// </summary>
        public string CD_LEVEL
        {
            // Read from the main program's appSettings. Any value other than "01" selects the
            // second book list in getBookName.
            get { return ConfigurationManager.AppSettings["CD_LEVEL"] ?? "01"; }
        }

        /// <summary>
        /// 메시지 박스 제목
        /// </summary>
        public string ProgramTitle
        {
            get { return "문법 출제 메이커"; }
        }

        public string DIR_App_Img { get { return DataDir("image"); } }
        public string DIR_Question { get { return DataDir("question"); } }
        public string DIR_HWP { get { return DataDir("hwp"); } }

        /// <summary>
        /// 미리보기 파일 폴더, 없으면 만든다.
        /// </summary>
        public string DIR_Preview
        {
            // CreateDirectory does nothing when the folder exists, so each read makes sure the
            // folder is there and returns its full path.
            get { return Directory.CreateDirectory(DataDir("preview")).FullName; }
        }

        private static string DataDir(string name)
        {
            return Path.Combine(Application.StartupPath, "data", name);
        }

        public string getImgName(string name, string no)
        {
            // Example: name "num" and no "01" give <startup>\data\image\num01.jpg.
            return Path.Combine(DIR_App_Img, name + no + ".jpg");
        }

        /// <summary>
        /// 문자열의 정수값 ("1,235" → 1235). 비었거나 숫자가 아니면 0.
        /// </summary>
        public int getInt(string text)
        {
            int value;
            // Surrounding spaces and thousands separators are accepted under the invariant
            // culture, so " 1,235 " gives 1235. "12a", null, or a value outside the int range
            // gives 0.
            if (text != null && int.TryParse(text.Trim(), System.Globalization.NumberStyles.Integer | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out value))
                return value;
            return 0;
        }

        /// <summary>
        /// 문자열이 짧거나 비어도 예외 없이 자른다.
        /// </summary>
        public string safeSubstr(string text, int start, int length)
        {
            // Example: ("abc", 1, 10) gives "bc"; a negative start counts from 0, so ("abc", -2,
            // 2) gives "ab".
            if (string.IsNullOrEmpty(text) || start >= text.Length || length <= 0) return "";
            if (start < 0) start = 0;
            return text.Substring(start, Math.Min(length, text.Length - start));
        }

        private static readonly string[] BookNames01 = { "금성(최인철)", "능률(김성곤)", "능률(양현권)", "동아(윤정미)", "동아(이병민)", "미래엔(최연희)", "비상(김진완)", "지학(민찬규)", "천재(이재영)", "천재(정사열)", "YBM(박준언)", "YBM(송미정)" };
        private static readonly string[] BookNames = { "동아(김)", "천재(이)", "천재(정)", "천재(김)", "비상(이)", "미래엔(배)", "YBM(신)", "YBM(박)", "동아(이)", "지학(양)", "교학(권)", "금성(민)" };

        /// <summary>
        /// 교재 i(0~11)의 이름
        /// </summary>
        public string getBookName(int i)
        {
            // Both lists hold 12 names, so any i outside 0 to 11 throws IndexOutOfRangeException.
            return (CD_LEVEL == "01" ? BookNames01 : BookNames)[i];
        }

        public Control FindFormObjectByName(Control form, string name)
        {
            // Searches child controls at every depth and returns the first match, or null.
            Control[] found = form.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// 파일을 연결된 프로그램으로 연다. 없는 파일은 메시지를 보인다.
        /// </summary>
        public void Exec_File(string path)
        {
            // Backslashes become the platform separator, so stored Windows-style paths also
            // resolve where the separator is '/'.
            string localPath = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(localPath))
            {
                MessageBox.Show("파일을 찾을 수 없습니다.\r\n" + localPath, ProgramTitle);
                return;
            }
            try
            {
                // UseShellExecute lets the shell pick the program registered for the file type; a
                // failure only shows a message.
                Process.Start(new ProcessStartInfo { FileName = localPath, UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일을 열 수 없습니다.\r\n" + ex.Message, ProgramTitle);
            }
        }

        /// <summary>
        /// 프로그램 폴더의 로그 파일에 날짜와 함께 기록한다.
        /// </summary>
        public void WriteLog(string title, string text)
        {
            // Each call appends one timestamped line, "[title] text", to RenraDex.log in the
            // startup folder.
            File.AppendAllText(Path.Combine(Application.StartupPath, "RenraDex.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + title + "] " + text + Environment.NewLine);
        }
    }
}
