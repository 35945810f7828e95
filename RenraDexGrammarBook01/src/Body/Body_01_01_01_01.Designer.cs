using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Common.Biz;

namespace RenraDex.Grammar.Book01.Body
{
	partial class Body_01_01_01_01
	{
		//문식형태 변경시...
		private void cboViewType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The combo's index is stored before either branch runs, so both the rebuild and the
			// reshape read the new view type.
			QuestionSelect.ViewType = cboViewType.SelectedIndex;
			// Range type 3 rebuilds the whole question set; every other range only reshapes the
			// existing preview.
			if (QuestionSelect.QuestionRangeType == 3)
			{
				addQuestionSet();
			}
			else
			{
				setWebBrowserShape();
			}
		}

		private void initQuestionArray()
		{
			// Thirty slots; every parallel array is cleared together so a stale path or word never
			// pairs with a new question.
			for (int i = 0; i < 30; i++)
			{
				Q_HWP_File_Path[i] = null;
				Q_HTM_File_Path[i] = null;
				A_HWP_File_Path[i] = null;
				A_HTM_File_Path[i] = null;
				Q_HWP_UNIT_NAME[i] = null;
				WORD_ID[i] = null;
				Word_Eng[i] = null;
				Word_Kor[i] = null;
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenraDex.Grammar.Book01.Body.Body_01_01_01_01));
			this.pnlHwpImg = new System.Windows.Forms.Panel();
			this.pb_REAction = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_Save = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_ViewHWP = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.cboViewType = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pnlHwpImg
			// 
			this.pnlHwpImg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlHwpImg.AutoScroll = true;
			this.pnlHwpImg.AutoScrollMinSize = new System.Drawing.Size(100, 100);
			this.pnlHwpImg.BackColor = System.Drawing.Color.White;
			this.pnlHwpImg.ForeColor = System.Drawing.Color.Transparent;
			this.pnlHwpImg.Location = new System.Drawing.Point(52, 63);
			this.pnlHwpImg.Name = "pnlHwpImg";
			this.pnlHwpImg.Size = new System.Drawing.Size(915, 440);
			this.pnlHwpImg.TabIndex = 76;
			// 
			// pb_REAction
			// 
			this.pb_REAction.BackColor = System.Drawing.Color.Transparent;
			this.pb_REAction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_REAction.BackgroundImage")));
			this.pb_REAction.BackGroundImg_Enter = null;
			this.pb_REAction.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_REAction.BackGroundImg_Leave")));
			this.pb_REAction.Location = new System.Drawing.Point(619, 521);
			this.pb_REAction.Name = "pb_REAction";
			this.pb_REAction.ShowSize = false;
			this.pb_REAction.Size = new System.Drawing.Size(98, 38);
			this.pb_REAction.TabIndex = 85;
			this.pb_REAction.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_REAction_Click_PanelButton);
			// 
			// pb_Save
			// 
			this.pb_Save.BackColor = System.Drawing.Color.Transparent;
			this.pb_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Save.BackgroundImage")));
			this.pb_Save.BackGroundImg_Enter = null;
			this.pb_Save.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Save.BackGroundImg_Leave")));
			this.pb_Save.Location = new System.Drawing.Point(723, 521);
			this.pb_Save.Name = "pb_Save";
			this.pb_Save.ShowSize = false;
			this.pb_Save.Size = new System.Drawing.Size(78, 38);
			this.pb_Save.TabIndex = 85;
			this.pb_Save.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Save_Click_PanelButton);
			// 
			// pb_ViewHWP
			// 
			this.pb_ViewHWP.BackColor = System.Drawing.Color.Transparent;
			this.pb_ViewHWP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_ViewHWP.BackgroundImage")));
			this.pb_ViewHWP.BackGroundImg_Enter = null;
			this.pb_ViewHWP.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_ViewHWP.BackGroundImg_Leave")));
			this.pb_ViewHWP.Location = new System.Drawing.Point(807, 521);
			this.pb_ViewHWP.Name = "pb_ViewHWP";
			this.pb_ViewHWP.ShowSize = false;
			this.pb_ViewHWP.Size = new System.Drawing.Size(162, 38);
			this.pb_ViewHWP.TabIndex = 85;
			this.pb_ViewHWP.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_ViewHWP_Click_PanelButton);
			// 
			// cboViewType
			// 
			this.cboViewType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboViewType.FormattingEnabled = true;
			this.cboViewType.Items.AddRange(new object[] {
            "문제만 보기",
            "문제+해답 보기"});
			this.cboViewType.Location = new System.Drawing.Point(52, 530);
			this.cboViewType.Name = "cboViewType";
			this.cboViewType.Size = new System.Drawing.Size(142, 20);
			this.cboViewType.TabIndex = 82;
			this.cboViewType.SelectionChangeCommitted += new System.EventHandler(this.cboViewType_SelectionChangeCommitted);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Location = new System.Drawing.Point(324, 248);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(372, 128);
			this.panel1.TabIndex = 84;
			this.panel1.Visible = false;
			// 
			// Body_01_01_01_01
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1021, 625);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pb_ViewHWP);
			this.Controls.Add(this.pb_Save);
			this.Controls.Add(this.pb_REAction);
			this.Controls.Add(this.cboViewType);
			this.Controls.Add(this.pnlHwpImg);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Body_01_01_01_01";
			this.Text = "Body_01_01_01_01";
			this.Enter += new System.EventHandler(this.Body_01_01_01_01_Enter);
			this.ResumeLayout(false);
		}

		private delegate void setPreviewHTML_delegate();
	}
}
