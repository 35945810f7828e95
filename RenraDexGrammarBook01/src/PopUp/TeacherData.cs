/*
 * TeacherData is a popup that shows a grid of PanelButtons and opens one teacher-resource file per
 * button for the current level held in the base popup's cf object. On load, cf.CD_LEVEL decides
 * which of two overlapping button panels is visible. Every button in the designer raises the
 * single OpenFile_Click_PanelButton handler. It maps cf.CD_LEVEL to a level folder code, maps the
 * clicked control's Name to a path under the application's data\Teacher folder, and hands that
 * path to cf.Exec_File. A click whose name has no branch gets a message box instead.
 */
using RenraDex.Common.BaseForm;
using RenraDex.Common.Biz;
using System;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.PopUp
{
    /// <summary>
    /// 교사용자료 정보
    /// </summary>
    public partial class TeacherData : Base_PopUp
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public TeacherData()
        {
            // Builds the controls and wires every PanelButton's Click_PanelButton event to
            // OpenFile_Click_PanelButton. It must run before any access to pnlLevel1, pnlLevel2 or
            // the buttons.
            InitializeComponent();
        }

        /// <summary>
        /// 페이지 로드 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TeacherData_Load(object sender, EventArgs e)
        {
            // Only the exact string "01" selects the first panel; "02", "03", null or anything
            // else falls to the else branch. The rule matches the one repeated in the click
            // handler.
            if (this.cf.CD_LEVEL == "01")
            {
                // pnlLevel1 holds the pb_07_01 to pb_07_12 buttons. In the designer it has the
                // same location as pnlLevel2, so exactly one of the two must be visible or the
                // buttons would overlap.
                pnlLevel1.Visible = true;
                pnlLevel2.Visible = false;
            }
            else
            {
                // Levels other than "01" show the pb_06_01 to pb_06_12 set instead. Both sets
                // point into the same grammar-table folder but use different file names.
                pnlLevel1.Visible = false;
                pnlLevel2.Visible = true;
            }
        }

        /// <summary>
        /// 자료 오픈 (판넬버튼)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenFile_Click_PanelButton(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if the handler is ever attached to
            // something other than a PanelButton. The designer wires it to Click_PanelButton on
            // each button, and also to the plain Click event on several pb_06 buttons.
            UserControls.Button.PanelButton pb = (UserControls.Button.PanelButton)sender;

            // The empty string is the "no match" sentinel tested at the end of the method, so a
            // branch must never assign an empty path.
            string _level = "";
            string _exec_file = "";

            // Maps cf.CD_LEVEL to the folder and file-name code: "01" gives L1, "02" gives L2, and
            // any other value, including null, gives L3. The panel visibility set on load is
            // reapplied here, so a level change after load is reflected on the next click.
            if (this.cf.CD_LEVEL == "01")
            {
                // For level "01", _level is "L1".
                _level = "L1";
                // Same visibility as the load handler's first branch.
                pnlLevel1.Visible = true;
                pnlLevel2.Visible = false;
            }
            else if (this.cf.CD_LEVEL == "02")
            {
                // For level "02", _level is "L2".
                _level = "L2";
                // Levels "02" and "03" share pnlLevel2 but still read from separate L2 and L3
                // folders.
                pnlLevel1.Visible = false;
                pnlLevel2.Visible = true;
            }
            else
            {
                // The fallback code is L3 for every unmatched level value, not only "03".
                _level = "L3";
                // L3 also uses pnlLevel2.
                pnlLevel1.Visible = false;
                pnlLevel2.Visible = true;
            }

            // Dispatch is by the control's Name, using an exact, case-sensitive comparison.
            // Renaming a button in the designer without updating its branch sends clicks to the
            // "no match" message. Names are unique, so at most one branch assigns a path.
            if ("pb_01_all".Equals(pb.Name)) //강의용PPT 전체
            {
                // Every path has the same shape: StartupPath, then \data\Teacher\, the level code,
                // a category subfolder, and a file name that starts with a bracketed title prefix
                // and repeats the level code. For example, at level "02", pb_01_all resolves to
                // StartupPath\data\Teacher\L2\ then the lecture-PPT subfolder and a file ending in
                // "L2_" plus the all-chapters suffix and ".zip".
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_전체.zip";
            }
            else if ("pb_01_01".Equals(pb.Name)) //강의용PPT 01
            {
                // Chapter buttons pb_01_01 to pb_01_12 differ only in the two-digit C-number
                // suffix, which matches the button's numeric suffix.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C01.zip";
            }
            else if ("pb_01_02".Equals(pb.Name)) //강의용PPT 02
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C02.zip";
            }
            else if ("pb_01_03".Equals(pb.Name)) //강의용PPT 03
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C03.zip";
            }
            else if ("pb_01_04".Equals(pb.Name)) //강의용PPT 04
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C04.zip";
            }
            else if ("pb_01_05".Equals(pb.Name)) //강의용PPT 05
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C05.zip";
            }
            else if ("pb_01_06".Equals(pb.Name)) //강의용PPT 06
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C06.zip";
            }
            else if ("pb_01_07".Equals(pb.Name)) //강의용PPT 07
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C07.zip";
            }
            else if ("pb_01_08".Equals(pb.Name)) //강의용PPT 08
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C08.zip";
            }
            else if ("pb_01_09".Equals(pb.Name)) //강의용PPT 09
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C09.zip";
            }
            else if ("pb_01_10".Equals(pb.Name)) //강의용PPT 10
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C10.zip";
            }
            else if ("pb_01_11".Equals(pb.Name)) //강의용PPT 11
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C11.zip";
            }
            else if ("pb_01_12".Equals(pb.Name)) //강의용PPT 12
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_C12.zip";
            }
            else if ("pb_01_APP".Equals(pb.Name)) //강의용PPT _appendix.zip
            {
                // The appendix archive sits in the same lecture-PPT folder as the chapter zips.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\강의용PPT\[중학교 문법을 싹] " + _level + @"_강의용PPT_Appendix.zip";
            }
            else if ("pb_02_all".Equals(pb.Name)) //교사용 자료집
            {
                // It opens a single PDF, not an archive.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교사용자료집\[중학교 문법을 싹] " + _level + @"_교사용 자료집.pdf";
            }
            else if ("pb_03_all".Equals(pb.Name)) //Answer Key
            {
                // The folder name "Answer Key" contains a space, so the path must stay quoted by
                // whatever runs it.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Answer Key\[중학교 문법을 싹] " + _level + @"_정답.pdf";
            }
            else if ("pb_04_01".Equals(pb.Name)) //모의고사_시험지
            {
                // The two mock-exam buttons share a folder and differ only in the file name's
                // suffix.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\모의고사\[중학교 문법을 싹] " + _level + @"_모의고사_시험지.pdf";
            }
            else if ("pb_04_02".Equals(pb.Name)) //모의고사_시험지+해답
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\모의고사\[중학교 문법을 싹] " + _level + @"_모의고사_시험지+해답.pdf";
            }
            else if ("pb_05_all".Equals(pb.Name)) //Word List 전체
            {
                // Word-list entries are Excel workbooks. pb_05_all opens the combined list, and
                // pb_05_01 to pb_05_12 open per-day lists.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_전체.xlsx";
            }
            else if ("pb_05_01".Equals(pb.Name)) //1일차
            {
                // As with the PPT buttons, the C-number in the file name equals the button's
                // suffix. For example, pb_05_03 at level "02" gives "...\L2\Word List\[...]
                // L2_Word List_C03.xlsx".
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C01.xlsx";
            }
            else if ("pb_05_02".Equals(pb.Name)) //2일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C02.xlsx";
            }
            else if ("pb_05_03".Equals(pb.Name)) //3일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C03.xlsx";
            }
            else if ("pb_05_04".Equals(pb.Name)) //4일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C04.xlsx";
            }
            else if ("pb_05_05".Equals(pb.Name)) //5일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C05.xlsx";
            }
            else if ("pb_05_06".Equals(pb.Name)) //6일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C06.xlsx";
            }
            else if ("pb_05_07".Equals(pb.Name)) //7일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C07.xlsx";
            }
            else if ("pb_05_08".Equals(pb.Name)) //8일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C08.xlsx";
            }
            else if ("pb_05_09".Equals(pb.Name)) //9일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C09.xlsx";
            }
            else if ("pb_05_10".Equals(pb.Name)) //10일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C10.xlsx";
            }
            else if ("pb_05_11".Equals(pb.Name)) //11일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C11.xlsx";
            }
            else if ("pb_05_12".Equals(pb.Name)) //12일차
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Word List\[중학교 문법을 싹] " + _level + @"_Word List_C12.xlsx";
            }
            else if ("pb_07_01".Equals(pb.Name)) //교과서별 문법분류표_금성(최인철)
            {
                // The pb_07 series belongs to pnlLevel1 (level "01"). All twelve of its buttons
                // open PDFs from the same textbook grammar-table subfolder, each with its own
                // textbook-specific file name.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_금성(최인철).pdf";
            }
            else if ("pb_07_02".Equals(pb.Name)) //교과서별 문법분류표_능률(김성곤)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_능률(김성곤).pdf";
            }
            else if ("pb_07_03".Equals(pb.Name)) //교과서별 문법분류표_능률(양현권)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_능률(양현권).pdf";
            }
            else if ("pb_07_04".Equals(pb.Name)) //교과서별 문법분류표_동아(윤정미)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_동아(윤정미).pdf";
            }
            else if ("pb_07_05".Equals(pb.Name)) //교과서별 문법분류표_동아(이병민)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_동아(이병민).pdf";
            }
            else if ("pb_07_06".Equals(pb.Name)) //교과서별 문법분류표_미래엔
            {
                // The comment on this branch and the file-name suffix differ, so the code string
                // is what decides which file is opened.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_미래엔(최연희).pdf";
            }
            else if ("pb_07_07".Equals(pb.Name)) //교과서별 문법분류표_비상(김진완)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_비상(김진완).pdf";
            }
            else if ("pb_07_08".Equals(pb.Name)) //교과서별 문법분류표_지학(민찬규)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_지학(민찬규).pdf";
            }
            else if ("pb_07_09".Equals(pb.Name)) //교과서별 문법분류표_천재(이재영)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_천재(이재영).pdf";
            }
            else if ("pb_07_10".Equals(pb.Name)) //교과서별 문법분류표_천재(정사열)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_천재(정사열).pdf";
            }
            else if ("pb_07_11".Equals(pb.Name)) //교과서별 문법분류표_YBM(박준언)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_YBM(박준언).pdf";
            }
            else if ("pb_07_12".Equals(pb.Name)) //교과서별 문법분류표_YBM(송미정)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_YBM(송미정).pdf";
            }
            else if ("pb_06_01".Equals(pb.Name)) //교과서별 문법분류표_동아(김)
            {
                // The pb_06 series belongs to pnlLevel2 (levels "02" and "03"). It reads from the
                // same grammar-table subfolder as pb_07 but with shorter textbook suffixes, so the
                // two series do not share files.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_동아(김).pdf";
            }
            else if ("pb_06_02".Equals(pb.Name)) //교과서별 문법분류표_천재(이)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_천재(이).pdf";
            }
            else if ("pb_06_03".Equals(pb.Name)) //교과서별 문법분류표_천재(정)
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_천재(정).pdf";
            }
            else if ("pb_06_04".Equals(pb.Name)) //교과서별 문법분류표_천재(김).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_천재(김).pdf";
            }
            else if ("pb_06_05".Equals(pb.Name)) //교과서별 문법분류표_비상(이).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_비상(이).pdf";
            }
            else if ("pb_06_06".Equals(pb.Name)) //교과서별 문법분류표_미래엔(배).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_미래엔(배).pdf";
            }
            else if ("pb_06_07".Equals(pb.Name)) //교과서별 문법분류표_YBM(신).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_YBM(신).pdf";
            }
            else if ("pb_06_08".Equals(pb.Name)) //교과서별 문법분류표_YBM(박).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_YBM(박).pdf";
            }
            else if ("pb_06_09".Equals(pb.Name)) //교과서별 문법분류표_동아(이).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_동아(이).pdf";
            }
            else if ("pb_06_10".Equals(pb.Name)) //교과서별 문법분류표_지학(양).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_지학(양).pdf";
            }
            else if ("pb_06_11".Equals(pb.Name)) //교과서별 문법분류표_교학(권).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_교학(권).pdf";
            }
            else if ("pb_06_12".Equals(pb.Name)) //교과서별 문법분류표_금성(민).pdf
            {
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_금성(민).pdf";
            }
            else if ("pb_06_all".Equals(pb.Name)) //교과서별 문법분류표_전체.zip
            {
                // pb_06_all is placed outside pnlLevel2, so it stays visible at every level. It
                // opens the combined grammar-table archive for the current level.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\교과서별 문법분류표\[중학교 문법을 싹] " + _level + @"_문법 분류표_전체.zip";
            }
            else if ("pb_07_all".Equals(pb.Name)) //Lesson Plan.pdf
            {
                // Despite its series number, pb_07_all opens the Lesson Plan PDF, not a grammar
                // table.
                _exec_file = Application.StartupPath + @"\data\Teacher\" + _level + @"\Lesson Plan\[중학교 문법을 싹] " + _level + @"_Lesson Plan.pdf";
            }

            // Every button declared in the designer currently has a branch, so the message appears
            // only for a control added or renamed without one. It shows the control's Name on the
            // first line, so the unmatched name is easy to spot. No file-existence check is made
            // here before cf.Exec_File is called.
            if (_exec_file != "")
                this.cf.Exec_File(_exec_file);
            else
                MessageBoxEx.Show(this, pb.Name + "\r\n" + "자료준비중 입니다", this.cf.ProgramTitle);
        }
    }
}
