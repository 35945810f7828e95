/*
 * 작동 흐름 : Body_02_01 ( 문제 유형 설정 화면 ) => Body_01_01_01_01 ( 문제 만들기 화면 )
 * 단원 버튼은 02_01 안에 설치되어 있습니다.
 */

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Common.BaseForm;
using RenraDex.Common.Biz;
using RenraDex.Grammar.UserControls;

namespace RenraDex.Grammar.Book01.Body
{
    /// <summary>
    /// 전 과정 문제 만들기 메뉴 안쪽에서 문제유형을 선택하는 화면
    /// </summary>
    public class Body_02_01 : Base_Body
    {
        /// <summary>
        /// Data access object for this screen: it supplies each chapter's question count on a
        /// chapter click, the saved school and paper names on Enter, and stores those names when
        /// the start button succeeds.
        /// </summary>
        private AccessDB accDB = new AccessDB();
        /// <summary>
        /// Filled on each Enter; only the first row of its first table is read.
        /// </summary>
        private DataSet dsList;
        /// <summary>
        /// Built once at Load by MakeChapterButton; each button's Tag holds "ON" or "OFF", and
        /// btnAction_Click reads those tags to find the selected chapters, so the array must exist
        /// before that button is used.
        /// </summary>
        private Button[] btnChapter;


        /// <summary>
        /// Sets the array size, the loop count and the image numbers; with four buttons per row, 12
        /// gives three rows, and every number from 01 up to this value needs a matching image file.
        /// </summary>
        int ChapterCnt = 12; // 버튼 단원 갯수 12개 지정

        private System.Windows.Forms.ComboBox cboQuestionCnt;
        private System.Windows.Forms.CheckBox chkExistQuestion;
        private System.Windows.Forms.CheckBox chkRemoveExamDt;
        private System.Windows.Forms.CheckBox chkSavePaperName;
        private System.Windows.Forms.DateTimePicker dtExamDate;
        private System.Windows.Forms.TextBox txtPaperName;
        private System.Windows.Forms.TextBox txtQuestionType2Cnt;
        private System.Windows.Forms.TextBox txtQuestionType1Cnt;
        private System.Windows.Forms.TextBox txtSchoolName;

        private System.Windows.Forms.Button btnAction;
        private System.Windows.Forms.Label lblQuestionBankType1Cnt;
        private System.Windows.Forms.Label lblQuestionBankType2Cnt;
        private System.Windows.Forms.Label lblQuestionBankTotalCnt;


        /// <summary>
        /// 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Body_02_01()
        {
            
            InitializeComponent();
        }
        private void Body_02_01_Load(object sender, EventArgs e)
        {
            // Image.FromFile throws if the file is missing, and this runs before the chapter
            // buttons are created.
            btnAction.BackgroundImage = Image.FromFile(cf.getImgName("Body010101Button", "01"));
            // Index 0 is "5", which matches the designer defaults of 3 and 2 in the count boxes;
            // WinForms does not raise SelectionChangeCommitted for a change made in code, so those
            // defaults stay.
            cboQuestionCnt.SelectedIndex = 0;

            MakeChapterButton();
        }

        //버튼 단원 12개 설치하는 매소드입니다.

        private void MakeChapterButton()
        {
            btnChapter = new Button[ChapterCnt];

            // Top-left corner of the first chapter button; each later button is placed relative to
            // the previous one.
            int x = 51;
            int y = 200;

            string chapterNo;

            for (int i = 0; i < ChapterCnt; i++)
            {
                // D2 pads to two digits, so chapter 1 becomes "01"; this string goes into both the
                // button name and the image file name, and the click handler strips the name
                // prefix to get it back.
                chapterNo = (i + 1).ToString("D2");

                btnChapter[i] = new Button();
                btnChapter[i].Name = "btnChapter_" + chapterNo;
                // Every chapter starts unselected.
                btnChapter[i].Tag = "OFF";

                // Setting Parent adds the button to this form's Controls, so it is shown without a
                // Controls.Add call.
                btnChapter[i].Parent = this;
                btnChapter[i].Size = new System.Drawing.Size(153, 43);
                btnChapter[i].Location = new System.Drawing.Point(x, y);
                btnChapter[i].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnChapter[i].FlatAppearance.BorderSize = 0;
                btnChapter[i].TabStop = false;
                btnChapter[i].BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "voca_new_exam_btn" + chapterNo + ".jpg"));
                btnChapter[i].Click += new System.EventHandler(btnChapter_ClickEvent);
                btnChapter[i].MouseEnter += new System.EventHandler(btnChapter_MouseEnter);
                btnChapter[i].MouseLeave += new System.EventHandler(btnChapter_MouseLeave);

