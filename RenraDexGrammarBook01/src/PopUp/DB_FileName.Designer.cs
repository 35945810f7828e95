namespace RenraDex.Grammar.Book01.PopUp
{
    partial class DB_FileName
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DB_FileName));
            this.pb_Cancel = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_OK = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.txtPaperName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // pb_Cancel
            // 
            this.pb_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.pb_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_Cancel.BackgroundImage")));
            this.pb_Cancel.BackGroundImg_Enter = null;
            this.pb_Cancel.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_Cancel.BackGroundImg_Leave")));
            this.pb_Cancel.Location = new System.Drawing.Point(317, 198);
            this.pb_Cancel.Name = "pb_Cancel";
            this.pb_Cancel.ShowSize = false;
            this.pb_Cancel.Size = new System.Drawing.Size(85, 31);
            this.pb_Cancel.TabIndex = 12;
            this.pb_Cancel.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_Cancel_Click_PanelButton);
            // 
            // pb_OK
            // 
            this.pb_OK.BackColor = System.Drawing.Color.Transparent;
            this.pb_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_OK.BackgroundImage")));
            this.pb_OK.BackGroundImg_Enter = null;
            this.pb_OK.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_OK.BackGroundImg_Leave")));
            this.pb_OK.Location = new System.Drawing.Point(218, 198);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.ShowSize = false;
            this.pb_OK.Size = new System.Drawing.Size(85, 31);
            this.pb_OK.TabIndex = 11;
            this.pb_OK.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.pb_OK_Click_PanelButton);
            // 
            // txtPaperName
            // 
            this.txtPaperName.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPaperName.Location = new System.Drawing.Point(160, 108);
            this.txtPaperName.Name = "txtPaperName";
            this.txtPaperName.Size = new System.Drawing.Size(300, 25);
            this.txtPaperName.TabIndex = 10;
            // 
            // DB_FileName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(620, 239);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.pb_Cancel);
            this.Controls.Add(this.pb_OK);
            this.Name = "DB_FileName";
            this.Text = "DB_FileName";
            this.Load += new System.EventHandler(this.DB_FileName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RenraDex.Grammar.UserControls.Button.PanelButton pb_Cancel;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_OK;
        private System.Windows.Forms.TextBox txtPaperName;
    }
}
