/*
 * Shows the inner menu's home screen: Load replaces the book picture and the three menu buttons'
 * leave images with files located through cf, overriding the images set in the designer. The first
 * two panel buttons each switch the body to a newly created screen through FormChange, Body_01_01
 * or Body_02_01. The third opens a modal teacher-data dialog, but the designer sets that button to
 * invisible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RenraDex.Common.BaseForm;
using RenraDex.Grammar.UserControls;


namespace RenraDex.Grammar.Book01.Body
{
    /// <summary>
    /// 내부 메뉴 홈 화면을 출력하는 클래스
    /// </summary>
    public class Body_Home : Base_Body
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private UserControls.Button.PanelButton pb_Menu01;
        private UserControls.Button.PanelButton pb_Menu02;
        private UserControls.Button.PanelButton pb_Menu03;
        private System.ComponentModel.IContainer components = null;

        public Body_Home()
        {
            InitializeComponent();
        }
        private void Body_Home_Load(object sender, EventArgs e)
        {
            // These loads run after InitializeComponent has applied the resource images, so the
            // files take their place, and Image.FromFile throws if a file is missing.
            pictureBox1.BackgroundImage = Image.FromFile(cf.getImgName("BodyMainBook", ""));
            pb_Menu01.BackGroundImg_Leave = (Bitmap)Image.FromFile(cf.getImgName("BodyMainButton", "01"));
            pb_Menu02.BackGroundImg_Leave = (Bitmap)Image.FromFile(cf.getImgName("BodyMainButton", "02"));
            pb_Menu03.BackGroundImg_Leave = (Bitmap)Image.FromFile(cf.getImgName("BodyMainButton", "03"));
        }

        private void pb_Menu01_Click_PanelButton(object sender, EventArgs e)
        {
            // A new screen instance is created on each click, so no state carries over from an
            // earlier visit.
            FormChange(new Body_01_01());
        }

        private void pb_Menu02_Click_PanelButton(object sender, EventArgs e)
        {
            FormChange(new Body_02_01());
        }        
        
        /// <summary>
        /// 선생님 정보 변경 팝업 불러오기.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pb_Menu03_Click_PanelButton(object sender, EventArgs e)
        {
            PopUp.TeacherData frmPopup = new PopUp.TeacherData();
            // The dialog is modal and owned by this form, so the home screen waits until it
            // closes.
            frmPopup.ShowDialog(this);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Body_Home));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pb_Menu01 = new UserControls.Button.PanelButton();
            this.pb_Menu02 = new UserControls.Button.PanelButton();
            this.pb_Menu03 = new UserControls.Button.PanelButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(49, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(446, 497);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // pb_Menu01
            // 
            this.pb_Menu01.BackColor = System.Drawing.Color.Transparent;
            this.pb_Menu01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu01.BackgroundImage")));
            this.pb_Menu01.BackGroundImg_Enter = null;
            this.pb_Menu01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu01.BackGroundImg_Leave")));
            this.pb_Menu01.Location = new System.Drawing.Point(615, 197);
            this.pb_Menu01.Name = "pb_Menu01";
            this.pb_Menu01.ShowSize = false;
            this.pb_Menu01.Size = new System.Drawing.Size(301, 79);
            this.pb_Menu01.TabIndex = 21;
            this.pb_Menu01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu01_Click_PanelButton);
            // 
            // pb_Menu02
            // 
            this.pb_Menu02.BackColor = System.Drawing.Color.Transparent;
            this.pb_Menu02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu02.BackgroundImage")));
            this.pb_Menu02.BackGroundImg_Enter = null;
            this.pb_Menu02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu02.BackGroundImg_Leave")));
            this.pb_Menu02.Location = new System.Drawing.Point(615, 321);
            this.pb_Menu02.Name = "pb_Menu02";
            this.pb_Menu02.ShowSize = false;
            this.pb_Menu02.Size = new System.Drawing.Size(301, 79);
            this.pb_Menu02.TabIndex = 21;
            this.pb_Menu02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu02_Click_PanelButton);
            // 
            // pb_Menu03
            // 
            this.pb_Menu03.BackColor = System.Drawing.Color.Transparent;
            this.pb_Menu03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Menu03.BackgroundImage")));
            this.pb_Menu03.BackGroundImg_Enter = null;
            this.pb_Menu03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Menu03.BackGroundImg_Leave")));
            this.pb_Menu03.Location = new System.Drawing.Point(615, 450);
            this.pb_Menu03.Name = "pb_Menu03";
            this.pb_Menu03.ShowSize = false;
            this.pb_Menu03.Size = new System.Drawing.Size(301, 79);
            this.pb_Menu03.TabIndex = 21;
            this.pb_Menu03.Visible = false;
            this.pb_Menu03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Menu03_Click_PanelButton);
            // 
            // Body_Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1021, 625);
            this.Controls.Add(this.pb_Menu03);
            this.Controls.Add(this.pb_Menu02);
            this.Controls.Add(this.pb_Menu01);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Body_Home";
            this.Text = "Body_Home";
            this.Load += new System.EventHandler(this.Body_Home_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
