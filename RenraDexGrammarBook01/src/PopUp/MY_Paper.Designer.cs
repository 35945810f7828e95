namespace RenraDex.Grammar.Book01.PopUp
{
    partial class MY_Paper
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MY_Paper));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtSDate = new System.Windows.Forms.DateTimePicker();
            this.dtEDate = new System.Windows.Forms.DateTimePicker();
            this.txtPaperName = new System.Windows.Forms.TextBox();
            this.pb_Search = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_Delete = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_Select = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_Close = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.dgList = new System.Windows.Forms.DataGridView();
            this.dg_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dg_PaperType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_PaperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_QuestionCnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_Regdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_SchoolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_HWPPaperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_ExamDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_ChapterUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_PaperType_Org = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.SuspendLayout();
            // 
            // dtSDate
            // 
            this.dtSDate.Location = new System.Drawing.Point(128, 106);
            this.dtSDate.Name = "dtSDate";
            this.dtSDate.Size = new System.Drawing.Size(180, 21);
            this.dtSDate.TabIndex = 0;
            // 
            // dtEDate
            // 
            this.dtEDate.Location = new System.Drawing.Point(352, 106);
            this.dtEDate.Name = "dtEDate";
            this.dtEDate.Size = new System.Drawing.Size(180, 21);
            this.dtEDate.TabIndex = 0;
            // 
            // txtPaperName
            // 
            this.txtPaperName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPaperName.Location = new System.Drawing.Point(133, 152);
            this.txtPaperName.Name = "txtPaperName";
            this.txtPaperName.Size = new System.Drawing.Size(394, 14);
            this.txtPaperName.TabIndex = 1;
            // 
            // pb_Search
            // 
            this.pb_Search.BackColor = System.Drawing.Color.Transparent;
            this.pb_Search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Search.BackgroundImage")));
            this.pb_Search.BackGroundImg_Enter = null;
            this.pb_Search.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Search.BackGroundImg_Leave")));
            this.pb_Search.Location = new System.Drawing.Point(571, 106);
            this.pb_Search.Name = "pb_Search";
            this.pb_Search.ShowSize = false;
            this.pb_Search.Size = new System.Drawing.Size(87, 59);
            this.pb_Search.TabIndex = 2;
            this.pb_Search.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Search_Click_PanelButton);
            // 
            // pb_Delete
            // 
            this.pb_Delete.BackColor = System.Drawing.Color.Transparent;
            this.pb_Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Delete.BackgroundImage")));
            this.pb_Delete.BackGroundImg_Enter = null;
            this.pb_Delete.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Delete.BackGroundImg_Leave")));
            this.pb_Delete.Location = new System.Drawing.Point(292, 467);
            this.pb_Delete.Name = "pb_Delete";
            this.pb_Delete.ShowSize = false;
            this.pb_Delete.Size = new System.Drawing.Size(113, 31);
            this.pb_Delete.TabIndex = 2;
            this.pb_Delete.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Delete_Click_PanelButton);
            // 
            // pb_Select
            // 
            this.pb_Select.BackColor = System.Drawing.Color.Transparent;
            this.pb_Select.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Select.BackgroundImage")));
            this.pb_Select.BackGroundImg_Enter = null;
            this.pb_Select.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Select.BackGroundImg_Leave")));
            this.pb_Select.Location = new System.Drawing.Point(173, 467);
            this.pb_Select.Name = "pb_Select";
            this.pb_Select.ShowSize = false;
            this.pb_Select.Size = new System.Drawing.Size(113, 31);
            this.pb_Select.TabIndex = 2;
            this.pb_Select.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Select_Click_PanelButton);
            // 
            // pb_Close
            // 
            this.pb_Close.BackColor = System.Drawing.Color.Transparent;
            this.pb_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Close.BackgroundImage")));
            this.pb_Close.BackGroundImg_Enter = null;
            this.pb_Close.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Close.BackGroundImg_Leave")));
            this.pb_Close.Location = new System.Drawing.Point(411, 467);
            this.pb_Close.Name = "pb_Close";
            this.pb_Close.ShowSize = false;
            this.pb_Close.Size = new System.Drawing.Size(85, 31);
            this.pb_Close.TabIndex = 2;
            this.pb_Close.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Close_Click_PanelButton);
            // 
            // dgList
            // 
            this.dgList.AllowUserToAddRows = false;
            this.dgList.AllowUserToDeleteRows = false;
            this.dgList.AllowUserToResizeColumns = false;
            this.dgList.AllowUserToResizeRows = false;
            this.dgList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.dgList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgList.ColumnHeadersHeight = 25;
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dg_Select,
            this.dg_PaperType,
            this.dg_PaperName,
            this.dg_QuestionCnt,
            this.dg_Regdate,
            this.dg_SchoolName,
            this.dg_HWPPaperName,
            this.dg_ExamDate,
            this.dg_ChapterUnit,
            this.dg_PaperType_Org});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgList.EnableHeadersVisualStyles = false;
            this.dgList.Location = new System.Drawing.Point(20, 190);
            this.dgList.MultiSelect = false;
            this.dgList.Name = "dgList";
            this.dgList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgList.RowHeadersVisible = false;
            this.dgList.RowTemplate.Height = 23;
            this.dgList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgList.Size = new System.Drawing.Size(656, 255);
            this.dgList.TabIndex = 37;
            this.dgList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgList_CellClick);
            // 
            // dg_Select
            // 
            this.dg_Select.HeaderText = "선택";
            this.dg_Select.Name = "dg_Select";
            this.dg_Select.ReadOnly = true;
            this.dg_Select.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dg_PaperType
            // 
            this.dg_PaperType.HeaderText = "구분";
            this.dg_PaperType.Name = "dg_PaperType";
            this.dg_PaperType.ReadOnly = true;
            // 
            // dg_PaperName
            // 
            this.dg_PaperName.HeaderText = "시험지명";
            this.dg_PaperName.Name = "dg_PaperName";
            this.dg_PaperName.ReadOnly = true;
            this.dg_PaperName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dg_QuestionCnt
            // 
            this.dg_QuestionCnt.HeaderText = "문항 수";
            this.dg_QuestionCnt.Name = "dg_QuestionCnt";
            this.dg_QuestionCnt.ReadOnly = true;
            // 
            // dg_Regdate
            // 
            this.dg_Regdate.HeaderText = "만든 날";
            this.dg_Regdate.Name = "dg_Regdate";
            this.dg_Regdate.ReadOnly = true;
            // 
            // dg_SchoolName
            // 
            this.dg_SchoolName.HeaderText = "학교명";
            this.dg_SchoolName.Name = "dg_SchoolName";
            this.dg_SchoolName.ReadOnly = true;
            this.dg_SchoolName.Visible = false;
            // 
            // dg_HWPPaperName
            // 
            this.dg_HWPPaperName.HeaderText = "HWP시험지명";
            this.dg_HWPPaperName.Name = "dg_HWPPaperName";
            this.dg_HWPPaperName.ReadOnly = true;
            this.dg_HWPPaperName.Visible = false;
            // 
            // dg_ExamDate
            // 
            this.dg_ExamDate.HeaderText = "시험일";
            this.dg_ExamDate.Name = "dg_ExamDate";
            this.dg_ExamDate.ReadOnly = true;
            this.dg_ExamDate.Visible = false;
            // 
            // dg_ChapterUnit
            // 
            this.dg_ChapterUnit.HeaderText = "출제범위";
            this.dg_ChapterUnit.Name = "dg_ChapterUnit";
            this.dg_ChapterUnit.ReadOnly = true;
            this.dg_ChapterUnit.Visible = false;
            // 
            // dg_PaperType_Org
            // 
            this.dg_PaperType_Org.HeaderText = "구분_Org";
            this.dg_PaperType_Org.Name = "dg_PaperType_Org";
            this.dg_PaperType_Org.ReadOnly = true;
            this.dg_PaperType_Org.Visible = false;
            // 
            // MY_Paper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(699, 510);
            this.Controls.Add(this.dgList);
            this.Controls.Add(this.pb_Close);
            this.Controls.Add(this.pb_Select);
            this.Controls.Add(this.pb_Delete);
            this.Controls.Add(this.pb_Search);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.dtEDate);
            this.Controls.Add(this.dtSDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MY_Paper";
            this.Text = "중학 영문법 싹 Level3";
            this.Load += new System.EventHandler(this.MY_Paper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtSDate;
        private System.Windows.Forms.DateTimePicker dtEDate;
        private System.Windows.Forms.TextBox txtPaperName;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_Search;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_Delete;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_Select;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_Close;
        private System.Windows.Forms.DataGridView dgList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dg_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_PaperType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_PaperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_QuestionCnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_Regdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_SchoolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_HWPPaperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_ExamDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_ChapterUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dg_PaperType_Org;    
    }
}
