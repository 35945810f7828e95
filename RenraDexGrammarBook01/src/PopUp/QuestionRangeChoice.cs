/*
 * Notice popup with one OK button that only closes the form. It shares no state with the other
 * popups and differs from the QuestionCntDiff popup only in layout, text and icon resources.
 */
using System;
using System.Drawing;

namespace RenraDex.Grammar.Book01.PopUp
{
	/// <summary>
	/// QuestionRangeChoice에 대한 요약 설명입니다.
	/// </summary>
	public class QuestionRangeChoice : RenraDex.Common.BaseForm.Base_PopUp
	{
		private RenraDex.Grammar.UserControls.Button.PanelButton pb_OK;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public QuestionRangeChoice()
		{
			InitializeComponent();			
		}

		/// <summary>
		/// Closing is the whole response; no choice is recorded.
		/// </summary>
		private void pb_OK_Click_PanelButton(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The container is disposed only when disposing is true.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionRangeChoice));
			this.pb_OK = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.SuspendLayout();
			// 
			// pb_OK
			// 
			this.pb_OK.BackColor = System.Drawing.Color.Transparent;
			this.pb_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_OK.BackgroundImage")));
			this.pb_OK.BackGroundImg_Enter = null;
			this.pb_OK.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_OK.BackGroundImg_Leave")));
			this.pb_OK.Location = new System.Drawing.Point(159, 156);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.ShowSize = false;
			this.pb_OK.Size = new System.Drawing.Size(85, 31);
			this.pb_OK.TabIndex = 9;
			this.pb_OK.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_OK_Click_PanelButton);
			// 
			// QuestionRangeChoice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(399, 199);
			this.Controls.Add(this.pb_OK);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "QuestionRangeChoice";
			this.Text = "QuestionRangeChoice";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
