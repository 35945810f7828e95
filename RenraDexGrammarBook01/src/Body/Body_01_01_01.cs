/*
 * Builds a grade, chapter and unit checkbox tree for choosing an exam range, keeps running counts
 * of available questions as units are checked, and, once the choices pass validation, hands them
 * on through QuestionSelect before switching forms. Checking a node raises tvCategory_AfterCheck,
 * which adds or subtracts that unit's counts from accDB in the labels and then cascades the check
 * down through ToggleChildNodes, raising AfterCheck again for each child. btnAction_Click reads
 * those label totals back, and setChapter_Unit_Tree rebuilds QuestionSelect.Chapter_Unit from the
 * checked units. The two per-type count boxes are kept summing to the combo box value by the KeyUp
 * handler. A hidden group box, revealed through the school name box, dumps grids of counts into a
 * text box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenraDex.Common.Biz;

namespace RenraDex.Grammar.Book01.Body
{
    /// <summary>
    /// 1. 출제 범위 선택
    /// </summary>
    public partial class Body_01_01_01 : Common.BaseForm.Base_Body
    {

        /// <summary>
        /// Shared result holder that is reassigned by the Enter handler and by every query in the
        /// two count buttons, so it only ever holds the most recent result.
        /// </summary>
        DataSet dsList;
        /// <summary>
        /// Single data access object behind every query and update on this form: saved paper names,
        /// per-unit question counts, and the count grids.
        /// </summary>
        AccessDB accDB = new AccessDB();

        /// <summary>
        /// InitializeComponent must run first because every later line touches controls it creates.
        /// </summary>
        public Body_01_01_01()
        {
            InitializeComponent();
          

            // Index 0 is "5", which matches the designer defaults of 3 and 2 in the two type
            // boxes. Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
            // those defaults are not overwritten here.
            cboQuestionCnt.SelectedIndex = 0;

            //초기화 트리
            InitTree();

            // Replaces the background image the designer loaded from resources with one read from
            // the file path that cf.getImgName returns for these arguments. An exception from
            // Image.FromFile here is not caught, so the constructor would fail.
            btnAction.BackgroundImage = Image.FromFile(cf.getImgName("Body010101Button", "01"));
        }

        /// <summary>
        /// 이전 출제 정보를 읽어 출력한다.
        /// </summary>
        private void Body_01_01_01_Enter(object sender, EventArgs e)
        {
            // Runs on every Enter of the form, not only the first, so previously saved values are
            // applied again each time the form gains focus.
            dsList = accDB.getPaperName();
            try
            {
                // Reads only the first row of the first table. A null result, a missing table, no
                // rows, or a missing column all throw inside the try and leave the fields as they
                // were.
                DataRow dr = dsList.Tables[0].Rows[0];
                // Only a non-empty saved school name restores the fields; the paper name is copied
                // even when empty, and the save box is ticked so the next successful run saves
                // again.
                if (dr["SCHOOL_NAME"].ToString() != "")
                {
                    txtSchoolName.Text = dr["SCHOOL_NAME"].ToString();
                    txtPaperName.Text = dr["PAPER_NAME"].ToString();
                    chkSavePaperName.Checked = true;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds three grade roots, each holding chapters, and each chapter holding units. Only
        /// the third-level nodes get a Name; grade and chapter nodes keep an empty Name, which
        /// AfterCheck and setChapter_Unit_Node use to skip them when counting and collecting.
        /// </summary>
        private void InitTree()
        {
            TreeNode lv1 = new TreeNode("1학년");
            TreeNode lv2_1 = new TreeNode("Chapter 01 인칭대명사와 be동사");
           TreeNode lv3_1_1 = new TreeNode("Unit 01 be동사의 현재형");
           TreeNode lv3_1_2 = new TreeNode("Unit 02 be동사의 부정문과 의문문");
           // Unit names are six digits: two for the grade, two for the chapter, two for the unit.
           // For example, grade 1, Chapter 03, Unit 02 is "010302". The same two-digit chapter and
           // unit codes are what button2_Click builds with ToString("D2").
           lv3_1_1.Name = "010101";
           lv3_1_2.Name = "010102";
           lv2_1.Nodes.Add(lv3_1_1);
           lv2_1.Nodes.Add(lv3_1_2);

           TreeNode lv2_2 = new TreeNode("Chapter 02 일반동사");
           TreeNode lv3_2_1 = new TreeNode("Unit 01 일반동사의 현재형");
           TreeNode lv3_2_2 = new TreeNode("Unit 02 일반동사의 부정문과 의문문");
           lv3_2_1.Name = "010201";
           lv3_2_2.Name = "010202";
           lv2_2.Nodes.Add(lv3_2_1);
           lv2_2.Nodes.Add(lv3_2_2);

           TreeNode lv2_3 = new TreeNode("Chapter 03 시제");
            TreeNode lv3_3_1 = new TreeNode("Unit 01 be동사의 과거형");
            TreeNode lv3_3_2 = new TreeNode("Unit 02 일반동사의 과거형");
            TreeNode lv3_3_3 = new TreeNode("Unit 03 진행형");
            lv3_3_1.Name = "010301";
            lv3_3_2.Name = "010302";
            lv3_3_3.Name = "010303";
            lv2_3.Nodes.Add(lv3_3_1);
            lv2_3.Nodes.Add(lv3_3_2);
            lv2_3.Nodes.Add(lv3_3_3);

            TreeNode lv2_4 = new TreeNode("Chapter 04 문장의 종류");
            TreeNode lv3_4_1 = new TreeNode("Unit 01 명령문 / 청유문 / 감탄문");
            TreeNode lv3_4_2 = new TreeNode("Unit 02 부가의문문 / 부정의문문 / 선택의문문");
            lv3_4_1.Name = "010401";
            lv3_4_2.Name = "010402";
            lv2_4.Nodes.Add(lv3_4_1);
            lv2_4.Nodes.Add(lv3_4_2);

            TreeNode lv2_5 = new TreeNode("Chapter 05 명사와 대명사");
            TreeNode lv3_5_1 = new TreeNode("Unit 01 셀 수 있는 명사 / 셀 수 없는 명사");
            TreeNode lv3_5_2 = new TreeNode("Unit 02 인칭대명사 / 소유대명사 / 지시대명사");
            lv3_5_1.Name = "010501";
            lv3_5_2.Name = "010502";
            lv2_5.Nodes.Add(lv3_5_1);
            lv2_5.Nodes.Add(lv3_5_2);

            TreeNode lv2_6 = new TreeNode("Chapter 06 조동사");
            TreeNode lv3_6_1 = new TreeNode("Unit 01 will / be going to");
            TreeNode lv3_6_2 = new TreeNode("Unit 02 can / may");
            TreeNode lv3_6_3 = new TreeNode("Unit 03 should / must / have to");
            lv3_6_1.Name = "010601";
            lv3_6_2.Name = "010602";
            lv3_6_3.Name = "010603";
            lv2_6.Nodes.Add(lv3_6_1);
            lv2_6.Nodes.Add(lv3_6_2);
            lv2_6.Nodes.Add(lv3_6_3);

            TreeNode lv2_7 = new TreeNode("Chapter 07 동사의 종류");
            TreeNode lv3_7_1 = new TreeNode("Unit 01 주격 보어가 필요한 동사");
            TreeNode lv3_7_2 = new TreeNode("Unit 02 목적어가 필요한 동사");
            TreeNode lv3_7_3 = new TreeNode("Unit 03 목적어를 두 개 갖는 동사");
            TreeNode lv3_7_4 = new TreeNode("Unit 04 목적격 보어가 필요한 동사");
            lv3_7_1.Name = "010701";
            lv3_7_2.Name = "010702";
            lv3_7_3.Name = "010703";
            lv3_7_4.Name = "010704";
            lv2_7.Nodes.Add(lv3_7_1);
            lv2_7.Nodes.Add(lv3_7_2);
            lv2_7.Nodes.Add(lv3_7_3);
            lv2_7.Nodes.Add(lv3_7_4);

            TreeNode lv2_8 = new TreeNode("Chapter 08 의문문");
            TreeNode lv3_8_1 = new TreeNode("Unit 01 who / what / which");
            TreeNode lv3_8_2 = new TreeNode("Unit 02 when / where / why / how");
            lv3_8_1.Name = "010801";
            lv3_8_2.Name = "010802";
            lv2_8.Nodes.Add(lv3_8_1);
            lv2_8.Nodes.Add(lv3_8_2);

            TreeNode lv2_9 = new TreeNode("Chapter 09 to부정사와 동명사");
            TreeNode lv3_9_1 = new TreeNode("Unit 01 to부정사의 명사적 용법");
            TreeNode lv3_9_2 = new TreeNode("Unit 02 to부정사의 형용사적 용법 / 부사적 용법");
            TreeNode lv3_9_3 = new TreeNode("Unit 03 동명사");
            lv3_9_1.Name = "010901";
            lv3_9_2.Name = "010902";
            lv3_9_3.Name = "010903";
            lv2_9.Nodes.Add(lv3_9_1);
            lv2_9.Nodes.Add(lv3_9_2);
            lv2_9.Nodes.Add(lv3_9_3);

            TreeNode lv2_10 = new TreeNode("Chapter 10 접속사");
            TreeNode lv3_10_1 = new TreeNode("Unit 01 등위접속사와 상관접속사");
            TreeNode lv3_10_2 = new TreeNode("Unit 02 명사절 접속사 that");
            TreeNode lv3_10_3 = new TreeNode("Unit 03 부사절 접속사 when, while, because, if");
            lv3_10_1.Name = "011001";
            lv3_10_2.Name = "011002";
            lv3_10_3.Name = "011003";
            lv2_10.Nodes.Add(lv3_10_1);
            lv2_10.Nodes.Add(lv3_10_2);
            lv2_10.Nodes.Add(lv3_10_3);

            TreeNode lv2_11 = new TreeNode("Chapter 11 형용사와 부사");
            TreeNode lv3_11_1 = new TreeNode("Unit 01 형용사");
            TreeNode lv3_11_2 = new TreeNode("Unit 02 부사");
            TreeNode lv3_11_3 = new TreeNode("Unit 03 비교: 원급, 비교급, 최상급");
            lv3_11_1.Name = "011101";
            lv3_11_2.Name = "011102";
            lv3_11_3.Name = "011103";
            lv2_11.Nodes.Add(lv3_11_1);
            lv2_11.Nodes.Add(lv3_11_2);
            lv2_11.Nodes.Add(lv3_11_3);

            TreeNode lv2_12 = new TreeNode("Chapter 12 전치사");
            TreeNode lv3_12_1 = new TreeNode("Unit 01 시간의 전치사");
            TreeNode lv3_12_2 = new TreeNode("Unit 02 장소·방향의 전치사");
            lv3_12_1.Name = "011201";
            lv3_12_2.Name = "011202";
            lv2_12.Nodes.Add(lv3_12_1);
            lv2_12.Nodes.Add(lv3_12_2);

            // The order of these Add calls fixes the display order and the order in which
            // setChapter_Unit_Node appends names.
            lv1.Nodes.Add(lv2_1);
            lv1.Nodes.Add(lv2_2);
            lv1.Nodes.Add(lv2_3);
            lv1.Nodes.Add(lv2_4);
            lv1.Nodes.Add(lv2_5);
            lv1.Nodes.Add(lv2_6);
            lv1.Nodes.Add(lv2_7);
            lv1.Nodes.Add(lv2_8);
            lv1.Nodes.Add(lv2_9);
            lv1.Nodes.Add(lv2_10);
            lv1.Nodes.Add(lv2_11);
            lv1.Nodes.Add(lv2_12);


            /* 2학년 */
            TreeNode lv1_2 = new TreeNode("2학년");

            // Grade 2 repeats the grade 1 pattern with prefix "02". Its thirteenth chapter is the
            // Appendix, so the widest chapter here has nine units. This fits within the 13 chapter
            // by 9 unit grid that button2_Click queries.
            TreeNode lv2_2_1 = new TreeNode("Chapter 01 문장의 형태");
            TreeNode lv3_2_1_1 = new TreeNode("Unit 01 동사 + 목적어 + 목적격 보어 1");
            TreeNode lv3_2_1_2 = new TreeNode("Unit 02 동사 + 목적어 + 목적격 보어 2");
            lv3_2_1_1.Name = "020101";
            lv3_2_1_2.Name = "020102";
            lv2_2_1.Nodes.Add(lv3_2_1_1);
            lv2_2_1.Nodes.Add(lv3_2_1_2);

            TreeNode lv2_2_2 = new TreeNode("Chapter 02 현재완료");
            TreeNode lv3_2_2_1 = new TreeNode("Unit 01 현재완료의 개념과 형태");
            TreeNode lv3_2_2_2 = new TreeNode("Unit 02 현재완료의 용법");
            lv3_2_2_1.Name = "020201";
            lv3_2_2_2.Name = "020202";
            lv2_2_2.Nodes.Add(lv3_2_2_1);
            lv2_2_2.Nodes.Add(lv3_2_2_2);

            TreeNode lv2_2_3 = new TreeNode("Chapter 03 조동사");
            TreeNode lv3_2_3_1 = new TreeNode("Unit 01 조동사1");
            TreeNode lv3_2_3_2 = new TreeNode("Unit 02 조동사2");
            lv3_2_3_1.Name = "020301";
            lv3_2_3_2.Name = "020302";
            lv2_2_3.Nodes.Add(lv3_2_3_1);
            lv2_2_3.Nodes.Add(lv3_2_3_2);

            TreeNode lv2_2_4 = new TreeNode("Chapter 04 대명사");
            TreeNode lv3_2_4_1 = new TreeNode("Unit 01 비인칭주어 it / 가주어 it");
            TreeNode lv3_2_4_2 = new TreeNode("Unit 02 부정대명사 1");
            TreeNode lv3_2_4_3 = new TreeNode("Unit 03 부정대명사 2");
            TreeNode lv3_2_4_4 = new TreeNode("Unit 04 재귀대명사");
            lv3_2_4_1.Name = "020401";
            lv3_2_4_2.Name = "020402";
            lv3_2_4_3.Name = "020403";
            lv3_2_4_4.Name = "020404";
            lv2_2_4.Nodes.Add(lv3_2_4_1);
            lv2_2_4.Nodes.Add(lv3_2_4_2);
            lv2_2_4.Nodes.Add(lv3_2_4_3);
            lv2_2_4.Nodes.Add(lv3_2_4_4);

            TreeNode lv2_2_5 = new TreeNode("Chapter 05 to부정사");
            TreeNode lv3_2_5_1 = new TreeNode("Unit 01 명사적 용법");
            TreeNode lv3_2_5_2 = new TreeNode("Unit 02 형용사적 용법과 부사적 용법");
            TreeNode lv3_2_5_3 = new TreeNode("Unit 03 to부정사를 이용한 구문");
            lv3_2_5_1.Name = "020501";
            lv3_2_5_2.Name = "020502";
            lv3_2_5_3.Name = "020503";
            lv2_2_5.Nodes.Add(lv3_2_5_1);
            lv2_2_5.Nodes.Add(lv3_2_5_2);
            lv2_2_5.Nodes.Add(lv3_2_5_3);

            TreeNode lv2_2_6 = new TreeNode("Chapter 06 동명사");
            TreeNode lv3_2_6_1 = new TreeNode("Unit 01 동명사의 쓰임");
            TreeNode lv3_2_6_2 = new TreeNode("Unit 02 동명사 vs. to부정사");
            lv3_2_6_1.Name = "020601";
            lv3_2_6_2.Name = "020602";
            lv2_2_6.Nodes.Add(lv3_2_6_1);
            lv2_2_6.Nodes.Add(lv3_2_6_2);

            TreeNode lv2_2_7 = new TreeNode("Chapter 07 관계사");
            TreeNode lv3_2_7_1 = new TreeNode("Unit 01 관계대명사 1");
            TreeNode lv3_2_7_2 = new TreeNode("Unit 02 관계대명사 2");
            TreeNode lv3_2_7_3 = new TreeNode("Unit 03 관계부사");
            lv3_2_7_1.Name = "020701";
            lv3_2_7_2.Name = "020702";
            lv3_2_7_3.Name = "020703";
            lv2_2_7.Nodes.Add(lv3_2_7_1);
            lv2_2_7.Nodes.Add(lv3_2_7_2);
            lv2_2_7.Nodes.Add(lv3_2_7_3);

            TreeNode lv2_2_8 = new TreeNode("Chapter 08 접속사와 의문사");
            TreeNode lv3_2_8_1 = new TreeNode("Unit 01 등위접속사와 상관접속사");
            TreeNode lv3_2_8_2 = new TreeNode("Unit 02 부사절 접속사");
            TreeNode lv3_2_8_3 = new TreeNode("Unit 03 명사절 접속사");
            lv3_2_8_1.Name = "020801";
            lv3_2_8_2.Name = "020802";
            lv3_2_8_3.Name = "020803";
            lv2_2_8.Nodes.Add(lv3_2_8_1);
            lv2_2_8.Nodes.Add(lv3_2_8_2);
            lv2_2_8.Nodes.Add(lv3_2_8_3);

            TreeNode lv2_2_9 = new TreeNode("Chapter 09 형용사와 분사");
            TreeNode lv3_2_9_1 = new TreeNode("Unit 01 형용사");
            TreeNode lv3_2_9_2 = new TreeNode("Unit 02 분사");
            lv3_2_9_1.Name = "020901";
            lv3_2_9_2.Name = "020902";
            lv2_2_9.Nodes.Add(lv3_2_9_1);
            lv2_2_9.Nodes.Add(lv3_2_9_2);

            TreeNode lv2_2_10 = new TreeNode("Chapter 10 비교");
            TreeNode lv3_2_10_1 = new TreeNode("Unit 01 원급");
            TreeNode lv3_2_10_2 = new TreeNode("Unit 02 비교급과 최상급");
            TreeNode lv3_2_10_3 = new TreeNode("Unit 03 비교구문을 이용한 표현");
            lv3_2_10_1.Name = "021001";
            lv3_2_10_2.Name = "021002";
            lv3_2_10_3.Name = "021003";
            lv2_2_10.Nodes.Add(lv3_2_10_1);
            lv2_2_10.Nodes.Add(lv3_2_10_2);
            lv2_2_10.Nodes.Add(lv3_2_10_3);

            TreeNode lv2_2_11 = new TreeNode("Chapter 11 수동태");
            TreeNode lv3_2_11_1 = new TreeNode("Unit 01 수동태의 쓰임과 만드는 방법");
            TreeNode lv3_2_11_2 = new TreeNode("Unit 02 수동태의 시제와 문장 형태");
            lv3_2_11_1.Name = "021101";
            lv3_2_11_2.Name = "021102";
            lv2_2_11.Nodes.Add(lv3_2_11_1);
            lv2_2_11.Nodes.Add(lv3_2_11_2);

            TreeNode lv2_2_12 = new TreeNode("Chapter 12 기타구문");
            TreeNode lv3_2_12_1 = new TreeNode("Unit 01 시제 일치");
            TreeNode lv3_2_12_2 = new TreeNode("Unit 02 강조 / 동격 / 부정");
            lv3_2_12_1.Name = "021201";
            lv3_2_12_2.Name = "021202";
            lv2_2_12.Nodes.Add(lv3_2_12_1);
            lv2_2_12.Nodes.Add(lv3_2_12_2);

            // Appendix items carry no Unit prefix in their text, but they are named as units of
            // chapter 13, for example "021305", so they are checked, counted and collected exactly
            // like units.
            TreeNode lv2_2_13 = new TreeNode("Appendix");
            TreeNode lv3_2_13_1 = new TreeNode("01 과거진행형");
            TreeNode lv3_2_13_2 = new TreeNode("02 감탄문");
            TreeNode lv3_2_13_3 = new TreeNode("03 부가의문문");
            TreeNode lv3_2_13_4 = new TreeNode("04 감각동사 + 형용사");
            TreeNode lv3_2_13_5 = new TreeNode("05 4형식 문장");
            TreeNode lv3_2_13_6 = new TreeNode("06 빈도부사");
            TreeNode lv3_2_13_7 = new TreeNode("07 with + 명사(구)");
            TreeNode lv3_2_13_8 = new TreeNode("08 분사구문");
            TreeNode lv3_2_13_9 = new TreeNode("09 가정법 과거");

            lv3_2_13_1.Name = "021301";
            lv3_2_13_2.Name = "021302";
            lv3_2_13_3.Name = "021303";
            lv3_2_13_4.Name = "021304";
            lv3_2_13_5.Name = "021305";
            lv3_2_13_6.Name = "021306";
            lv3_2_13_7.Name = "021307";
            lv3_2_13_8.Name = "021308";
            lv3_2_13_9.Name = "021309";

            lv2_2_13.Nodes.Add(lv3_2_13_1);
            lv2_2_13.Nodes.Add(lv3_2_13_2);
            lv2_2_13.Nodes.Add(lv3_2_13_3);
            lv2_2_13.Nodes.Add(lv3_2_13_4);
            lv2_2_13.Nodes.Add(lv3_2_13_5);
            lv2_2_13.Nodes.Add(lv3_2_13_6);
            lv2_2_13.Nodes.Add(lv3_2_13_7);
            lv2_2_13.Nodes.Add(lv3_2_13_8);
            lv2_2_13.Nodes.Add(lv3_2_13_9);

            lv1_2.Nodes.Add(lv2_2_1);
            lv1_2.Nodes.Add(lv2_2_2);
            lv1_2.Nodes.Add(lv2_2_3);
            lv1_2.Nodes.Add(lv2_2_4);
            lv1_2.Nodes.Add(lv2_2_5);
            lv1_2.Nodes.Add(lv2_2_6);
            lv1_2.Nodes.Add(lv2_2_7);
            lv1_2.Nodes.Add(lv2_2_8);
            lv1_2.Nodes.Add(lv2_2_9);
            lv1_2.Nodes.Add(lv2_2_10);
            lv1_2.Nodes.Add(lv2_2_11);
            lv1_2.Nodes.Add(lv2_2_12);
            lv1_2.Nodes.Add(lv2_2_13);


            // Grade 3 uses prefix "03". Chapter 07 has five units and the Appendix has seven, both
            // within the nine-column grid of button2_Click.
            TreeNode lv1_3 = new TreeNode("3학년");

            TreeNode lv2_3_1 = new TreeNode("Chapter 01 완료와 완료 진행형");
            TreeNode lv3_3_1_1 = new TreeNode("Unit 01 현재완료 / 현재완료 진행형");
            TreeNode lv3_3_1_2 = new TreeNode("Unit 02 과거완료 / 과거완료 진행형");
            lv3_3_1_1.Name = "030101";
            lv3_3_1_2.Name = "030102";
            lv2_3_1.Nodes.Add(lv3_3_1_1);
            lv2_3_1.Nodes.Add(lv3_3_1_2);

            TreeNode lv2_3_2 = new TreeNode("Chapter 02 조동사");
            TreeNode lv3_3_2_1 = new TreeNode("Unit 01 조동사 + have + 과거분사");
            TreeNode lv3_3_2_2 = new TreeNode("Unit 02 조동사 구문");
            lv3_3_2_1.Name = "030201";
            lv3_3_2_2.Name = "030202";
            lv2_3_2.Nodes.Add(lv3_3_2_1);
            lv2_3_2.Nodes.Add(lv3_3_2_2);

            TreeNode lv2_3_3 = new TreeNode("Chapter 03 부정사");
            TreeNode lv3_3_3_1 = new TreeNode("Unit 01 to부정사의 용법");
            TreeNode lv3_3_3_2 = new TreeNode("Unit 02 to부정사의 의미상의 주어 / 의문사 + to부정사");
            TreeNode lv3_3_3_3 = new TreeNode("Unit 03 목적격 보어로 쓰이는 부정사");
            lv3_3_3_1.Name = "030301";
            lv3_3_3_2.Name = "030302";
            lv3_3_3_3.Name = "030303";
            lv2_3_3.Nodes.Add(lv3_3_3_1);
            lv2_3_3.Nodes.Add(lv3_3_3_2);
            lv2_3_3.Nodes.Add(lv3_3_3_3);

            TreeNode lv2_3_4 = new TreeNode("Chapter 04 관계사 1");
            TreeNode lv3_3_4_1 = new TreeNode("Unit 01 관계대명사: 주격, 목적격, 소유격");
            TreeNode lv3_3_4_2 = new TreeNode("Unit 02 관계대명사 that / what");
            TreeNode lv3_3_4_3 = new TreeNode("Unit 03 주의해야 할 관계대명사의 쓰임");
            lv3_3_4_1.Name = "030401";
            lv3_3_4_2.Name = "030402";
            lv3_3_4_3.Name = "030403";
            lv2_3_4.Nodes.Add(lv3_3_4_1);
            lv2_3_4.Nodes.Add(lv3_3_4_2);
            lv2_3_4.Nodes.Add(lv3_3_4_3);

            TreeNode lv2_3_5 = new TreeNode("Chapter 05 관계사 2");
            TreeNode lv3_3_5_1 = new TreeNode("Unit 01 관계부사");
            TreeNode lv3_3_5_2 = new TreeNode("Unit 02 복합관계사");
            lv3_3_5_1.Name = "030501";
            lv3_3_5_2.Name = "030502";
            lv2_3_5.Nodes.Add(lv3_3_5_1);
            lv2_3_5.Nodes.Add(lv3_3_5_2);

            TreeNode lv2_3_6 = new TreeNode("Chapter 06 분사");
            TreeNode lv3_3_6_1 = new TreeNode("Unit 01 현재분사 / 과거분사");
            TreeNode lv3_3_6_2 = new TreeNode("Unit 02 분사구문 1");
            TreeNode lv3_3_6_3 = new TreeNode("Unit 03 분사구문 2");
            lv3_3_6_1.Name = "030601";
            lv3_3_6_2.Name = "030602";
            lv3_3_6_3.Name = "030603";
            lv2_3_6.Nodes.Add(lv3_3_6_1);
            lv2_3_6.Nodes.Add(lv3_3_6_2);
            lv2_3_6.Nodes.Add(lv3_3_6_3);

            TreeNode lv2_3_7 = new TreeNode("Chapter 07 접속사");
            TreeNode lv3_3_7_1 = new TreeNode("Unit 01 명령문, and[or] ~ / 상관접속사");
            TreeNode lv3_3_7_2 = new TreeNode("Unit 02 명사절 접속사 that");
            TreeNode lv3_3_7_3 = new TreeNode("Unit 03 명사절 접속사 if[whether] / 간접의문문");
            TreeNode lv3_3_7_4 = new TreeNode("Unit 04 부사절 접속사 1");
            TreeNode lv3_3_7_5 = new TreeNode("Unit 05 부사절 접속사 2");
            lv3_3_7_1.Name = "030701";
            lv3_3_7_2.Name = "030702";
            lv3_3_7_3.Name = "030703";
            lv3_3_7_4.Name = "030704";
            lv3_3_7_5.Name = "030705";
            lv2_3_7.Nodes.Add(lv3_3_7_1);
            lv2_3_7.Nodes.Add(lv3_3_7_2);
            lv2_3_7.Nodes.Add(lv3_3_7_3);
            lv2_3_7.Nodes.Add(lv3_3_7_4);
            lv2_3_7.Nodes.Add(lv3_3_7_5);

            TreeNode lv2_3_8 = new TreeNode("Chapter 08 비교");
            TreeNode lv3_3_8_1 = new TreeNode("Unit 01 원급과 비교급 표현");
            TreeNode lv3_3_8_2 = new TreeNode("Unit 02 최상급 표현");
            lv3_3_8_1.Name = "030801";
            lv3_3_8_2.Name = "030802";
            lv2_3_8.Nodes.Add(lv3_3_8_1);
            lv2_3_8.Nodes.Add(lv3_3_8_2);

            TreeNode lv2_3_9 = new TreeNode("Chapter 09 가정법");
            TreeNode lv3_3_9_1 = new TreeNode("Unit 01 가정법 과거 / 가정법 과거완료");
            TreeNode lv3_3_9_2 = new TreeNode("Unit 02 I wish 가정법 / as if 가정법 / without 가정법");
            lv3_3_9_1.Name = "030901";
            lv3_3_9_2.Name = "030902";
            lv2_3_9.Nodes.Add(lv3_3_9_1);
            lv2_3_9.Nodes.Add(lv3_3_9_2);

            TreeNode lv2_3_10 = new TreeNode("Chapter 10 수동태");
            TreeNode lv3_3_10_1 = new TreeNode("Unit 01 수동태 1");
            TreeNode lv3_3_10_2 = new TreeNode("Unit 02 수동태 2");
            lv3_3_10_1.Name = "031001";
            lv3_3_10_2.Name = "031002";
            lv2_3_10.Nodes.Add(lv3_3_10_1);
            lv2_3_10.Nodes.Add(lv3_3_10_2);

            TreeNode lv2_3_11 = new TreeNode("Chapter 11 일치와 화법");
            TreeNode lv3_3_11_1 = new TreeNode("Unit 01 수와 시제의 일치");
            TreeNode lv3_3_11_2 = new TreeNode("Unit 02 직접화법과 간접화법");
            lv3_3_11_1.Name = "031101";
            lv3_3_11_2.Name = "031102";
            lv2_3_11.Nodes.Add(lv3_3_11_1);
            lv2_3_11.Nodes.Add(lv3_3_11_2);

            TreeNode lv2_3_12 = new TreeNode("Chapter 12 특수구문");
            TreeNode lv3_3_12_1 = new TreeNode("Unit 01 강조");
            TreeNode lv3_3_12_2 = new TreeNode("Unit 02 도치 / 동격 / 부정");
            lv3_3_12_1.Name = "031201";
            lv3_3_12_2.Name = "031202";
            lv2_3_12.Nodes.Add(lv3_3_12_1);
            lv2_3_12.Nodes.Add(lv3_3_12_2);

            // Like the grade 2 Appendix, this node is chapter 13 of its grade, so its children are
            // named "031301" to "031307".
            TreeNode lv2_3_13 = new TreeNode("Appendix");
            TreeNode lv3_3_13_1 = new TreeNode("01 동명사 vs. to부정사");
            TreeNode lv3_3_13_2 = new TreeNode("02 -thing / -body / -one + 형용사");
            TreeNode lv3_3_13_3 = new TreeNode("03 동사 + 대명사 목적어 + 부사");
            TreeNode lv3_3_13_4 = new TreeNode("04 감탄문");
            TreeNode lv3_3_13_5 = new TreeNode("05 병렬구조");
            TreeNode lv3_3_13_6 = new TreeNode("06 연결어(접속부사)");
            TreeNode lv3_3_13_7 = new TreeNode("07 부정대명사를 이용한 관용 표현");

            lv3_3_13_1.Name = "031301";
            lv3_3_13_2.Name = "031302";
            lv3_3_13_3.Name = "031303";
            lv3_3_13_4.Name = "031304";
            lv3_3_13_5.Name = "031305";
            lv3_3_13_6.Name = "031306";
            lv3_3_13_7.Name = "031307";

            lv2_3_13.Nodes.Add(lv3_3_13_1);
            lv2_3_13.Nodes.Add(lv3_3_13_2);
            lv2_3_13.Nodes.Add(lv3_3_13_3);
            lv2_3_13.Nodes.Add(lv3_3_13_4);
            lv2_3_13.Nodes.Add(lv3_3_13_5);
            lv2_3_13.Nodes.Add(lv3_3_13_6);
            lv2_3_13.Nodes.Add(lv3_3_13_7);

            lv1_3.Nodes.Add(lv2_3_1);
            lv1_3.Nodes.Add(lv2_3_2);
            lv1_3.Nodes.Add(lv2_3_3);
            lv1_3.Nodes.Add(lv2_3_4);
            lv1_3.Nodes.Add(lv2_3_5);
            lv1_3.Nodes.Add(lv2_3_6);
            lv1_3.Nodes.Add(lv2_3_7);
            lv1_3.Nodes.Add(lv2_3_8);
            lv1_3.Nodes.Add(lv2_3_9);
            lv1_3.Nodes.Add(lv2_3_10);
            lv1_3.Nodes.Add(lv2_3_11);
            lv1_3.Nodes.Add(lv2_3_12);
            lv1_3.Nodes.Add(lv2_3_13);

            // Only the grade nodes are roots. setChapter_Unit_Tree starts its recursion from these
            // three.
            tvCategory.Nodes.Add(lv1);
            tvCategory.Nodes.Add(lv1_2);
            tvCategory.Nodes.Add(lv1_3);

            /* 출제용 트리 펼치기 */
            foreach (TreeNode tn in tvCategory.Nodes)
            {
                // Expands only the root level, which shows the chapters; each chapter stays
                // collapsed until the user opens it.
                tn.Expand();
            }
            
        }

        /// <summary>
        /// 출제문항수 - 서답형 - 배점
        /// </summary>
        private void cboQuestionCnt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each preset splits the total into two counts that add up to it, for example 25
            // becomes 12 and 13, so the sum check in btnAction_Click passes. Any hand-entered
            // counts are replaced on every committed selection. SelectedItem is never null here
            // because the list is DropDownList and index 0 is set in the constructor.
            if (cboQuestionCnt.SelectedItem.ToString() == "5")
            {
                txtQuestionType1Cnt.Text = "3";
                txtQuestionType2Cnt.Text = "2";
            }
            else if (cboQuestionCnt.SelectedItem.ToString() == "10")
            {
                txtQuestionType1Cnt.Text = "5";
                txtQuestionType2Cnt.Text = "5";
            }
            else if (cboQuestionCnt.SelectedItem.ToString() == "15")
            {
                txtQuestionType1Cnt.Text = "8";
                txtQuestionType2Cnt.Text = "7";
            }
            else if (cboQuestionCnt.SelectedItem.ToString() == "20")
            {
                txtQuestionType1Cnt.Text = "10";
                txtQuestionType2Cnt.Text = "10";
            }
            else if (cboQuestionCnt.SelectedItem.ToString() == "25")
            {
                txtQuestionType1Cnt.Text = "12";
                txtQuestionType2Cnt.Text = "13";
            }
            else if (cboQuestionCnt.SelectedItem.ToString() == "30")
            {
                txtQuestionType1Cnt.Text = "15";
                txtQuestionType2Cnt.Text = "15";
            }
        }
        
        /// <summary>
        /// 출제 버튼 클릭 이벤트
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // The checked units are collected before any check, so the empty-range test below
            // reflects the tree as it is now, not a previous click.
            setChapter_Unit_Tree(tvCategory);

            // Checks are tried in order and only the first failure is reported: no unit checked,
            // too few type-1 questions, too few type-2 questions, then counts that do not add up
            // to the total.
            if (QuestionSelect.Chapter_Unit == "")
            {
                PopUp.QuestionRangeChoice QuestionRangeChoice = new PopUp.QuestionRangeChoice();
                QuestionRangeChoice.ShowDialog(this);
            }
            else if (cf.getInt(lblQuestionBankType1Cnt.Text) < cf.getInt(txtQuestionType1Cnt.Text))
            {
                // Reached when the type-1 total accumulated in the label by tvCategory_AfterCheck
                // is below the requested count, for example a label of 4 against a request of 5.
                MessageBoxEx.Show(this, "출제 가능한 객관식 문항 수가 부족합니다.", "출제 범위 선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cf.getInt(lblQuestionBankType2Cnt.Text) < cf.getInt(txtQuestionType2Cnt.Text))
            {
                // The same comparison for the type-2 label and box, made only after the type-1
                // test has passed.
                MessageBoxEx.Show(this, "출제 가능한 서술형 문항 수가 부족합니다.", "출제 범위 선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) != cf.getInt(txtQuestionType1Cnt.Text) + cf.getInt(txtQuestionType2Cnt.Text))
            {
                // Reached when the split does not match the total. For example, a total of 10 with
                // 6 and 3 gives 9, which is not 10, so the mismatch dialog is shown and nothing is
                // stored.
                PopUp.QuestionCntDiff QuestionCntDiff = new PopUp.QuestionCntDiff();
                QuestionCntDiff.ShowDialog(this);
            }

            else
            {
                // From here to the form change, every value the next step uses is placed in
                // QuestionSelect members. Nothing is stored unless all four checks above passed.
                QuestionSelect.QuestionRangeType = 2;

                QuestionSelect.SchoolName = txtSchoolName.Text;
                QuestionSelect.PaperName = txtPaperName.Text;

                // The exam date is stored as the picker's Short-format display text, not as a
                // DateTime. Ticking the remove box stores an empty string instead, whether or not
                // the picker is visible.
                if (chkRemoveExamDt.Checked == false)
                {
                    QuestionSelect.ExamDate = dtExamDate.Text;
                }
                else
                {
                    QuestionSelect.ExamDate = "";
                }
                // The two flags are stored alongside the values they govern, so later code
                // receives both the date text and whether it was removed.
                QuestionSelect.SavePaperName = chkSavePaperName.Checked;
                QuestionSelect.RemoveExamDt = chkRemoveExamDt.Checked;

                // The total comes from the combo box item, which is one of the six preset strings.
                QuestionSelect.QuestionCnt = cf.getInt(cboQuestionCnt.SelectedItem.ToString());

                QuestionSelect.QuestionType1Cnt = cf.getInt(txtQuestionType1Cnt.Text);
                QuestionSelect.QuestionType2Cnt = cf.getInt(txtQuestionType2Cnt.Text);

                QuestionSelect.ExistQuestion = chkExistQuestion.Checked;

                // Saving happens only after validation, so a rejected click never overwrites the
                // stored school and paper names read by the Enter handler.
                if (chkSavePaperName.Checked == true)
                {
                    accDB.UpdatePaperName(txtSchoolName.Text, txtPaperName.Text);
                }

                /// 출제범위 선택 폼으로 체인지
                FormChange(new Body_01_01_01_01());
            }
        }

        #region 트리뷰의 체크와 확장

        /// <summary>
        /// 트리의 모든 노드의 체크를 변경한다.
        /// </summary>
        public void ToggleChildNodes(TreeNode node, bool checkNode)
        {
            // Recursive, depth first. Setting Checked raises AfterCheck for that node, and that
            // handler calls this method again on the node's children. The same subtree is
            // therefore visited twice: once from the event and once from the recursion on the line
            // below.
            foreach (TreeNode tn in node.Nodes)
            {
                // Skipping nodes already in the target state means the second visit raises no
                // AfterCheck, so each unit's counts are added or subtracted only once.
                if (tn.Checked != checkNode)
                {
                    tn.Checked = checkNode;
                }
                // Units have no children, so the recursion stops at the third level.
                if (tn.Nodes.Count > 0)
                {
                    ToggleChildNodes(tn, checkNode);
                }
            }
        }

        /// <summary>
        /// 트리 체크 박스 변경 이벤트 
        /// - 해당 출제 범위에 대한 문제집 수량 표시
        /// </summary>
        private void tvCategory_AfterCheck(object sender, TreeViewEventArgs e)
        {
            /* 뒤로가기를 눌러 트리를 체크하면 트리의 이름값을 구하지 못하므로 에러가 난다 */
            if ("".Equals(e.Node.Name))
            {

            }

            else
            {
                // Reached only for named unit nodes. Grade and chapter nodes contribute no counts
                // of their own and only cascade to their children.
                int cnt;
                int cntType2;

                try
                {
                    // Two queries per unit: the one with an empty type argument feeds the type-1
                    // label, and the one with "서" feeds the type-2 label.
                    cnt = accDB.Grammar_Grammar_QuestionCnt(e.Node.Name, cf.CD_LEVEL, "");
                    cntType2 = accDB.Grammar_Grammar_QuestionCnt(e.Node.Name, cf.CD_LEVEL, "서"); 
                }
                catch (Exception ex)
                {
                    // A failure in either query zeroes both counts, so that unit leaves the labels
                    // unchanged in both directions.
                    cnt = 0;
                    cntType2 = 0;
                }

                // The labels are the running state as well as the display. Each check adds the
                // unit's counts and each uncheck subtracts the same query results. For example, a
                // type-1 label of 12 plus a unit with 5 becomes 17, and unchecking that unit
                // returns it to 12.
                if (e.Node.Checked)
                {
                    // The "{0:n0}" format adds group separators in the current culture, so 1234 is
                    // shown as "1,234" where commas are used. That text is what is read back
                    // through cf.getInt on the next change.
                    lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + cnt);
                    lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) + cntType2);
                    
                }
                else
                {
                    lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) - cnt);
                    lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) - cntType2);
                    
                }

                // The total is recomputed from the two labels on each change rather than
                // accumulated separately, so it always equals their sum.
                lblQuestionBankTotalCnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + cf.getInt(lblQuestionBankType2Cnt.Text));
            }
            // Runs for every node, named or not. This is what makes checking a grade or chapter
            // check all of its units and update the counts through their own events.
            ToggleChildNodes(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// 선택된 트리의 출제범위를 체크하여 reference를 생성한다. 
        /// </summary>
        private void setChapter_Unit_Tree(TreeView treeView)
        {
            // Cleared first so each click reflects only the current checks. For example, checking
            // units 010101 and 010102 gives "010101:010102:", each name followed by a colon.
            QuestionSelect.Chapter_Unit = "";
            TreeNodeCollection nodes = treeView.Nodes;
            // Each root is walked in turn, so names come out grade by grade in tree order.
            foreach (TreeNode n in nodes)
            {
                setChapter_Unit_Node(n);
            }
        }

        /// <summary>
        /// 트리의 노드를 돌며 체크된 노드를 얻어낸다.
        /// </summary>
        private void setChapter_Unit_Node(TreeNode treeNode)
        {
            // Grade and chapter nodes have no Name, so only checked units are collected.
            if (treeNode.Checked && !"".Equals(treeNode.Name))
            {
                // Pre-order traversal: a node's name is appended before its children's names. Only
                // unit nodes have names, so in practice only units appear.
                QuestionSelect.Chapter_Unit += treeNode.Name + ":";
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                setChapter_Unit_Node(tn);
            }
        }

        #endregion
       
        private void chkRemoveExamDt_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the picker changes only what is shown. btnAction_Click reads chkRemoveExamDt
            // itself to decide whether the date is stored.
            if (chkRemoveExamDt.Checked == false)
            {
                dtExamDate.Visible = true;
            }
            else
            {
                dtExamDate.Visible = false;
            }
        }

        /// <summary>
        /// Changes the cursor of the whole form while the pointer is over the button. The designer
        /// wires this and the leave handler only to btnAction.
        /// </summary>
        private void HwpPrevButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void HwpPrevButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared by both type-count boxes. Only digit characters and Backspace are accepted.
        /// KeyPress sees only typed characters, so text placed in the box by other means does not
        /// pass through this filter.
        /// </summary>
        private void txtQuestionType1Cnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (int)Keys.Back)
            {
                e.Handled = true;
            } 

        }

        /// <summary>
        /// Fills textBox1 with an 11 by 11 grid. There is one row for each index i passed to
        /// cf.getBookName, and one column for each lesson name "LESSON1" to "LESSON11". Each cell
        /// is the first column of the first returned row, or "0" when no row comes back. A row
        /// looks like "{3,0,5,…,2},\r\n". In total, 121 queries run, one per cell.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The paper name box holds the level and is passed as the first query argument, and
            // the ticked checkbox selects the written type "서".
            string level = txtPaperName.Text;
            string type = "";
            if (checkBox1.Checked)
            {
                type = "서";
            }

            // Cleared first because every cell is appended to the existing text.
            textBox1.Text = "";

            for (int i = 0; i < 11; i++)
            {
                textBox1.Text += "{";
                for (int j = 0; j < 11; j++)
                {
                    // The lesson argument is built from j + 1, so it starts at "LESSON1"; j = 10
                    // gives "LESSON11".
                    dsList = accDB.getTextBookCnt(level, cf.getBookName(i), "LESSON" + (j + 1).ToString(), type);
                    if (dsList.Tables[0].Rows.Count > 0)
                    {
                        textBox1.Text += dsList.Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        textBox1.Text += "0";
                    }
                    // Commas go only between cells: the condition skips the eleventh cell, j = 10,
                    // so each row ends with "}" directly after its last number.
                    if (j < 10)
                    {
                        textBox1.Text += ",";
                    }


                }
                // Every row, including the last, ends with "}," and a CRLF line break.
                textBox1.Text += "},\r\n";
            }
        }

        /// <summary>
        /// Same output layout as button1_Click, but over 13 chapters by 9 units, which is 117
        /// queries. The level again comes from txtPaperName, and the "서" type comes from checkBox1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string level = txtPaperName.Text;
            string type = "";
            if (checkBox1.Checked)
            {
                type = "서";
            }

            textBox1.Text = "";

            for (int i = 0; i < 13; i++)
            {
                textBox1.Text += "{";
                for (int j = 0; j < 9; j++)
                {
                    // The D2 format gives two-digit codes "01" to "13" and "01" to "09", the same
                    // chapter and unit digits used in the tree's node names, for example chapter
                    // 4, unit 3 becomes "04" and "03".
                    dsList = accDB.getChapterUnitCnt(level, (i + 1).ToString("D2"), (j + 1).ToString("D2"), type);
                    if (dsList.Tables[0].Rows.Count > 0)
                    {
                        textBox1.Text += dsList.Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        textBox1.Text += "0";
                    }
                    // Nine columns, so the comma is skipped after the ninth cell, j = 8.
                    if (j < 8)
                    {
                        textBox1.Text += ",";
                    }


                }
                textBox1.Text += "},\r\n";
            }
        }

        /// <summary>
        /// KeyPress runs before the key is added to Text, so this tests the text as it was before
        /// this keystroke. The group appears only on a key press made while the box already reads
        /// "문항수" exactly. It then puts "01" in txtPaperName, which the two count buttons use as the
        /// level.
        /// </summary>
        private void txtSchoolName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtSchoolName.Text == "문항수")
            {
                groupBox1.Visible = true;
                txtPaperName.Text = "01";
            }
            else
            {
                // Any other key press hides the group and empties txtPaperName, even when the
                // group was never shown.
                groupBox1.Visible = false;
                txtPaperName.Text = "";
            }
        }

        private void txtQuestionType1Cnt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both type boxes. First, the edited value is capped at the total, then the
        /// other box is set to the remainder. With a total of 10, typing 12 caps the box to "10"
        /// and the partner becomes "0"; typing 7 makes the partner "3". Setting Text in code raises
        /// no KeyUp, so the two boxes do not update each other in a loop.
        /// </summary>
        private void txtQuestionType1Cnt_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtQuestionCnt = (TextBox)sender;
            if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) < cf.getInt(txtQuestionCnt.Text))
            {
                txtQuestionCnt.Text = cboQuestionCnt.SelectedItem.ToString();
            }

            #region 출제문항수 - 객관식/서술형

            // The sender's Name decides which box is the partner that receives the remainder.
            if (txtQuestionCnt.Name == "txtQuestionType1Cnt")
            {
                txtQuestionType2Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) - cf.getInt(txtQuestionCnt.Text)).ToString();
            }
            else
            {
                txtQuestionType1Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) - cf.getInt(txtQuestionCnt.Text)).ToString();
            }
            #endregion
        }

        /// <summary>
        /// 트리뷰 이벤트 : 클릭 후 항목을 선택하면 체크를 반전
        /// </summary>
        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The sender is always tvCategory, the only control wired to this handler.
            TreeView tview = (TreeView)sender;

            // Only mouse selection toggles the check; keyboard navigation and code that sets
            // SelectedNode do not. The toggle raises AfterCheck, so the counts update and the
            // change cascades to children. Clicking a node that is already selected raises no
            // AfterSelect, so it is not toggled again.
            if (e.Action == TreeViewAction.ByMouse)
            {
                tview.SelectedNode.Checked = (!tview.SelectedNode.Checked);
            }
        }
    }
}
