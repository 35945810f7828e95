/*
 * Lets the user pick textbook units from a grid of toggle buttons, keeps running multiple-choice
 * and written question totals for the picked units, and on confirmation copies the exam settings
 * into QuestionSelect before switching to the next body form. Construction loads two image sets
 * and builds one button per book and unit plus one checkbox per book. Load then builds
 * QuestionSelect.TextBook_Unit, a hidden grid of booleans with one row per book and one column per
 * unit. Each unit's selection is held in three places that must stay in step: its grid cell, which
 * image array its button shows, and its share of the total labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01.PopUp;

namespace RenraDex.Grammar.Book01.Body
{
    public partial class Body_01_01_02 : RenraDex.Common.BaseForm.Base_Body
    {
        /// <summary>
        /// Supplies the saved school and paper names, the per-unit question counts used by both
        /// selection handlers, and the update that stores the names when the save box is checked.
        /// </summary>
        AccessDB accDB = new AccessDB();
        /// <summary>
        /// Holds the result of getPaperName; only the first row of its first table is read, in
        /// Load.
        /// </summary>
        private DataSet dsList;

        // 교재별 체크 Pb
        Image[] img_PB_BG_Enter = new Image[QuestionSelect.UnitCount];
        /// <summary>
        /// Images for a selected unit, while img_PB_BG_Enter holds the unselected look.
        /// UnitButton_ClickEvent decides a button's state by comparing its BackgroundImage by
        /// reference with this array, so these instances must not be replaced once buttons exist.
        /// </summary>
        Image[] img_PB_BG_Leave = new Image[QuestionSelect.UnitCount];

        public Body_01_01_02()
        {
            // The designer controls must exist before initControl sets the combo index and adds
            // the generated buttons beside them.
            InitializeComponent();
            // Images must load before the unit buttons are created because each button takes its
            // starting image from img_PB_BG_Enter.
            initControl();
        }

        #region 초기화
        private void initControl()
        {
            // Index 0 is "5", which matches the designer's starting 3 and 2 in the count boxes.
            // Setting it from code does not raise SelectionChangeCommitted, so those boxes keep
            // their designer values.
            cboQuestionCnt.SelectedIndex = 0;

            setPb_BG_Enter();
            setPb_BG_Leave();
            CreateUnitButton();
            CreateBookCheckbox();
        }

        /// <summary>
        /// Runs after the constructor, so the selection grid exists before any unit button or book
        /// checkbox can be clicked. Because the grid is rebuilt here, every cell starts false,
        /// matching the unselected images and the "0" labels.
        /// </summary>
        private void Body_01_01_02_Load(object sender, EventArgs e)
        {
            setdg_Select_Unit();

            btnAction.BackgroundImage = Image.FromFile(cf.getImgName("Body010101Button", "01"));

            // This call sits outside the try block, so a failure inside getPaperName reaches the
            // caller rather than being swallowed.
            dsList = accDB.getPaperName();

            try
            {
                // If the table has no rows or the column is missing, the exception is caught below
                // and the name fields keep their empty designer text.
                DataRow drList = dsList.Tables[0].Rows[0];

                if (drList["SCHOOL_NAME"].ToString() != "")
                {
                    txtSchoolName.Text = drList["SCHOOL_NAME"].ToString();
                    txtPaperName.Text = drList["PAPER_NAME"].ToString();

                    // The save box is ticked only when a saved school name is non-empty, so the
                    // names are written back unless the user clears it.
                    chkSavePaperName.Checked = true;
                }
            }
            catch (Exception)
            {				
            }
        }

        private void Body_01_01_02_Enter(object sender, EventArgs e)
        {
        }

        private void setPb_BG_Enter()
        {
            // Slot j is used for every book's button in unit column j. These nine assignments need
            // UnitCount to be at least nine.
            img_PB_BG_Enter[0] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_01.jpg"));
            img_PB_BG_Enter[1] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_02.jpg"));
            img_PB_BG_Enter[2] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_03.jpg"));
            img_PB_BG_Enter[3] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_04.jpg"));
            img_PB_BG_Enter[4] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_05.jpg"));
            img_PB_BG_Enter[5] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_06.jpg"));
            img_PB_BG_Enter[6] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_07.jpg"));
            img_PB_BG_Enter[7] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_08.jpg"));
            img_PB_BG_Enter[8] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_09.jpg"));
        }

        private void setPb_BG_Leave()
        {
            img_PB_BG_Leave[0] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_01_hover.jpg"));
            img_PB_BG_Leave[1] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_02_hover.jpg"));
            img_PB_BG_Leave[2] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_03_hover.jpg"));
            img_PB_BG_Leave[3] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_04_hover.jpg"));
            img_PB_BG_Leave[4] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_05_hover.jpg"));
            img_PB_BG_Leave[5] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_06_hover.jpg"));
            img_PB_BG_Leave[6] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_07_hover.jpg"));
            img_PB_BG_Leave[7] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_08_hover.jpg"));
            img_PB_BG_Leave[8] = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step3_btn_check_09_hover.jpg"));
        }

        private void setdg_Select_Unit()
        {
            // Stays invisible and is never added to the form; it only stores selection flags that
            // later screens read through QuestionSelect.
            QuestionSelect.TextBook_Unit = new DataGridView();

            for (int i = 0; i < QuestionSelect.UnitCount; i++)
            {
                QuestionSelect.TextBook_Unit.Columns.Add(new DataGridViewCheckBoxColumn());
            }

            for (int i = 0; i < QuestionSelect.BookCount; i++)
            {
                // Each row is added with nine false values, one per unit column, so a new row
                // starts with nothing selected.
                QuestionSelect.TextBook_Unit.Rows.Add(false, false, false, false, false, false, false, false, false);
            }
        }

        /// <summary>
        /// Builds BookCount rows of UnitCount buttons. Each button is named
        /// "btnUnit_&lt;book&gt;_&lt;unit&gt;", and both event handlers parse that name back, so
        /// the format must not change.
        /// </summary>
        private void CreateUnitButton()
        {
            for (int i = 0; i < QuestionSelect.BookCount; i++)
            {
                for (int j = 0; j < QuestionSelect.UnitCount; j++)
                {
                    Button btnUnit = new Button();

                    btnUnit.Name = "btnUnit_" + i.ToString() + "_" + j.ToString();
                    btnUnit.Parent = this;
                    btnUnit.Size = new System.Drawing.Size(54, 28);
                    // Columns sit 55 px apart and rows 29 px apart, leaving a 1 px gap around each
                    // 54×28 button. For example, book 2 and unit 3 land at (173 + 165, 195 + 58) =
                    // (338, 253).
                    btnUnit.Location = new System.Drawing.Point(173 + (55 * j), 195 + (29 * i));
                    btnUnit.Tag = "btnUnit_" + i.ToString() + "_" + j.ToString();
                    btnUnit.BackgroundImage = img_PB_BG_Enter[j];
                    btnUnit.FlatAppearance.BorderSize = 0;
                    btnUnit.FlatStyle = FlatStyle.Flat;
                    btnUnit.TabStop = false;

                    this.Controls.Add(btnUnit);

                    btnUnit.Click += new EventHandler(UnitButton_ClickEvent);

                    // Each level hides unit cells that have no content. For example, at level "01"
                    // book 4 hides units 7 and 8, so only units 0–6 show. Hidden buttons cannot be
                    // clicked, and chkBook_CheckedChangedEvent skips them, so they never enter the
                    // totals.
                    if (cf.CD_LEVEL == "01")
                    {
                        if (i == 0 & j == 8) { btnUnit.Visible = false; }
                        if (i == 1 & j == 8) { btnUnit.Visible = false; }
                        if (i == 2 & j == 8) { btnUnit.Visible = false; }
                        if (i == 3 & j == 8) { btnUnit.Visible = false; }
                        if (i == 4 & j == 7) { btnUnit.Visible = false; }
                        if (i == 4 & j == 8) { btnUnit.Visible = false; }
                        if (i == 5 & j == 8) { btnUnit.Visible = false; }
                        if (i == 6 & j == 8) { btnUnit.Visible = false; }
                        if (i == 7 & j == 8) { btnUnit.Visible = false; }
                        if (i == 9 & j == 7) { btnUnit.Visible = false; }
                        if (i == 9 & j == 8) { btnUnit.Visible = false; }
                        if (i == 10 & j == 8) { btnUnit.Visible = false; }
                        if (i == 11 & j == 8) { btnUnit.Visible = false; }
                    }
                    else if(cf.CD_LEVEL == "02")
                    {
                        if (i == 0 & j == 8) { btnUnit.Visible = false; }
                        if (i == 1 & j == 8) { btnUnit.Visible = false; }
                        if (i == 2 & j == 8) { btnUnit.Visible = false; }
                        if (i == 3 & j == 8) { btnUnit.Visible = false; }
                        if (i == 4 & j == 7) { btnUnit.Visible = false; }
                        if (i == 4 & j == 8) { btnUnit.Visible = false; }
                        if (i == 5 & j == 8) { btnUnit.Visible = false; }
                        if (i == 6 & j == 8) { btnUnit.Visible = false; }
                        if (i == 7 & j == 8) { btnUnit.Visible = false; }
                        if (i == 9 & j == 8) { btnUnit.Visible = false; }
                        if (i == 10 & j == 8) { btnUnit.Visible = false; }
                        if (i == 11 & j == 8) { btnUnit.Visible = false; }
                    }
                    else if (cf.CD_LEVEL == "03")
                    {
                        if (i == 0 & j == 8) { btnUnit.Visible = false; }
                        if (i == 1 & j == 8) { btnUnit.Visible = false; }
                        if (i == 2 & j == 8) { btnUnit.Visible = false; }
                        if (i == 3 & j == 7) { btnUnit.Visible = false; }
                        if (i == 3 & j == 8) { btnUnit.Visible = false; }
                        if (i == 4 & j == 7) { btnUnit.Visible = false; }
                        if (i == 4 & j == 8) { btnUnit.Visible = false; }
                        if (i == 5 & j == 8) { btnUnit.Visible = false; }
                        if (i == 6 & j == 8) { btnUnit.Visible = false; }
                        if (i == 8 & j == 8) { btnUnit.Visible = false; }
                        if (i == 9 & j == 8) { btnUnit.Visible = false; }
                        if (i == 10 & j == 7) { btnUnit.Visible = false; }
                        if (i == 10 & j == 8) { btnUnit.Visible = false; }
                        if (i == 11 & j == 8) { btnUnit.Visible = false; }
                    }
                }
            }
        }

        /* 교재이름 체크박스 만들기 */
        private void CreateBookCheckbox()
        {
            for (int i = 0; i < QuestionSelect.BookCount; i++)
            {
                CheckBox chkBook = new CheckBox();

                chkBook.Name = "chkBook_" + i.ToString();
                chkBook.Parent = this;
                chkBook.Size = new System.Drawing.Size(15, 14);
                // The y offset matches the unit buttons' 29 px row spacing. The 8 px shift lines
                // the 14 px checkbox up with the middle of its 28 px button row.
                chkBook.Location = new System.Drawing.Point(60, 203 + (29 * i));
                chkBook.Tag = "chkBook_" + i.ToString();

                this.Controls.Add(chkBook);

                chkBook.CheckedChanged += new EventHandler(chkBook_CheckedChangedEvent);
            }
        }
        #endregion

        #region 컨트롤 이벤트
        private void UnitButton_ClickEvent(object sender, EventArgs e)
        {
            int iBook; int iUnit;

            Button btnPb = (Button)sender;
            // For example, "btnUnit_3_7" splits into "btnUnit", "3", "7", giving book 3 and unit
            // 7.
            iBook = int.Parse(btnPb.Name.Split('_')[1]);
            iUnit = int.Parse(btnPb.Name.Split('_')[2]);

            int iCnt = 0;
            int iEssayCnt = 0;

            // Both counts are fetched before the branch because either branch needs them. The
            // empty filter feeds the multiple-choice label, and the "서" filter feeds the written
            // label.
            iCnt = accDB.Grammar_Textbook_QuestionCnt(iBook, iUnit, "", cf.CD_LEVEL);
            iEssayCnt = accDB.Grammar_Textbook_QuestionCnt(iBook, iUnit, "서", cf.CD_LEVEL);

            // The selected image means the unit was already selected, so this click deselects it
            // and subtracts its counts. Otherwise the click selects the unit and adds them.
            if (btnPb.BackgroundImage == img_PB_BG_Leave[iUnit])
            {
                btnPb.BackgroundImage = img_PB_BG_Enter[iUnit];
                lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) - iCnt);
                lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) - iEssayCnt);
            }
            else
            {
                btnPb.BackgroundImage = img_PB_BG_Leave[iUnit];
                lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + iCnt);
                lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) + iEssayCnt);
            }

            // The total is recomputed from both labels, not adjusted by a delta, so it always
            // equals their sum.
            lblQuestionBankTotalCnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + cf.getInt(lblQuestionBankType2Cnt.Text));
            // This flips the stored flag. It relies on the grid cell already agreeing with the
            // button image that was tested above.
            QuestionSelect.TextBook_Unit.Rows[iBook].Cells[iUnit].Value = !(bool)QuestionSelect.TextBook_Unit.Rows[iBook].Cells[iUnit].Value;
        }

        private void chkBook_CheckedChangedEvent(object sender, EventArgs e)
        {
            int iBook, iUnit;
            CheckBox chkPb = (CheckBox)sender;

            Button btnPb;

            int iCnt = 0;
            int iEssayCnt = 0;            

            for (int i = 0; i < QuestionSelect.UnitCount; i++)
            {                
                iBook = int.Parse(chkPb.Name.Split('_')[1]);

                // Throws on the cast or the following Name access if the lookup finds no button.
                // Every book and unit pair exists because CreateUnitButton builds the full grid.
                btnPb = (Button)cf.FindFormObjectByName(this, "btnUnit_" + iBook.ToString() + "_" + i.ToString());
                iUnit = int.Parse(btnPb.Name.Split('_')[2]);
                
                if (btnPb.Visible == true)
                {
                    // Only units whose stored flag differs from the checkbox are changed, so units
                    // already picked one by one are not counted twice. For example, at level "01"
                    // book 0 shows units 0–7. With units 0 and 2 already picked, checking the box
                    // adds the other six. Unchecking it clears all eight, including those picked
                    // by hand.
                    if (chkPb.Checked != (bool)QuestionSelect.TextBook_Unit.Rows[iBook].Cells[i].Value)
                    {
                        iCnt = accDB.Grammar_Textbook_QuestionCnt(iBook, iUnit, "", cf.CD_LEVEL);
                        iEssayCnt = accDB.Grammar_Textbook_QuestionCnt(iBook, iUnit, "서", cf.CD_LEVEL);

                        if (chkPb.Checked == true)
                        {
                            QuestionSelect.TextBook_Unit.Rows[iBook].Cells[i].Value = true;

                            btnPb.BackgroundImage = img_PB_BG_Leave[i];

                            lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + iCnt);
                            lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) + iEssayCnt);
                        }
                        else
                        {
                            QuestionSelect.TextBook_Unit.Rows[iBook].Cells[i].Value = false;

                            btnPb.BackgroundImage = img_PB_BG_Enter[i];                            
                            lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) - iCnt);
                            lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) - iEssayCnt);
                        }
                    }
                }                
            }

            lblQuestionBankTotalCnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + cf.getInt(lblQuestionBankType2Cnt.Text));
        }

        private void cboQuestionCnt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Each preset splits the total so the two boxes always sum to the chosen count. On odd
            // totals multiple-choice gets the larger half at 5 and 15, and written gets it at 25,
            // as on the chapter screen and when a saved paper is loaded.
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
        /// Checks run in order, and only the first failure is reported. For example, with a total
        /// of 10 split 6 and 4, and 12 multiple-choice and 3 written questions available, the
        /// written check fails because 3 &lt; 4.
        /// </summary>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // 문제은행 선택해주세요.
            if (lblQuestionBankType1Cnt.Text == "0" & lblQuestionBankType2Cnt.Text == "0")
            {
                QuestionRangeChoice obj = new QuestionRangeChoice();
                obj.ShowDialog(this);
            }
            // 문제은행 선택갯수가 객관식 출제 문제 수 보다 작을때.
            else if (cf.getInt(lblQuestionBankType1Cnt.Text) < cf.getInt(txtQuestionType1Cnt.Text))
            {
                MessageBoxEx.Show(this, "출제 가능한 객관식 문항 수가 부족합니다.", "출제 범위 선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // 문제은행 선택갯수가 서술형 출제 문제 수 보다 작을때.
            else if (cf.getInt(lblQuestionBankType2Cnt.Text) < cf.getInt(txtQuestionType2Cnt.Text))
            {
                MessageBoxEx.Show(this, "출제 가능한 서술형 문항 수가 부족합니다.", "출제 범위 선택", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // 객관식+서술형 합이 출제 문제 수와 다를때
            else if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) != cf.getInt(txtQuestionType1Cnt.Text) +
                     cf.getInt(txtQuestionType2Cnt.Text))
            {
                QuestionCntDiff obj = new QuestionCntDiff();
                obj.ShowDialog(this);
            }
            else
            {                
                QuestionSelect.QuestionRangeType = 1;   //문제유형 지문(0), 문제은행(1)                
                QuestionSelect.SchoolName = txtSchoolName.Text; //학교이름
                QuestionSelect.PaperName = txtPaperName.Text;   //제시문

                // The date text is stored only when the picker is in use. Checking the remove box
                // stores an empty string instead.
                if (chkRemoveExamDt.Checked == false)
                { QuestionSelect.ExamDate = dtExamDate.Text; }    //날짜
                else
                { QuestionSelect.ExamDate = ""; }
                
                QuestionSelect.SavePaperName = chkSavePaperName.Checked;    //시험지 이름 저장(선택)
                QuestionSelect.RemoveExamDt = chkRemoveExamDt.Checked;   //날짜 제거(선택)
                QuestionSelect.QuestionCnt = cf.getInt(cboQuestionCnt.SelectedItem.ToString());     //문항 수
                QuestionSelect.QuestionType1Cnt = cf.getInt(txtQuestionType1Cnt.Text);                  //객관식 유형 수
                QuestionSelect.QuestionType2Cnt = cf.getInt(txtQuestionType2Cnt.Text);                  //서술형 유형 수
                QuestionSelect.ExistQuestion = chkExistQuestion.Checked;    //문제은행에 선택한 문제유형이 없을 경우(선택)

                if (chkSavePaperName.Checked == true)
                {
                    // Runs only after every check has passed, so a rejected attempt never
                    // overwrites the saved names.
                    accDB.UpdatePaperName(txtSchoolName.Text, txtPaperName.Text);
                }

                // Runs last, so every QuestionSelect value above is set before the next form is
                // created.
                FormChange(new Body_01_01_01_01());
            }
        }

        private void txtQuestionType1Cnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace pass, keeping both count boxes parseable as
            // whole numbers.
            if(!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void btnAction_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void btnAction_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared by both count boxes, which are told apart by Name. The typed value is capped at
        /// the chosen total, and the other box is set to the remainder. For example, with a total
        /// of 10, typing 12 in either box resets it to 10 and the other box to 0; typing 7 sets the
        /// other box to 3.
        /// </summary>
        private void txtQuestionType1Cnt_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtCnt = (TextBox)sender;

            if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) < cf.getInt(txtCnt.Text))
            {
                txtCnt.Text = cboQuestionCnt.SelectedItem.ToString();
            }

            if (txtCnt.Name == "txtQuestionType1Cnt")
            {
                txtQuestionType2Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString())-cf.getInt(txtCnt.Text)).ToString();
            }
            else
            {
                txtQuestionType1Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) - cf.getInt(txtCnt.Text)).ToString();
            }            
        }
        #endregion

        private void chkRemoveExamDt_CheckedChanged(object sender, EventArgs e)
        {
            // This only hides the picker. btnAction_Click reads the checkbox itself to decide
            // whether to store a date.
            dtExamDate.Visible = !chkRemoveExamDt.Checked;
        }
    }
}