                // Buttons are laid out four per row with a 1-pixel gap: x runs 51, 205, 359, 513;
                // at i=3 the check (i+1)%4==0 moves y from 200 to 244 and resets x to 51 for the
                // next row.
                if ((i + 1) % 4 == 0)
                {
                    y = y + 1 + 43;
                    x = 51;
                }
                else
                {
                    x = x + 1 + 153;
                }
            }
        }

        #region 버튼 설정 관련 메소드 : btnChapter_MouseEnter, btnChapter_MouseLeave, btnChapter_ClickEvent
        private void btnChapter_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on the whole form; btnAction is also wired to these two handlers
            // in the designer.
            this.Cursor = Cursors.Hand;
        }

        private void btnChapter_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 각각 단원을 선택할떄, 문제은행의 갯수가 변하며, 이 메소드는 문제 버튼이 눌러졌을때, 문제은행의 갯수를 변경하는 메소드.
        /// </summary>
        /// <param name="sender">상위 개체의 버튼</param>
        /// <param name="e">evnet</param>
        private void btnChapter_ClickEvent(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The name "btnChapter_03" gives "03", which is then used for the count lookup and the
            // hover image file name.
            string btnName = btn.Name.Replace("btnChapter_", "");

            // The button number minus one is passed to the count lookup, so "03" asks for chapter
            // index 2.
            int cntType1 = 0, cntType2 = 0;
            //AccessDB에서 단원의 문제개수를 가져와 객관식과 주관식 개수에 같이 사용합니다.
            cntType1 = accDB.Word_QuestionCnt(cf.CD_LEVEL, cf.getInt(btnName) - 1);
            // Both types use the same chapter count, so the two bank labels always change by the
            // same amount.
            cntType2 = cntType1;
            //cntType1 = 객관식
            //cntType2 = 주관식

            if ("OFF".Equals(btn.Tag.ToString()))
            {
                // The old image is disposed before it is replaced, which releases the file that
                // Image.FromFile held open.
                btn.BackgroundImage.Dispose();
                btn.BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "voca_new_exam_btn" + btnName + "_hover.jpg"));
                btn.Tag = "ON";

                // The running sum lives only in the label text: each click reads the current text
                // back and adds or subtracts this chapter's count. For example, "0" plus 120 gives
                // "120", and adding 1500 more gives "1,620", because n0 adds group separators.
                lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) + cntType1);
                lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) + cntType2);
            }
            else
            {
                btn.BackgroundImage.Dispose();
                btn.BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "voca_new_exam_btn" + btnName + ".jpg"));
                btn.Tag = "OFF";

                lblQuestionBankType1Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text) - cntType1);
                lblQuestionBankType2Cnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType2Cnt.Text) - cntType2);
            }

            // The total label copies the Type1 figure, which equals the Type2 figure because both
            // are changed by the same count.
            lblQuestionBankTotalCnt.Text = string.Format("{0:n0}", cf.getInt(lblQuestionBankType1Cnt.Text));
        }
        #endregion


        private void chkRemoveExamDt_CheckedChanged(object sender, EventArgs e)
        {
            // This only hides the picker; btnAction_Click separately sends an empty exam date
            // while the box is checked.
            dtExamDate.Visible = !chkRemoveExamDt.Checked;

        }

        /// <summary>
        /// Each total in the list is split into a Type1 and Type2 pair that adds up to that total
        /// (5 → 3+2, 25 → 12+13), which is the equality btnAction_Click checks; a value that is not
        /// listed leaves both boxes unchanged.
        /// </summary>
        private void cboQuestionCnt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //전 과정 문제 유형 선택 콤보박스 설정 화면  ( 문제유형설정(5문제) 이미지 우측 콤보박스 )
            //콤보박스를 변경했을때 변경사항을 이벤트로 알려줍니다. 이벤트가 일어나는 메소드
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

        private void Body_02_01_Enter(object sender, EventArgs e)
        {
            // Runs each time the screen gains focus; the try block swallows any failure, such as a
            // missing table or no row at index 0, and leaves the fields as they are.
            dsList = accDB.getPaperName();
            try
            {
                DataRow dr = dsList.Tables[0].Rows[0];
                // Names are filled in only when a school name was saved, and the save box is then
                // ticked so the names are stored again on start.
                if (dr["SCHOOL_NAME"].ToString() != "")
                {
                    txtSchoolName.Text = dr["SCHOOL_NAME"].ToString();
                    txtPaperName.Text = dr["PAPER_NAME"].ToString();
                    chkSavePaperName.Checked = true;
                }
            }
            catch (Exception) { }
        }


        //문제 유형 설정 메소드(버튼 클릭이벤트 화면)
        /// <summary>
        /// 문제 유형 설정하는 화면. 객관식 주관식 문제 설정 수만큼 만들어낼 수 있는 화면이며, 이를 이벤트로 연결해주는 메소드.
        /// </summary>
        /// <param name="sender">상위개체에서 정의한 버튼</param>
        /// <param name="e">event</param>
        private void btnAction_Click(object sender, EventArgs e)
        {
            // Builds a quoted, comma-separated list of the selected chapters; with chapters 1 and
            // 3 on it becomes "'01','03',".
            string chapterTxt = "";
            for (int i = 0; i < ChapterCnt; i++)
            {
                if ("ON".Equals(btnChapter[i].Tag))
                {
                    chapterTxt = chapterTxt + "'" + (i + 1).ToString("D2") + "',";
                }
            }

            // The checks run in order: first that some chapter is selected, then that the two type
            // counts add up to the chosen total; only when both pass are the settings stored and
            // the screen switched.
            if (chapterTxt.Length == 0)
            {
                PopUp.QuestionRangeChoice frmPopup = new PopUp.QuestionRangeChoice();
                frmPopup.ShowDialog(this);
            }
            else if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) != cf.getInt(txtQuestionType1Cnt.Text) + cf.getInt(txtQuestionType2Cnt.Text))
            {
                PopUp.QuestionCntDiff frmPopup = new PopUp.QuestionCntDiff();
                frmPopup.ShowDialog(this);
            }
            else
            {
                // Taking the length minus one drops the trailing comma, so "'01','03'," becomes
                // "'01','03'".
                chapterTxt = cf.safeSubstr(chapterTxt, 0, chapterTxt.Length - 1);

                // Every value below is stored on QuestionSelect before FormChange runs at the end,
                // so all settings are in place before the switch.
                QuestionSelect.QuestionRangeType = 3;
                QuestionSelect.Word_Chapter = chapterTxt;

                QuestionSelect.SchoolName = txtSchoolName.Text;
                QuestionSelect.PaperName = txtPaperName.Text;

                // When the date is removed, an empty string is stored instead of the picker's
                // text.
                QuestionSelect.ExamDate = (chkRemoveExamDt.Checked) ? "" : dtExamDate.Text;
                QuestionSelect.SavePaperName = chkSavePaperName.Checked;
                QuestionSelect.RemoveExamDt = chkRemoveExamDt.Checked;

                QuestionSelect.QuestionCnt = cf.getInt(cboQuestionCnt.SelectedItem.ToString());
                QuestionSelect.QuestionType1Cnt = cf.getInt(txtQuestionType1Cnt.Text);
                QuestionSelect.QuestionType2Cnt = cf.getInt(txtQuestionType2Cnt.Text);
                QuestionSelect.ExistQuestion = chkExistQuestion.Checked;
                
                //학교명과 시험명을 시험지 기록장에 최신순으로 업데이트 하는 메소드
                if (chkSavePaperName.Checked)
                {
                    accDB.UpdatePaperName(txtSchoolName.Text, txtPaperName.Text);
                }

                // Called last, after every QuestionSelect field has been set and the names saved.
                FormChange(new Body_01_01_01_01(), "어휘");
            }            
        }

        #region 텍스트 박스 관련 메소드 : txtQuestionType1Cnt_KeyPress, txtQuestionType1Cnt_KeyUp
        /// <summary>
        /// Both count boxes share this handler and the KeyUp handler through the designer.
        /// </summary>
        private void txtQuestionType1Cnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and Backspace in the count boxes.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the two boxes summing to the selected total: the edited box is capped at the
        /// total, and the other box gets the remainder. With a total of 10, typing 7 in Type1 sets
        /// Type2 to 3; typing 12 caps Type1 at 10 and sets Type2 to 0.
        /// </summary>
        private void txtQuestionType1Cnt_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txtBox = (TextBox)sender;

            if (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) < cf.getInt(txtBox.Text))
            {
                txtBox.Text = cboQuestionCnt.SelectedItem.ToString();
            }

            // The two boxes are told apart by their Name, so renaming one changes which box gets
            // the remainder.
            if (txtBox.Name == "txtQuestionType1Cnt")
            {
                txtQuestionType2Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) - cf.getInt(txtBox.Text)).ToString();
            }
            else
            {
                txtQuestionType1Cnt.Text = (cf.getInt(cboQuestionCnt.SelectedItem.ToString()) - cf.getInt(txtBox.Text)).ToString();
            }
            
        }

        #endregion

        #region 내부에서 생성한 컴포넌트 변수들 : Dispose, InitializeComponent
        /// <summary>
        /// Component 내부 변수들 리소스 해제
        /// 폼 디자인 내부 변수들 리소스 해제
        /// 운영체제 기본 메모리 말고 따로 외부에서 설정한 메모리를 설정해제해주는 영역입니다.
        /// 잘못 설정하면 프로그램이 문제 생김
        /// </summary>
        /// <param name="disposing">설정 메모리 해지하는 참,거짓</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. Component에 필요한 변수 선언
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Body_02_01));
            this.cboQuestionCnt = new System.Windows.Forms.ComboBox();
            this.chkExistQuestion = new System.Windows.Forms.CheckBox();
            this.chkRemoveExamDt = new System.Windows.Forms.CheckBox();
            this.chkSavePaperName = new System.Windows.Forms.CheckBox();
            this.dtExamDate = new System.Windows.Forms.DateTimePicker();
            this.txtPaperName = new System.Windows.Forms.TextBox();
            this.txtQuestionType2Cnt = new System.Windows.Forms.TextBox();
            this.txtQuestionType1Cnt = new System.Windows.Forms.TextBox();
            this.txtSchoolName = new System.Windows.Forms.TextBox();
            this.btnAction = new System.Windows.Forms.Button();
            this.lblQuestionBankType1Cnt = new System.Windows.Forms.Label();
            this.lblQuestionBankType2Cnt = new System.Windows.Forms.Label();
            this.lblQuestionBankTotalCnt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cboQuestionCnt
            // 
            this.cboQuestionCnt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestionCnt.FormattingEnabled = true;
            this.cboQuestionCnt.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.cboQuestionCnt.Location = new System.Drawing.Point(891, 186);
            this.cboQuestionCnt.Name = "cboQuestionCnt";
            this.cboQuestionCnt.Size = new System.Drawing.Size(77, 20);
            this.cboQuestionCnt.TabIndex = 5;
            this.cboQuestionCnt.SelectionChangeCommitted += new System.EventHandler(this.cboQuestionCnt_SelectionChangeCommitted);
            // 
            // chkExistQuestion
            // 
            this.chkExistQuestion.AutoSize = true;
            this.chkExistQuestion.Location = new System.Drawing.Point(741, 443);
            this.chkExistQuestion.Name = "chkExistQuestion";
            this.chkExistQuestion.Size = new System.Drawing.Size(15, 14);
            this.chkExistQuestion.TabIndex = 11;
            this.chkExistQuestion.UseVisualStyleBackColor = true;
            // 
            // chkRemoveExamDt
            // 
            this.chkRemoveExamDt.AutoSize = true;
            this.chkRemoveExamDt.Location = new System.Drawing.Point(867, 75);
            this.chkRemoveExamDt.Name = "chkRemoveExamDt";
            this.chkRemoveExamDt.Size = new System.Drawing.Size(15, 14);
            this.chkRemoveExamDt.TabIndex = 4;
            this.chkRemoveExamDt.UseVisualStyleBackColor = true;
            this.chkRemoveExamDt.CheckedChanged += new System.EventHandler(this.chkRemoveExamDt_CheckedChanged);
            // 
            // chkSavePaperName
            // 
            this.chkSavePaperName.AutoSize = true;
            this.chkSavePaperName.Location = new System.Drawing.Point(643, 75);
            this.chkSavePaperName.Name = "chkSavePaperName";
            this.chkSavePaperName.Size = new System.Drawing.Size(15, 14);
            this.chkSavePaperName.TabIndex = 3;
            this.chkSavePaperName.UseVisualStyleBackColor = true;
            // 
            // dtExamDate
            // 
            this.dtExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtExamDate.Location = new System.Drawing.Point(512, 71);
            this.dtExamDate.Name = "dtExamDate";
            this.dtExamDate.Size = new System.Drawing.Size(115, 21);
            this.dtExamDate.TabIndex = 2;
            // 
            // txtPaperName
            // 
            this.txtPaperName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPaperName.Location = new System.Drawing.Point(340, 75);
            this.txtPaperName.Name = "txtPaperName";
            this.txtPaperName.Size = new System.Drawing.Size(102, 14);
            this.txtPaperName.TabIndex = 1;
            // 
            // txtQuestionType2Cnt
            // 
            this.txtQuestionType2Cnt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuestionType2Cnt.Location = new System.Drawing.Point(891, 363);
            this.txtQuestionType2Cnt.Name = "txtQuestionType2Cnt";
            this.txtQuestionType2Cnt.Size = new System.Drawing.Size(77, 14);
            this.txtQuestionType2Cnt.TabIndex = 9;
            this.txtQuestionType2Cnt.Text = "2";
            this.txtQuestionType2Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuestionType2Cnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuestionType1Cnt_KeyPress);
            this.txtQuestionType2Cnt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuestionType1Cnt_KeyUp);
            // 
            // txtQuestionType1Cnt
            // 
            this.txtQuestionType1Cnt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuestionType1Cnt.Location = new System.Drawing.Point(891, 276);
            this.txtQuestionType1Cnt.Name = "txtQuestionType1Cnt";
            this.txtQuestionType1Cnt.Size = new System.Drawing.Size(77, 14);
            this.txtQuestionType1Cnt.TabIndex = 7;
            this.txtQuestionType1Cnt.Text = "3";
            this.txtQuestionType1Cnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQuestionType1Cnt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuestionType1Cnt_KeyPress);
            this.txtQuestionType1Cnt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuestionType1Cnt_KeyUp);
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSchoolName.Location = new System.Drawing.Point(146, 75);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Size = new System.Drawing.Size(108, 14);
            this.txtSchoolName.TabIndex = 0;
            // 
            // btnAction
            // 
            this.btnAction.BackColor = System.Drawing.Color.Transparent;
            this.btnAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAction.BackgroundImage")));
            this.btnAction.FlatAppearance.BorderSize = 0;
            this.btnAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAction.Location = new System.Drawing.Point(696, 502);
            this.btnAction.Name = "btnAction";
            this.btnAction.Size = new System.Drawing.Size(272, 52);
            this.btnAction.TabIndex = 12;
            this.btnAction.UseVisualStyleBackColor = false;
            this.btnAction.Click += new System.EventHandler(this.btnAction_Click);
            this.btnAction.MouseEnter += new System.EventHandler(this.btnChapter_MouseEnter);
            this.btnAction.MouseLeave += new System.EventHandler(this.btnChapter_MouseLeave);
            // 
            // lblQuestionBankType1Cnt
            // 
            this.lblQuestionBankType1Cnt.BackColor = System.Drawing.Color.White;
            this.lblQuestionBankType1Cnt.Location = new System.Drawing.Point(878, 309);
            this.lblQuestionBankType1Cnt.Name = "lblQuestionBankType1Cnt";
            this.lblQuestionBankType1Cnt.Size = new System.Drawing.Size(71, 12);
            this.lblQuestionBankType1Cnt.TabIndex = 8;
            this.lblQuestionBankType1Cnt.Text = "0";
            this.lblQuestionBankType1Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuestionBankType2Cnt
            // 
            this.lblQuestionBankType2Cnt.BackColor = System.Drawing.Color.White;
            this.lblQuestionBankType2Cnt.Location = new System.Drawing.Point(878, 397);
            this.lblQuestionBankType2Cnt.Name = "lblQuestionBankType2Cnt";
            this.lblQuestionBankType2Cnt.Size = new System.Drawing.Size(71, 12);
            this.lblQuestionBankType2Cnt.TabIndex = 10;
            this.lblQuestionBankType2Cnt.Text = "0";
            this.lblQuestionBankType2Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuestionBankTotalCnt
            // 
            this.lblQuestionBankTotalCnt.BackColor = System.Drawing.Color.White;
            this.lblQuestionBankTotalCnt.Location = new System.Drawing.Point(878, 222);
            this.lblQuestionBankTotalCnt.Name = "lblQuestionBankTotalCnt";
            this.lblQuestionBankTotalCnt.Size = new System.Drawing.Size(71, 12);
            this.lblQuestionBankTotalCnt.TabIndex = 6;
            this.lblQuestionBankTotalCnt.Text = "0";
            this.lblQuestionBankTotalCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Body_02_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1021, 625);
            this.Controls.Add(this.lblQuestionBankTotalCnt);
            this.Controls.Add(this.lblQuestionBankType1Cnt);
            this.Controls.Add(this.lblQuestionBankType2Cnt);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.cboQuestionCnt);
            this.Controls.Add(this.chkExistQuestion);
            this.Controls.Add(this.chkRemoveExamDt);
            this.Controls.Add(this.chkSavePaperName);
            this.Controls.Add(this.dtExamDate);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.txtQuestionType2Cnt);
            this.Controls.Add(this.txtQuestionType1Cnt);
            this.Controls.Add(this.txtSchoolName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Body_02_01";
            this.Text = "Body_02_01";
            this.Load += new System.EventHandler(this.Body_02_01_Load);
            this.Enter += new System.EventHandler(this.Body_02_01_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
