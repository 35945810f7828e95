/*
 * A WinForms page that shows a background image and, except at level "01", two menu buttons that
 * each open a sub-page. InitializeComponent builds three PanelButtons, with pb_Menu01 and
 * pb_Menu02 hidden. The Load handler then sets the background, loads those two buttons' images
 * from files and shows them. Clicking a button swaps the view to a new page through FormChange.
 */
using System; 
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Common.Biz;
using RenraDex.Common.BaseForm;
using RenraDex.Grammar.UserControls.Button;




namespace RenraDex.Grammar.Book01.Body
{
	/// <summary>
	/// 기본 1 - 1 
	/// </summary>
	public class Body_01_01 : Base_Body
	{

		private PanelButton pb_Menu02;
		private PanelButton pb_Menu01;
        private PanelButton pb_Menu03;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

		public Body_01_01()
		{
			InitializeComponent();
            if (IsInDesignMode())
            {
                // 디자인 환경에서 안전하게 생성만 함
                return;
            }
        }

        /// <summary>
        /// Tries LicenseManager's usage mode first, then whether the process name contains "devenv"
        /// (any case). Exceptions from either check are swallowed, so any failure counts as not in
        /// design mode.
        /// </summary>
        private static bool IsInDesignMode()
        {
            try
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return true;
            }
            catch { }

            try
            {
                var pn = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                if (!string.IsNullOrEmpty(pn) &&
                    pn.IndexOf("devenv", StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }
            catch { }

            return false;
        }

		

		private void Body_01_01_Load(object sender, EventArgs e)
		{
			// 디자인 모드 가드
			if (IsInDesignMode()) return;
			this.BackgroundImage = Image.FromFile(cf.getImgName("Body0101BG", ""));

			// 1레벨은 클릭 없이 바로 진행이므로 버튼 이미지 설정을 건너뜁니다.
			if (cf.CD_LEVEL == "01")
			{
				// Returning here skips the image loads, so pb_Menu01 and pb_Menu02 keep the hidden
				// state set in InitializeComponent.
				return;
			}
			// Each button loads its own "Body0101Button" image, "01" and "02".
			pb_Menu01.BackGroundImg_Leave = (Bitmap)Bitmap.FromFile(cf.getImgName("Body0101Button", "01"));
			pb_Menu02.BackGroundImg_Leave = (Bitmap)Bitmap.FromFile(cf.getImgName("Body0101Button", "02"));
            // The buttons become visible only after both images have loaded, so a failed file load
            // leaves them hidden.
            pb_Menu01.Visible = true;
            pb_Menu02.Visible = true;
        }

		private void pb_Menu01_Click_PanelButton(object sender, EventArgs e)
		{
			
			FormChange(new Body_01_01_01());

		}

		private void pb_Menu02_Click_PanelButton(object sender, EventArgs e)
		{
		
			FormChange(new Body_01_01_02());

		}

		private void pb_Menu03_Click_PanelButton(object sender, EventArgs e)
		{
			
			// pb_Menu03 opens the same Body_01_01_01 page as pb_Menu01.
			FormChange(new Body_01_01_01());

		}

		



		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{

			// InitializeComponent never assigns components, so it stays null and only base.Dispose
			// runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}

			base.Dispose( disposing );

		}

		

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Body_01_01));
			this.pb_Menu03 = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_Menu01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.pb_Menu02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
			this.SuspendLayout();
			// 
			// pb_Menu03
			// 
			this.pb_Menu03.BackColor = System.Drawing.Color.Transparent;
			this.pb_Menu03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu03.BackgroundImage")));
			this.pb_Menu03.BackGroundImg_Enter = null;
			this.pb_Menu03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu03.BackGroundImg_Leave")));
			this.pb_Menu03.Location = new System.Drawing.Point(282, 483);
			this.pb_Menu03.Name = "pb_Menu03";
			this.pb_Menu03.ShowSize = false;
			this.pb_Menu03.Size = new System.Drawing.Size(458, 62);
			this.pb_Menu03.TabIndex = 5;
			this.pb_Menu03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu03_Click_PanelButton);
			// 
			// pb_Menu01
			// 
			this.pb_Menu01.BackColor = System.Drawing.Color.Transparent;
			this.pb_Menu01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu01.BackgroundImage")));
			this.pb_Menu01.BackGroundImg_Enter = null;
			this.pb_Menu01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu01.BackGroundImg_Leave")));
			this.pb_Menu01.Location = new System.Drawing.Point(124, 483);
			this.pb_Menu01.Name = "pb_Menu01";
			this.pb_Menu01.ShowSize = false;
			this.pb_Menu01.Size = new System.Drawing.Size(358, 62);
			this.pb_Menu01.TabIndex = 4;
            this.pb_Menu01.Visible = false;
            this.pb_Menu01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu01_Click_PanelButton);
			// 
			// pb_Menu02
			// 
			this.pb_Menu02.BackColor = System.Drawing.Color.Transparent;
			this.pb_Menu02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu02.BackgroundImage")));
			this.pb_Menu02.BackGroundImg_Enter = null;
			this.pb_Menu02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu02.BackGroundImg_Leave")));
			this.pb_Menu02.Location = new System.Drawing.Point(535, 483);
			this.pb_Menu02.Name = "pb_Menu02";
			this.pb_Menu02.ShowSize = false;
			this.pb_Menu02.Size = new System.Drawing.Size(358, 62);
			this.pb_Menu02.TabIndex = 3;
			this.pb_Menu02.Visible = false;
            this.pb_Menu02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu02_Click_PanelButton);
			// 
			// Body_01_01
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1021, 625);
			this.Controls.Add(this.pb_Menu01);
			this.Controls.Add(this.pb_Menu02);
			this.Controls.Add(this.pb_Menu03);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Body_01_01";
			this.Text = "Body_01_01";
			this.Load += new System.EventHandler(this.Body_01_01_Load);
			this.ResumeLayout(false);
			}
		#endregion

	}

}
