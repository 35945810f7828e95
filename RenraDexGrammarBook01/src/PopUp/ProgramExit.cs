/*
 * Yes/No popup whose only output is the static QuestionSelect.Exit flag. The constructor clears
 * the flag, Yes sets it true, No sets it false, and both buttons close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Grammar.Book01.Body;

namespace RenraDex.Grammar.Book01.PopUp
{
	/// <summary>
	/// ProgramExit에 대한 요약 설명입니다.
	/// </summary>
	public class ProgramExit : RenraDex.Common.BaseForm.Base_PopUp
	{
		private RenraDex.Grammar.UserControls.Button.PanelButton pbYes;
		private RenraDex.Grammar.UserControls.Button.PanelButton pbNo;

		private System.ComponentModel.IContainer components = null;

		public ProgramExit()
		{
			InitializeComponent();

			// The flag is reset on every construction, so a value left by an earlier popup cannot
			// carry over; any way of closing other than Yes leaves it false.
			QuestionSelect.Exit = false;
		}

		private void pbYes_Click_PanelButton(object sender, System.EventArgs e)
		{
			this.Close();
			QuestionSelect.Exit = true;
		}

		private void pbNo_Click_PanelButton(object sender, System.EventArgs e)
		{
			this.Close();
			QuestionSelect.Exit = false;
		}

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only when disposing is true; base.Dispose runs in
			// both cases.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramExit));
			this.pbYes = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pbNo = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.SuspendLayout();
			// 
			// pbYes
			// 
			this.pbYes.BackColor = System.Drawing.Color.Transparent;
			this.pbYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbYes.BackgroundImage")));
			this.pbYes.BackGroundImg_Enter = null;
			this.pbYes.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pbYes.BackGroundImg_Leave")));
			this.pbYes.Location = new System.Drawing.Point(110, 139);
			this.pbYes.Name = "pbYes";
			this.pbYes.ShowSize = false;
			this.pbYes.Size = new System.Drawing.Size(85, 31);
			this.pbYes.TabIndex = 0;
			this.pbYes.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pbYes_Click_PanelButton);
			// 
			// pbNo
			// 
			this.pbNo.BackColor = System.Drawing.Color.Transparent;
			this.pbNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbNo.BackgroundImage")));
			this.pbNo.BackGroundImg_Enter = null;
			this.pbNo.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pbNo.BackGroundImg_Leave")));
			this.pbNo.Location = new System.Drawing.Point(205, 139);
			this.pbNo.Name = "pbNo";
			this.pbNo.ShowSize = false;
			this.pbNo.Size = new System.Drawing.Size(85, 31);
			this.pbNo.TabIndex = 1;
			this.pbNo.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pbNo_Click_PanelButton);
			// 
			// ProgramExit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(384, 201);
			this.Controls.Add(this.pbNo);
			this.Controls.Add(this.pbYes);
			this.Name = "ProgramExit";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
