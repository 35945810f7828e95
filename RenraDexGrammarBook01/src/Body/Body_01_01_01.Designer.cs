using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RenraDex.Grammar.Book01.Body
{
    partial class Body_01_01_01
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Body_01_01_01));
            this.tvCategory = new System.Windows.Forms.TreeView();
            this.btnAction = new System.Windows.Forms.Button();
            this.lblQuestionBankType2Cnt = new System.Windows.Forms.Label();
            this.cboQuestionCnt = new System.Windows.Forms.ComboBox();
            this.chkExistQuestion = new System.Windows.Forms.CheckBox();
            this.chkRemoveExamDt = new System.Windows.Forms.CheckBox();
            this.chkSavePaperName = new System.Windows.Forms.CheckBox();
            this.dtExamDate = new System.Windows.Forms.DateTimePicker();
            this.txtPaperName = new System.Windows.Forms.TextBox();
            this.txtQuestionType2Cnt = new System.Windows.Forms.TextBox();
            this.txtQuestionType1Cnt = new System.Windows.Forms.TextBox();
            this.txtSchoolName = new System.Windows.Forms.TextBox();
            this.lblQuestionBankType1Cnt = new System.Windows.Forms.Label();
            this.lblQuestionBankTotalCnt = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvCategory
            // 
            this.tvCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvCategory.CheckBoxes = true;
            this.tvCategory.Font = new Font("굴림", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.tvCategory.ItemHeight = 25;
            this.tvCategory.Location = new System.Drawing.Point(59, 169);
            this.tvCategory.Name = "tvCategory";
            this.tvCategory.Size = new System.Drawing.Size(590, 380);
            this.tvCategory.TabIndex = 13;
            this.tvCategory.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterCheck);
            this.tvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCategory_AfterSelect);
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
            this.btnAction.MouseEnter += new System.EventHandler(this.HwpPrevButton_MouseEnter);
            this.btnAction.MouseLeave += new System.EventHandler(this.HwpPrevButton_MouseLeave);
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
            this.txtQuestionType2Cnt.Leave += new System.EventHandler(this.txtQuestionType1Cnt_Leave);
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
            this.txtQuestionType1Cnt.Leave += new System.EventHandler(this.txtQuestionType1Cnt_Leave);
            // 
            // txtSchoolName
            // 
            this.txtSchoolName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSchoolName.Location = new System.Drawing.Point(146, 75);
            this.txtSchoolName.Name = "txtSchoolName";
            this.txtSchoolName.Size = new System.Drawing.Size(108, 14);
            this.txtSchoolName.TabIndex = 0;
            this.txtSchoolName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSchoolName_KeyPress);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(64, 210);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 293);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "문항수 구하기";
            this.groupBox1.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(276, 25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(60, 16);
            this.checkBox1.TabIndex = 36;
            this.checkBox1.Text = "서술형";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(140, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(128, 23);
            this.button2.TabIndex = 35;
            this.button2.Text = "문법분류별 갯수";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 49);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(557, 230);
            this.textBox1.TabIndex = 34;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = "교과서별 갯수";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Body_01_01_01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1021, 625);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblQuestionBankTotalCnt);
            this.Controls.Add(this.lblQuestionBankType1Cnt);
            this.Controls.Add(this.lblQuestionBankType2Cnt);
            this.Controls.Add(this.cboQuestionCnt);
            this.Controls.Add(this.chkExistQuestion);
            this.Controls.Add(this.chkRemoveExamDt);
            this.Controls.Add(this.chkSavePaperName);
            this.Controls.Add(this.dtExamDate);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.txtQuestionType2Cnt);
            this.Controls.Add(this.txtQuestionType1Cnt);
            this.Controls.Add(this.txtSchoolName);
            this.Controls.Add(this.btnAction);
            this.Controls.Add(this.tvCategory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Body_01_01_01";
            this.Text = "Body_01_01_01";
            this.Enter += new System.EventHandler(this.Body_01_01_01_Enter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TreeView tvCategory;
        private Button btnAction;
        private Label lblQuestionBankType2Cnt;
        private ComboBox cboQuestionCnt;
        private CheckBox chkExistQuestion;
        private CheckBox chkRemoveExamDt;
        private CheckBox chkSavePaperName;
        private DateTimePicker dtExamDate;
        private TextBox txtPaperName;
        private TextBox txtQuestionType2Cnt;
        private TextBox txtQuestionType1Cnt;
        private TextBox txtSchoolName;
        private Label lblQuestionBankType1Cnt;
        private Label lblQuestionBankTotalCnt;
        private GroupBox groupBox1;
        private TextBox textBox1;
        private CheckBox checkBox1;
        private Button button2;
        private Button button1;

    }
}
