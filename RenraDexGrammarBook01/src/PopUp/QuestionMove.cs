/*
 * Runs a small dialog for jumping to a question by number. When the form loads, it reads the
 * current question number and the question count from static members of QuestionSelect. OK checks
 * the typed number against that count, stores it in QuestionSelect.QuestionMoveNo and closes the
 * dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Grammar.Book01.Body;

namespace RenraDex.Grammar.Book01.PopUp
{
	/// <summary>
	/// QuestionMove에 대한 요약 설명입니다.
	/// </summary>
	public class QuestionMove : RenraDex.Common.BaseForm.Base_PopUp
	{
		private System.Windows.Forms.TextBox txtMoveNum;
        private System.Windows.Forms.Label lblMoveRange;
		private System.Windows.Forms.Label lblCurrentQuestionNo;
		private RenraDex.Grammar.UserControls.Button.PanelButton pb_OK;
		private RenraDex.Grammar.UserControls.Button.PanelButton pb_Cancel;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public QuestionMove()
		{
			// Builds the controls and wires up the Load, KeyPress and button handlers; the labels
			// keep their placeholder text until Load replaces it.
			InitializeComponent();			

		}

		/// <summary>
		/// Shows the current question number and the allowed range 1 to QuestionCnt. For example,
		/// 25 questions gives "(1 ~ 25)".
		/// </summary>
		private void QuestionMove_Load(object sender, System.EventArgs e)
		{
			lblCurrentQuestionNo.Text = QuestionSelect.CurrentQuestionNo.ToString();
			lblMoveRange.Text = "(1 ~ " + QuestionSelect.QuestionCnt.ToString() + ")";	
		}

		private void pb_OK_Click_PanelButton(object sender, System.EventArgs e)
		{		
			// The key filter limits what can be typed but not the size of the number, so the range
			// is checked again here.
			int value = this.cf.getInt(txtMoveNum.Text);

			// Values under 1 are refused with the same message as values that are too large, and
			// the dialog stays open for another try.
			if(value < 1)
			{
				MessageBoxEx.Show(this, "입력된 번호가 잘못 되었습니다", "번호 이동", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}

			// The upper bound is QuestionCnt itself, so with 25 questions 25 is accepted and 26 is
			// refused.
			if(value > QuestionSelect.QuestionCnt)
			{
				MessageBoxEx.Show(this, "입력된 번호가 잘못 되었습니다", "번호 이동", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			
			// QuestionMoveNo is set only for a number in range. Cancel or a rejected number leaves
			// its previous value in place.
			QuestionSelect.QuestionMoveNo = this.cf.getInt(txtMoveNum.Text);
			
			this.Close();
		}

		private void pb_Cancel_Click_PanelButton(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtMoveNum_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only digits and backspace are let through. Every other key is swallowed.
			if(char.IsDigit(e.KeyChar) == false && e.KeyChar != (char)Keys.Back)			
			{
				e.Handled = true;				
			}			
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer;
			// the base class then cleans up.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionMove));
			this.txtMoveNum = new System.Windows.Forms.TextBox();
			this.lblMoveRange = new System.Windows.Forms.Label();
			this.lblCurrentQuestionNo = new System.Windows.Forms.Label();
			this.pb_OK = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_Cancel = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.SuspendLayout();
			// 
			// txtMoveNum
			// 
			this.txtMoveNum.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(248)), ((System.Byte)(248)));
			this.txtMoveNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMoveNum.Location = new System.Drawing.Point(132, 154);
			this.txtMoveNum.Name = "txtMoveNum";
			this.txtMoveNum.Size = new System.Drawing.Size(100, 14);
			this.txtMoveNum.TabIndex = 0;
			this.txtMoveNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMoveNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoveNum_KeyPress);
			// 
			// lblMoveRange
			// 
			this.lblMoveRange.AutoSize = true;
			this.lblMoveRange.BackColor = System.Drawing.Color.White;
			this.lblMoveRange.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.lblMoveRange.Location = new System.Drawing.Point(247, 154);
			this.lblMoveRange.Name = "lblMoveRange";
			this.lblMoveRange.Size = new System.Drawing.Size(64, 15);
			this.lblMoveRange.TabIndex = 3;
			this.lblMoveRange.Text = "(1 ~ 10)";
			// 
			// lblCurrentQuestionNo
			// 
			this.lblCurrentQuestionNo.AutoSize = true;
			this.lblCurrentQuestionNo.BackColor = System.Drawing.Color.White;
			this.lblCurrentQuestionNo.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.lblCurrentQuestionNo.Location = new System.Drawing.Point(53, 86);
			this.lblCurrentQuestionNo.Name = "lblCurrentQuestionNo";
			this.lblCurrentQuestionNo.Size = new System.Drawing.Size(23, 15);
			this.lblCurrentQuestionNo.TabIndex = 4;
			this.lblCurrentQuestionNo.Text = "10";
			this.lblCurrentQuestionNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pb_OK
			// 
			this.pb_OK.BackColor = System.Drawing.Color.Transparent;
			this.pb_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_OK.BackgroundImage")));
			this.pb_OK.BackGroundImg_Enter = null;
			this.pb_OK.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_OK.BackGroundImg_Leave")));
			this.pb_OK.Location = new System.Drawing.Point(114, 218);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.ShowSize = false;
			this.pb_OK.Size = new System.Drawing.Size(85, 31);
			this.pb_OK.TabIndex = 5;
			this.pb_OK.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_OK_Click_PanelButton);
			// 
			// pb_Cancel
			// 
			this.pb_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.pb_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Cancel.BackgroundImage")));
			this.pb_Cancel.BackGroundImg_Enter = null;
			this.pb_Cancel.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Cancel.BackGroundImg_Leave")));
			this.pb_Cancel.Location = new System.Drawing.Point(205, 218);
			this.pb_Cancel.Name = "pb_Cancel";
			this.pb_Cancel.ShowSize = false;
			this.pb_Cancel.Size = new System.Drawing.Size(85, 31);
			this.pb_Cancel.TabIndex = 6;
			this.pb_Cancel.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Cancel_Click_PanelButton);
			// 
			// QuestionMove
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(396, 263);
			this.Controls.Add(this.pb_Cancel);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.lblCurrentQuestionNo);
			this.Controls.Add(this.lblMoveRange);
			this.Controls.Add(this.txtMoveNum);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "QuestionMove";
			this.Text = "타이틀 / 권수";
			this.Load += new System.EventHandler(this.QuestionMove_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
