/*
 * Options popup for HWP output whose results travel through static QuestionSelect fields. The
 * constructor clears SaveHWPPopUp and sets up the controls from QuestionRangeType and ViewType. OK
 * copies the view type, answer location, Dan value and view/save choice back, then sets
 * SaveHWPPopUp true. Cancel leaves it false, so callers should trust the other fields only when
 * the flag is true.
 */
using System;
using System.Drawing;

using RenraDex.Grammar.Book01.Body;

namespace RenraDex.Grammar.Book01.PopUp
{
	/// <summary>
	/// SaveHWP에 대한 요약 설명입니다.
	/// </summary>
	public class SaveHWP : RenraDex.Common.BaseForm.Base_PopUp
	{
		private RenraDex.Grammar.UserControls.Button.PanelButton pb_Cancel;
		private RenraDex.Grammar.UserControls.Button.PanelButton pb_OK;
		private System.Windows.Forms.ComboBox cboViewType;
		private System.Windows.Forms.Panel pnlAnswerLocation;
		private System.Windows.Forms.RadioButton rdoBack;
		private System.Windows.Forms.RadioButton rdoQuestion;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.RadioButton rdo1Dan;
		private System.Windows.Forms.RadioButton rdo2Dan;
		private System.Windows.Forms.Panel pnl3;
		private System.Windows.Forms.RadioButton rdoViewHWP;
		private System.Windows.Forms.RadioButton rdoSaveHWP;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SaveHWP()
		{
			InitializeComponent();

			QuestionSelect.SaveHWPPopUp = false;
				
			// With range type 3 the Dan choice is locked at the designer default, so OK then
			// always stores Dan = 1.
			if(QuestionSelect.QuestionRangeType == 3)
			{
				panel1.Enabled = false;				
			}
			else
			{
				panel1.Enabled = true;				
			}				

			// Only -1, 0 or 1 are accepted for this two-item list; any other stored ViewType
			// throws ArgumentOutOfRangeException here.
			cboViewType.SelectedIndex = QuestionSelect.ViewType;

			// For range type 3 this is skipped, so the answer-location panel keeps its designer
			// default of disabled.
			if(QuestionSelect.QuestionRangeType != 3)
			{
				if(cboViewType.SelectedIndex == 0)
				{				
					pnlAnswerLocation.Enabled = false;
				}
				else
				{				
					pnlAnswerLocation.Enabled = true;
				}
			}
		}

		private void pb_OK_Click_PanelButton(object sender, System.EventArgs e)
		{
			QuestionSelect.ViewType = cboViewType.SelectedIndex;
			
			// rdoBack is checked by default, so the second string is stored unless the question
			// option was picked, even while the panel is disabled.
			if(rdoQuestion.Checked)
			{				
				QuestionSelect.AnswerLocation = "문제뒤";
			}
			else
			{
				QuestionSelect.AnswerLocation = "문서뒤";
			}	

			if(rdo1Dan.Checked)
			{				
				QuestionSelect.Dan = 1;
			}
			else
			{
				QuestionSelect.Dan = 2;
			}

			if(rdoViewHWP.Checked)
			{				
				QuestionSelect.ViewOrSave = "VIEW";
			}
			else
			{
				QuestionSelect.ViewOrSave = "SAVE";
			}	
				
			// Set last, so the flag turns true only after every field above is written.
			QuestionSelect.SaveHWPPopUp = true;
			
			this.Close();
		}

		private void pb_Cancel_Click_PanelButton(object sender, System.EventArgs e)
		{
			QuestionSelect.SaveHWPPopUp = false;
			this.Close();
		}

		/// <summary>
		/// Repeats the constructor's rule for user changes; SelectionChangeCommitted is not raised
		/// by the constructor's programmatic assignment, which is why the rule also runs there.
		/// </summary>
		private void cboViewType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if(QuestionSelect.QuestionRangeType != 3)
			{
				if(cboViewType.SelectedIndex == 0)
				{				
					pnlAnswerLocation.Enabled = false;
				}
				else
				{				
					pnlAnswerLocation.Enabled = true;
				}
			}	
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveHWP));
			this.pb_Cancel = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_OK = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.cboViewType = new System.Windows.Forms.ComboBox();
			this.pnlAnswerLocation = new System.Windows.Forms.Panel();
			this.rdoBack = new System.Windows.Forms.RadioButton();
			this.rdoQuestion = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rdo1Dan = new System.Windows.Forms.RadioButton();
			this.rdo2Dan = new System.Windows.Forms.RadioButton();
			this.pnl3 = new System.Windows.Forms.Panel();
			this.rdoViewHWP = new System.Windows.Forms.RadioButton();
			this.rdoSaveHWP = new System.Windows.Forms.RadioButton();
			this.pnlAnswerLocation.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pnl3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb_Cancel
			// 
			this.pb_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.pb_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Cancel.BackgroundImage")));
			this.pb_Cancel.BackGroundImg_Enter = null;
			this.pb_Cancel.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Cancel.BackGroundImg_Leave")));
			this.pb_Cancel.Location = new System.Drawing.Point(211, 374);
			this.pb_Cancel.Name = "pb_Cancel";
			this.pb_Cancel.ShowSize = false;
			this.pb_Cancel.Size = new System.Drawing.Size(85, 31);
			this.pb_Cancel.TabIndex = 8;
			this.pb_Cancel.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Cancel_Click_PanelButton);
			// 
			// pb_OK
			// 
			this.pb_OK.BackColor = System.Drawing.Color.Transparent;
			this.pb_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_OK.BackgroundImage")));
			this.pb_OK.BackGroundImg_Enter = null;
			this.pb_OK.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_OK.BackGroundImg_Leave")));
			this.pb_OK.Location = new System.Drawing.Point(108, 374);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.ShowSize = false;
			this.pb_OK.Size = new System.Drawing.Size(85, 31);
			this.pb_OK.TabIndex = 7;
			this.pb_OK.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_OK_Click_PanelButton);
			// 
			// cboViewType
			// 
			this.cboViewType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboViewType.FormattingEnabled = true;
			this.cboViewType.Items.AddRange(new object[] {
															 "문제만 보기",
															 "문제+해답 보기"});
			this.cboViewType.Location = new System.Drawing.Point(129, 133);
			this.cboViewType.Name = "cboViewType";
			this.cboViewType.Size = new System.Drawing.Size(140, 20);
			this.cboViewType.TabIndex = 83;
			this.cboViewType.SelectionChangeCommitted += new System.EventHandler(this.cboViewType_SelectionChangeCommitted);
			// 
			// pnlAnswerLocation
			// 
			this.pnlAnswerLocation.BackColor = System.Drawing.Color.Transparent;
			this.pnlAnswerLocation.Controls.Add(this.rdoBack);
			this.pnlAnswerLocation.Controls.Add(this.rdoQuestion);
			this.pnlAnswerLocation.Enabled = false;
			this.pnlAnswerLocation.Location = new System.Drawing.Point(47, 178);
			this.pnlAnswerLocation.Name = "pnlAnswerLocation";
			this.pnlAnswerLocation.Size = new System.Drawing.Size(27, 55);
			this.pnlAnswerLocation.TabIndex = 84;
			// 
			// rdoBack
			// 
			this.rdoBack.AutoSize = true;
			this.rdoBack.Checked = true;
			this.rdoBack.Location = new System.Drawing.Point(7, 31);
			this.rdoBack.Name = "rdoBack";
			this.rdoBack.Size = new System.Drawing.Size(14, 13);
			this.rdoBack.TabIndex = 0;
			this.rdoBack.TabStop = true;
			this.rdoBack.UseVisualStyleBackColor = true;
			// 
			// rdoQuestion
			// 
			this.rdoQuestion.AutoSize = true;
			this.rdoQuestion.Location = new System.Drawing.Point(7, 7);
			this.rdoQuestion.Name = "rdoQuestion";
			this.rdoQuestion.Size = new System.Drawing.Size(14, 13);
			this.rdoQuestion.TabIndex = 0;
			this.rdoQuestion.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.rdo1Dan);
			this.panel1.Controls.Add(this.rdo2Dan);
			this.panel1.Location = new System.Drawing.Point(144, 247);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(120, 34);
			this.panel1.TabIndex = 84;
			// 
			// rdo1Dan
			// 
			this.rdo1Dan.AutoSize = true;
			this.rdo1Dan.Checked = true;
			this.rdo1Dan.Location = new System.Drawing.Point(6, 12);
			this.rdo1Dan.Name = "rdo1Dan";
			this.rdo1Dan.Size = new System.Drawing.Size(14, 13);
			this.rdo1Dan.TabIndex = 0;
			this.rdo1Dan.TabStop = true;
			this.rdo1Dan.UseVisualStyleBackColor = true;
			// 
			// rdo2Dan
			// 
			this.rdo2Dan.AutoSize = true;
			this.rdo2Dan.Location = new System.Drawing.Point(64, 12);
			this.rdo2Dan.Name = "rdo2Dan";
			this.rdo2Dan.Size = new System.Drawing.Size(14, 13);
			this.rdo2Dan.TabIndex = 0;
			this.rdo2Dan.UseVisualStyleBackColor = true;
			// 
			// pnl3
			// 
			this.pnl3.BackColor = System.Drawing.Color.Transparent;
			this.pnl3.Controls.Add(this.rdoViewHWP);
			this.pnl3.Controls.Add(this.rdoSaveHWP);
			this.pnl3.Location = new System.Drawing.Point(47, 297);
			this.pnl3.Name = "pnl3";
			this.pnl3.Size = new System.Drawing.Size(289, 34);
			this.pnl3.TabIndex = 84;
			// 
			// rdoViewHWP
			// 
			this.rdoViewHWP.AutoSize = true;
			this.rdoViewHWP.Checked = true;
			this.rdoViewHWP.Location = new System.Drawing.Point(6, 8);
			this.rdoViewHWP.Name = "rdoViewHWP";
			this.rdoViewHWP.Size = new System.Drawing.Size(14, 13);
			this.rdoViewHWP.TabIndex = 0;
			this.rdoViewHWP.TabStop = true;
			this.rdoViewHWP.UseVisualStyleBackColor = true;
			// 
			// rdoSaveHWP
			// 
			this.rdoSaveHWP.AutoSize = true;
			this.rdoSaveHWP.Location = new System.Drawing.Point(142, 8);
			this.rdoSaveHWP.Name = "rdoSaveHWP";
			this.rdoSaveHWP.Size = new System.Drawing.Size(14, 13);
			this.rdoSaveHWP.TabIndex = 0;
			this.rdoSaveHWP.UseVisualStyleBackColor = true;
			// 
			// SaveHWP
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(400, 417);
			this.Controls.Add(this.pnl3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlAnswerLocation);
			this.Controls.Add(this.cboViewType);
			this.Controls.Add(this.pb_Cancel);
			this.Controls.Add(this.pb_OK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SaveHWP";
			this.Text = "SaveHWP";
			this.pnlAnswerLocation.ResumeLayout(false);
			this.pnlAnswerLocation.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnl3.ResumeLayout(false);
			this.pnl3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
