namespace RenraDex.Grammar.Book01.PopUp
{
    partial class TeacherData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeacherData));
            this.pb_01_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_03 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_04 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_05 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_06 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_07 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_08 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_09 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_10 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_11 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_12 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_01_APP = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_02_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_03_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_all = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_04_01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_04_02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pnlLevel2 = new System.Windows.Forms.Panel();
            this.pb_05_01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_03 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_04 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_05 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_06 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_07 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_08 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_09 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_10 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_11 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_05_12 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_12 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_11 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_10 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_09 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_08 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_07 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_06 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_05 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_04 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_03 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_06_01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pnlLevel1 = new System.Windows.Forms.Panel();
            this.pb_07_06 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_01 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_12 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_05 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_11 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_04 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_07 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_03 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_02 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_08 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_10 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pb_07_09 = new RenraDex.Grammar.UserControls.Button.PanelButton();
            this.pnlLevel2.SuspendLayout();
            this.pnlLevel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_01_all
            // 
            this.pb_01_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_all.BackgroundImage")));
            this.pb_01_all.BackGroundImg_Enter = null;
            this.pb_01_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_all.BackGroundImg_Leave")));
            this.pb_01_all.Location = new System.Drawing.Point(141, 157);
            this.pb_01_all.Name = "pb_01_all";
            this.pb_01_all.ShowSize = false;
            this.pb_01_all.Size = new System.Drawing.Size(75, 28);
            this.pb_01_all.TabIndex = 0;
            this.pb_01_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_01
            // 
            this.pb_01_01.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_01.BackgroundImage")));
            this.pb_01_01.BackGroundImg_Enter = null;
            this.pb_01_01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_01.BackGroundImg_Leave")));
            this.pb_01_01.Location = new System.Drawing.Point(226, 121);
            this.pb_01_01.Name = "pb_01_01";
            this.pb_01_01.ShowSize = false;
            this.pb_01_01.Size = new System.Drawing.Size(75, 28);
            this.pb_01_01.TabIndex = 1;
            this.pb_01_01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_02
            // 
            this.pb_01_02.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_02.BackgroundImage")));
            this.pb_01_02.BackGroundImg_Enter = null;
            this.pb_01_02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_02.BackGroundImg_Leave")));
            this.pb_01_02.Location = new System.Drawing.Point(314, 121);
            this.pb_01_02.Name = "pb_01_02";
            this.pb_01_02.ShowSize = false;
            this.pb_01_02.Size = new System.Drawing.Size(75, 28);
            this.pb_01_02.TabIndex = 2;
            this.pb_01_02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_03
            // 
            this.pb_01_03.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_03.BackgroundImage")));
            this.pb_01_03.BackGroundImg_Enter = null;
            this.pb_01_03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_03.BackGroundImg_Leave")));
            this.pb_01_03.Location = new System.Drawing.Point(402, 121);
            this.pb_01_03.Name = "pb_01_03";
            this.pb_01_03.ShowSize = false;
            this.pb_01_03.Size = new System.Drawing.Size(75, 28);
            this.pb_01_03.TabIndex = 3;
            this.pb_01_03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_04
            // 
            this.pb_01_04.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_04.BackgroundImage")));
            this.pb_01_04.BackGroundImg_Enter = null;
            this.pb_01_04.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_04.BackGroundImg_Leave")));
            this.pb_01_04.Location = new System.Drawing.Point(490, 121);
            this.pb_01_04.Name = "pb_01_04";
            this.pb_01_04.ShowSize = false;
            this.pb_01_04.Size = new System.Drawing.Size(75, 28);
            this.pb_01_04.TabIndex = 4;
            this.pb_01_04.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_05
            // 
            this.pb_01_05.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_05.BackgroundImage")));
            this.pb_01_05.BackGroundImg_Enter = null;
            this.pb_01_05.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_05.BackGroundImg_Leave")));
            this.pb_01_05.Location = new System.Drawing.Point(578, 121);
            this.pb_01_05.Name = "pb_01_05";
            this.pb_01_05.ShowSize = false;
            this.pb_01_05.Size = new System.Drawing.Size(75, 28);
            this.pb_01_05.TabIndex = 5;
            this.pb_01_05.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_06
            // 
            this.pb_01_06.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_06.BackgroundImage")));
            this.pb_01_06.BackGroundImg_Enter = null;
            this.pb_01_06.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_06.BackGroundImg_Leave")));
            this.pb_01_06.Location = new System.Drawing.Point(666, 121);
            this.pb_01_06.Name = "pb_01_06";
            this.pb_01_06.ShowSize = false;
            this.pb_01_06.Size = new System.Drawing.Size(75, 28);
            this.pb_01_06.TabIndex = 6;
            this.pb_01_06.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_07
            // 
            this.pb_01_07.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_07.BackgroundImage")));
            this.pb_01_07.BackGroundImg_Enter = null;
            this.pb_01_07.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_07.BackGroundImg_Leave")));
            this.pb_01_07.Location = new System.Drawing.Point(226, 157);
            this.pb_01_07.Name = "pb_01_07";
            this.pb_01_07.ShowSize = false;
            this.pb_01_07.Size = new System.Drawing.Size(75, 28);
            this.pb_01_07.TabIndex = 7;
            this.pb_01_07.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_08
            // 
            this.pb_01_08.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_08.BackgroundImage")));
            this.pb_01_08.BackGroundImg_Enter = null;
            this.pb_01_08.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_08.BackGroundImg_Leave")));
            this.pb_01_08.Location = new System.Drawing.Point(314, 157);
            this.pb_01_08.Name = "pb_01_08";
            this.pb_01_08.ShowSize = false;
            this.pb_01_08.Size = new System.Drawing.Size(75, 28);
            this.pb_01_08.TabIndex = 8;
            this.pb_01_08.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_09
            // 
            this.pb_01_09.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_09.BackgroundImage")));
            this.pb_01_09.BackGroundImg_Enter = null;
            this.pb_01_09.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_09.BackGroundImg_Leave")));
            this.pb_01_09.Location = new System.Drawing.Point(402, 157);
            this.pb_01_09.Name = "pb_01_09";
            this.pb_01_09.ShowSize = false;
            this.pb_01_09.Size = new System.Drawing.Size(75, 28);
            this.pb_01_09.TabIndex = 9;
            this.pb_01_09.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_10
            // 
            this.pb_01_10.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_10.BackgroundImage")));
            this.pb_01_10.BackGroundImg_Enter = null;
            this.pb_01_10.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_10.BackGroundImg_Leave")));
            this.pb_01_10.Location = new System.Drawing.Point(490, 157);
            this.pb_01_10.Name = "pb_01_10";
            this.pb_01_10.ShowSize = false;
            this.pb_01_10.Size = new System.Drawing.Size(75, 28);
            this.pb_01_10.TabIndex = 10;
            this.pb_01_10.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_11
            // 
            this.pb_01_11.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_11.BackgroundImage")));
            this.pb_01_11.BackGroundImg_Enter = null;
            this.pb_01_11.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_11.BackGroundImg_Leave")));
            this.pb_01_11.Location = new System.Drawing.Point(578, 157);
            this.pb_01_11.Name = "pb_01_11";
            this.pb_01_11.ShowSize = false;
            this.pb_01_11.Size = new System.Drawing.Size(75, 28);
            this.pb_01_11.TabIndex = 11;
            this.pb_01_11.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_12
            // 
            this.pb_01_12.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_12.BackgroundImage")));
            this.pb_01_12.BackGroundImg_Enter = null;
            this.pb_01_12.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_12.BackGroundImg_Leave")));
            this.pb_01_12.Location = new System.Drawing.Point(666, 157);
            this.pb_01_12.Name = "pb_01_12";
            this.pb_01_12.ShowSize = false;
            this.pb_01_12.Size = new System.Drawing.Size(75, 28);
            this.pb_01_12.TabIndex = 12;
            this.pb_01_12.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_01_APP
            // 
            this.pb_01_APP.BackColor = System.Drawing.Color.Transparent;
            this.pb_01_APP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_01_APP.BackgroundImage")));
            this.pb_01_APP.BackGroundImg_Enter = null;
            this.pb_01_APP.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_01_APP.BackGroundImg_Leave")));
            this.pb_01_APP.Location = new System.Drawing.Point(226, 192);
            this.pb_01_APP.Name = "pb_01_APP";
            this.pb_01_APP.ShowSize = false;
            this.pb_01_APP.Size = new System.Drawing.Size(75, 28);
            this.pb_01_APP.TabIndex = 13;
            this.pb_01_APP.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_02_all
            // 
            this.pb_02_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_02_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_02_all.BackgroundImage")));
            this.pb_02_all.BackGroundImg_Enter = null;
            this.pb_02_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_02_all.BackGroundImg_Leave")));
            this.pb_02_all.Location = new System.Drawing.Point(402, 232);
            this.pb_02_all.Name = "pb_02_all";
            this.pb_02_all.ShowSize = false;
            this.pb_02_all.Size = new System.Drawing.Size(75, 28);
            this.pb_02_all.TabIndex = 14;
            this.pb_02_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_03_all
            // 
            this.pb_03_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_03_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_03_all.BackgroundImage")));
            this.pb_03_all.BackGroundImg_Enter = null;
            this.pb_03_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_03_all.BackGroundImg_Leave")));
            this.pb_03_all.Location = new System.Drawing.Point(402, 267);
            this.pb_03_all.Name = "pb_03_all";
            this.pb_03_all.ShowSize = false;
            this.pb_03_all.Size = new System.Drawing.Size(75, 28);
            this.pb_03_all.TabIndex = 15;
            this.pb_03_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_all
            // 
            this.pb_06_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_all.BackgroundImage")));
            this.pb_06_all.BackGroundImg_Enter = null;
            this.pb_06_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_all.BackGroundImg_Leave")));
            this.pb_06_all.Location = new System.Drawing.Point(141, 435);
            this.pb_06_all.Name = "pb_06_all";
            this.pb_06_all.ShowSize = false;
            this.pb_06_all.Size = new System.Drawing.Size(75, 28);
            this.pb_06_all.TabIndex = 17;
            this.pb_06_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_all
            // 
            this.pb_05_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_all.BackgroundImage")));
            this.pb_05_all.BackGroundImg_Enter = null;
            this.pb_05_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_all.BackGroundImg_Leave")));
            this.pb_05_all.Location = new System.Drawing.Point(141, 358);
            this.pb_05_all.Name = "pb_05_all";
            this.pb_05_all.ShowSize = false;
            this.pb_05_all.Size = new System.Drawing.Size(75, 28);
            this.pb_05_all.TabIndex = 16;
            this.pb_05_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_all
            // 
            this.pb_07_all.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_all.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_all.BackgroundImage")));
            this.pb_07_all.BackGroundImg_Enter = null;
            this.pb_07_all.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_all.BackGroundImg_Leave")));
            this.pb_07_all.Location = new System.Drawing.Point(402, 491);
            this.pb_07_all.Name = "pb_07_all";
            this.pb_07_all.ShowSize = false;
            this.pb_07_all.Size = new System.Drawing.Size(75, 28);
            this.pb_07_all.TabIndex = 17;
            this.pb_07_all.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_04_01
            // 
            this.pb_04_01.BackColor = System.Drawing.Color.Transparent;
            this.pb_04_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_04_01.BackgroundImage")));
            this.pb_04_01.BackGroundImg_Enter = null;
            this.pb_04_01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_04_01.BackGroundImg_Leave")));
            this.pb_04_01.Location = new System.Drawing.Point(246, 305);
            this.pb_04_01.Name = "pb_04_01";
            this.pb_04_01.ShowSize = false;
            this.pb_04_01.Size = new System.Drawing.Size(75, 28);
            this.pb_04_01.TabIndex = 18;
            this.pb_04_01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_04_02
            // 
            this.pb_04_02.BackColor = System.Drawing.Color.Transparent;
            this.pb_04_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_04_02.BackgroundImage")));
            this.pb_04_02.BackGroundImg_Enter = null;
            this.pb_04_02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_04_02.BackGroundImg_Leave")));
            this.pb_04_02.Location = new System.Drawing.Point(553, 305);
            this.pb_04_02.Name = "pb_04_02";
            this.pb_04_02.ShowSize = false;
            this.pb_04_02.Size = new System.Drawing.Size(88, 28);
            this.pb_04_02.TabIndex = 18;
            this.pb_04_02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pnlLevel2
            // 
            this.pnlLevel2.BackColor = System.Drawing.Color.Transparent;
            this.pnlLevel2.Controls.Add(this.pb_06_12);
            this.pnlLevel2.Controls.Add(this.pb_06_11);
            this.pnlLevel2.Controls.Add(this.pb_06_10);
            this.pnlLevel2.Controls.Add(this.pb_06_09);
            this.pnlLevel2.Controls.Add(this.pb_06_08);
            this.pnlLevel2.Controls.Add(this.pb_06_07);
            this.pnlLevel2.Controls.Add(this.pb_06_06);
            this.pnlLevel2.Controls.Add(this.pb_06_05);
            this.pnlLevel2.Controls.Add(this.pb_06_04);
            this.pnlLevel2.Controls.Add(this.pb_06_03);
            this.pnlLevel2.Controls.Add(this.pb_06_02);
            this.pnlLevel2.Controls.Add(this.pb_06_01);
            this.pnlLevel2.Location = new System.Drawing.Point(222, 413);
            this.pnlLevel2.Name = "pnlLevel2";
            this.pnlLevel2.Size = new System.Drawing.Size(527, 72);
            this.pnlLevel2.TabIndex = 45;
            // 
            // pb_05_01
            // 
            this.pb_05_01.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_01.BackgroundImage")));
            this.pb_05_01.BackGroundImg_Enter = null;
            this.pb_05_01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_01.BackGroundImg_Leave")));
            this.pb_05_01.Location = new System.Drawing.Point(226, 343);
            this.pb_05_01.Name = "pb_05_01";
            this.pb_05_01.ShowSize = false;
            this.pb_05_01.Size = new System.Drawing.Size(75, 28);
            this.pb_05_01.TabIndex = 18;
            this.pb_05_01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_02
            // 
            this.pb_05_02.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_02.BackgroundImage")));
            this.pb_05_02.BackGroundImg_Enter = null;
            this.pb_05_02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_02.BackGroundImg_Leave")));
            this.pb_05_02.Location = new System.Drawing.Point(314, 343);
            this.pb_05_02.Name = "pb_05_02";
            this.pb_05_02.ShowSize = false;
            this.pb_05_02.Size = new System.Drawing.Size(75, 28);
            this.pb_05_02.TabIndex = 19;
            this.pb_05_02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_03
            // 
            this.pb_05_03.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_03.BackgroundImage")));
            this.pb_05_03.BackGroundImg_Enter = null;
            this.pb_05_03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_03.BackGroundImg_Leave")));
            this.pb_05_03.Location = new System.Drawing.Point(402, 343);
            this.pb_05_03.Name = "pb_05_03";
            this.pb_05_03.ShowSize = false;
            this.pb_05_03.Size = new System.Drawing.Size(75, 28);
            this.pb_05_03.TabIndex = 20;
            this.pb_05_03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_04
            // 
            this.pb_05_04.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_04.BackgroundImage")));
            this.pb_05_04.BackGroundImg_Enter = null;
            this.pb_05_04.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_04.BackGroundImg_Leave")));
            this.pb_05_04.Location = new System.Drawing.Point(490, 343);
            this.pb_05_04.Name = "pb_05_04";
            this.pb_05_04.ShowSize = false;
            this.pb_05_04.Size = new System.Drawing.Size(75, 28);
            this.pb_05_04.TabIndex = 21;
            this.pb_05_04.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_05
            // 
            this.pb_05_05.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_05.BackgroundImage")));
            this.pb_05_05.BackGroundImg_Enter = null;
            this.pb_05_05.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_05.BackGroundImg_Leave")));
            this.pb_05_05.Location = new System.Drawing.Point(578, 343);
            this.pb_05_05.Name = "pb_05_05";
            this.pb_05_05.ShowSize = false;
            this.pb_05_05.Size = new System.Drawing.Size(75, 28);
            this.pb_05_05.TabIndex = 22;
            this.pb_05_05.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_06
            // 
            this.pb_05_06.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_06.BackgroundImage")));
            this.pb_05_06.BackGroundImg_Enter = null;
            this.pb_05_06.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_06.BackGroundImg_Leave")));
            this.pb_05_06.Location = new System.Drawing.Point(666, 343);
            this.pb_05_06.Name = "pb_05_06";
            this.pb_05_06.ShowSize = false;
            this.pb_05_06.Size = new System.Drawing.Size(75, 28);
            this.pb_05_06.TabIndex = 23;
            this.pb_05_06.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_07
            // 
            this.pb_05_07.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_07.BackgroundImage")));
            this.pb_05_07.BackGroundImg_Enter = null;
            this.pb_05_07.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_07.BackGroundImg_Leave")));
            this.pb_05_07.Location = new System.Drawing.Point(226, 379);
            this.pb_05_07.Name = "pb_05_07";
            this.pb_05_07.ShowSize = false;
            this.pb_05_07.Size = new System.Drawing.Size(75, 28);
            this.pb_05_07.TabIndex = 24;
            this.pb_05_07.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_08
            // 
            this.pb_05_08.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_08.BackgroundImage")));
            this.pb_05_08.BackGroundImg_Enter = null;
            this.pb_05_08.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_08.BackGroundImg_Leave")));
            this.pb_05_08.Location = new System.Drawing.Point(314, 379);
            this.pb_05_08.Name = "pb_05_08";
            this.pb_05_08.ShowSize = false;
            this.pb_05_08.Size = new System.Drawing.Size(75, 28);
            this.pb_05_08.TabIndex = 25;
            this.pb_05_08.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_09
            // 
            this.pb_05_09.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_09.BackgroundImage")));
            this.pb_05_09.BackGroundImg_Enter = null;
            this.pb_05_09.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_09.BackGroundImg_Leave")));
            this.pb_05_09.Location = new System.Drawing.Point(402, 379);
            this.pb_05_09.Name = "pb_05_09";
            this.pb_05_09.ShowSize = false;
            this.pb_05_09.Size = new System.Drawing.Size(75, 28);
            this.pb_05_09.TabIndex = 26;
            this.pb_05_09.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_10
            // 
            this.pb_05_10.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_10.BackgroundImage")));
            this.pb_05_10.BackGroundImg_Enter = null;
            this.pb_05_10.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_10.BackGroundImg_Leave")));
            this.pb_05_10.Location = new System.Drawing.Point(490, 379);
            this.pb_05_10.Name = "pb_05_10";
            this.pb_05_10.ShowSize = false;
            this.pb_05_10.Size = new System.Drawing.Size(75, 28);
            this.pb_05_10.TabIndex = 27;
            this.pb_05_10.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_11
            // 
            this.pb_05_11.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_11.BackgroundImage")));
            this.pb_05_11.BackGroundImg_Enter = null;
            this.pb_05_11.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_11.BackGroundImg_Leave")));
            this.pb_05_11.Location = new System.Drawing.Point(578, 379);
            this.pb_05_11.Name = "pb_05_11";
            this.pb_05_11.ShowSize = false;
            this.pb_05_11.Size = new System.Drawing.Size(75, 28);
            this.pb_05_11.TabIndex = 28;
            this.pb_05_11.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_05_12
            // 
            this.pb_05_12.BackColor = System.Drawing.Color.Transparent;
            this.pb_05_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_05_12.BackgroundImage")));
            this.pb_05_12.BackGroundImg_Enter = null;
            this.pb_05_12.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_05_12.BackGroundImg_Leave")));
            this.pb_05_12.Location = new System.Drawing.Point(666, 379);
            this.pb_05_12.Name = "pb_05_12";
            this.pb_05_12.ShowSize = false;
            this.pb_05_12.Size = new System.Drawing.Size(75, 28);
            this.pb_05_12.TabIndex = 29;
            this.pb_05_12.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_12
            // 
            this.pb_06_12.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_12.BackgroundImage")));
            this.pb_06_12.BackGroundImg_Enter = null;
            this.pb_06_12.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_12.BackGroundImg_Leave")));
            this.pb_06_12.Location = new System.Drawing.Point(443, 39);
            this.pb_06_12.Name = "pb_06_12";
            this.pb_06_12.ShowSize = false;
            this.pb_06_12.Size = new System.Drawing.Size(75, 28);
            this.pb_06_12.TabIndex = 53;
            this.pb_06_12.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_12.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_11
            // 
            this.pb_06_11.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_11.BackgroundImage")));
            this.pb_06_11.BackGroundImg_Enter = null;
            this.pb_06_11.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_11.BackGroundImg_Leave")));
            this.pb_06_11.Location = new System.Drawing.Point(355, 39);
            this.pb_06_11.Name = "pb_06_11";
            this.pb_06_11.ShowSize = false;
            this.pb_06_11.Size = new System.Drawing.Size(75, 28);
            this.pb_06_11.TabIndex = 52;
            this.pb_06_11.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_11.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_10
            // 
            this.pb_06_10.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_10.BackgroundImage")));
            this.pb_06_10.BackGroundImg_Enter = null;
            this.pb_06_10.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_10.BackGroundImg_Leave")));
            this.pb_06_10.Location = new System.Drawing.Point(267, 39);
            this.pb_06_10.Name = "pb_06_10";
            this.pb_06_10.ShowSize = false;
            this.pb_06_10.Size = new System.Drawing.Size(75, 28);
            this.pb_06_10.TabIndex = 51;
            this.pb_06_10.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_10.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_09
            // 
            this.pb_06_09.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_09.BackgroundImage")));
            this.pb_06_09.BackGroundImg_Enter = null;
            this.pb_06_09.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_09.BackGroundImg_Leave")));
            this.pb_06_09.Location = new System.Drawing.Point(179, 39);
            this.pb_06_09.Name = "pb_06_09";
            this.pb_06_09.ShowSize = false;
            this.pb_06_09.Size = new System.Drawing.Size(75, 28);
            this.pb_06_09.TabIndex = 50;
            this.pb_06_09.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_09.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_08
            // 
            this.pb_06_08.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_08.BackgroundImage")));
            this.pb_06_08.BackGroundImg_Enter = null;
            this.pb_06_08.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_08.BackGroundImg_Leave")));
            this.pb_06_08.Location = new System.Drawing.Point(91, 39);
            this.pb_06_08.Name = "pb_06_08";
            this.pb_06_08.ShowSize = false;
            this.pb_06_08.Size = new System.Drawing.Size(75, 28);
            this.pb_06_08.TabIndex = 49;
            this.pb_06_08.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_08.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_07
            // 
            this.pb_06_07.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_07.BackgroundImage")));
            this.pb_06_07.BackGroundImg_Enter = null;
            this.pb_06_07.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_07.BackGroundImg_Leave")));
            this.pb_06_07.Location = new System.Drawing.Point(3, 39);
            this.pb_06_07.Name = "pb_06_07";
            this.pb_06_07.ShowSize = false;
            this.pb_06_07.Size = new System.Drawing.Size(75, 28);
            this.pb_06_07.TabIndex = 48;
            this.pb_06_07.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_07.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_06
            // 
            this.pb_06_06.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_06.BackgroundImage")));
            this.pb_06_06.BackGroundImg_Enter = null;
            this.pb_06_06.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_06.BackGroundImg_Leave")));
            this.pb_06_06.Location = new System.Drawing.Point(443, 3);
            this.pb_06_06.Name = "pb_06_06";
            this.pb_06_06.ShowSize = false;
            this.pb_06_06.Size = new System.Drawing.Size(75, 28);
            this.pb_06_06.TabIndex = 47;
            this.pb_06_06.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_05
            // 
            this.pb_06_05.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_05.BackgroundImage")));
            this.pb_06_05.BackGroundImg_Enter = null;
            this.pb_06_05.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_05.BackGroundImg_Leave")));
            this.pb_06_05.Location = new System.Drawing.Point(355, 3);
            this.pb_06_05.Name = "pb_06_05";
            this.pb_06_05.ShowSize = false;
            this.pb_06_05.Size = new System.Drawing.Size(75, 28);
            this.pb_06_05.TabIndex = 46;
            this.pb_06_05.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_05.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_04
            // 
            this.pb_06_04.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_04.BackgroundImage")));
            this.pb_06_04.BackGroundImg_Enter = null;
            this.pb_06_04.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_04.BackGroundImg_Leave")));
            this.pb_06_04.Location = new System.Drawing.Point(267, 3);
            this.pb_06_04.Name = "pb_06_04";
            this.pb_06_04.ShowSize = false;
            this.pb_06_04.Size = new System.Drawing.Size(75, 28);
            this.pb_06_04.TabIndex = 45;
            this.pb_06_04.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_04.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_03
            // 
            this.pb_06_03.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_03.BackgroundImage")));
            this.pb_06_03.BackGroundImg_Enter = null;
            this.pb_06_03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_03.BackGroundImg_Leave")));
            this.pb_06_03.Location = new System.Drawing.Point(179, 3);
            this.pb_06_03.Name = "pb_06_03";
            this.pb_06_03.ShowSize = false;
            this.pb_06_03.Size = new System.Drawing.Size(75, 28);
            this.pb_06_03.TabIndex = 44;
            this.pb_06_03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_03.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_02
            // 
            this.pb_06_02.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_02.BackgroundImage")));
            this.pb_06_02.BackGroundImg_Enter = null;
            this.pb_06_02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_02.BackGroundImg_Leave")));
            this.pb_06_02.Location = new System.Drawing.Point(91, 3);
            this.pb_06_02.Name = "pb_06_02";
            this.pb_06_02.ShowSize = false;
            this.pb_06_02.Size = new System.Drawing.Size(75, 28);
            this.pb_06_02.TabIndex = 43;
            this.pb_06_02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            this.pb_06_02.Click += new System.EventHandler(this.OpenFile_Click_PanelButton);
            // 
            // pb_06_01
            // 
            this.pb_06_01.BackColor = System.Drawing.Color.Transparent;
            this.pb_06_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_06_01.BackgroundImage")));
            this.pb_06_01.BackGroundImg_Enter = null;
            this.pb_06_01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_06_01.BackGroundImg_Leave")));
            this.pb_06_01.Location = new System.Drawing.Point(3, 3);
            this.pb_06_01.Name = "pb_06_01";
            this.pb_06_01.ShowSize = false;
            this.pb_06_01.Size = new System.Drawing.Size(75, 28);
            this.pb_06_01.TabIndex = 42;
            this.pb_06_01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pnlLevel1
            // 
            this.pnlLevel1.BackColor = System.Drawing.Color.Transparent;
            this.pnlLevel1.Controls.Add(this.pb_07_06);
            this.pnlLevel1.Controls.Add(this.pb_07_01);
            this.pnlLevel1.Controls.Add(this.pb_07_12);
            this.pnlLevel1.Controls.Add(this.pb_07_05);
            this.pnlLevel1.Controls.Add(this.pb_07_11);
            this.pnlLevel1.Controls.Add(this.pb_07_04);
            this.pnlLevel1.Controls.Add(this.pb_07_07);
            this.pnlLevel1.Controls.Add(this.pb_07_03);
            this.pnlLevel1.Controls.Add(this.pb_07_02);
            this.pnlLevel1.Controls.Add(this.pb_07_08);
            this.pnlLevel1.Controls.Add(this.pb_07_10);
            this.pnlLevel1.Controls.Add(this.pb_07_09);
            this.pnlLevel1.Location = new System.Drawing.Point(222, 413);
            this.pnlLevel1.Name = "pnlLevel1";
            this.pnlLevel1.Size = new System.Drawing.Size(527, 74);
            this.pnlLevel1.TabIndex = 54;
            // 
            // pb_07_06
            // 
            this.pb_07_06.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_06.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_06.BackgroundImage")));
            this.pb_07_06.BackGroundImg_Enter = null;
            this.pb_07_06.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_06.BackGroundImg_Leave")));
            this.pb_07_06.Location = new System.Drawing.Point(443, 3);
            this.pb_07_06.Name = "pb_07_06";
            this.pb_07_06.ShowSize = false;
            this.pb_07_06.Size = new System.Drawing.Size(75, 28);
            this.pb_07_06.TabIndex = 80;
            this.pb_07_06.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_01
            // 
            this.pb_07_01.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_01.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_01.BackgroundImage")));
            this.pb_07_01.BackGroundImg_Enter = null;
            this.pb_07_01.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_01.BackGroundImg_Leave")));
            this.pb_07_01.Location = new System.Drawing.Point(3, 3);
            this.pb_07_01.Name = "pb_07_01";
            this.pb_07_01.ShowSize = false;
            this.pb_07_01.Size = new System.Drawing.Size(75, 28);
            this.pb_07_01.TabIndex = 79;
            this.pb_07_01.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_12
            // 
            this.pb_07_12.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_12.BackgroundImage")));
            this.pb_07_12.BackGroundImg_Enter = null;
            this.pb_07_12.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_12.BackGroundImg_Leave")));
            this.pb_07_12.Location = new System.Drawing.Point(443, 37);
            this.pb_07_12.Name = "pb_07_12";
            this.pb_07_12.ShowSize = false;
            this.pb_07_12.Size = new System.Drawing.Size(75, 28);
            this.pb_07_12.TabIndex = 72;
            this.pb_07_12.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_05
            // 
            this.pb_07_05.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_05.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_05.BackgroundImage")));
            this.pb_07_05.BackGroundImg_Enter = null;
            this.pb_07_05.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_05.BackGroundImg_Leave")));
            this.pb_07_05.Location = new System.Drawing.Point(355, 3);
            this.pb_07_05.Name = "pb_07_05";
            this.pb_07_05.ShowSize = false;
            this.pb_07_05.Size = new System.Drawing.Size(75, 28);
            this.pb_07_05.TabIndex = 73;
            this.pb_07_05.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_11
            // 
            this.pb_07_11.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_11.BackgroundImage")));
            this.pb_07_11.BackGroundImg_Enter = null;
            this.pb_07_11.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_11.BackGroundImg_Leave")));
            this.pb_07_11.Location = new System.Drawing.Point(355, 37);
            this.pb_07_11.Name = "pb_07_11";
            this.pb_07_11.ShowSize = false;
            this.pb_07_11.Size = new System.Drawing.Size(75, 28);
            this.pb_07_11.TabIndex = 74;
            this.pb_07_11.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_04
            // 
            this.pb_07_04.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_04.BackgroundImage")));
            this.pb_07_04.BackGroundImg_Enter = null;
            this.pb_07_04.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_04.BackGroundImg_Leave")));
            this.pb_07_04.Location = new System.Drawing.Point(267, 3);
            this.pb_07_04.Name = "pb_07_04";
            this.pb_07_04.ShowSize = false;
            this.pb_07_04.Size = new System.Drawing.Size(75, 28);
            this.pb_07_04.TabIndex = 75;
            this.pb_07_04.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_07
            // 
            this.pb_07_07.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_07.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_07.BackgroundImage")));
            this.pb_07_07.BackGroundImg_Enter = null;
            this.pb_07_07.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_07.BackGroundImg_Leave")));
            this.pb_07_07.Location = new System.Drawing.Point(3, 37);
            this.pb_07_07.Name = "pb_07_07";
            this.pb_07_07.ShowSize = false;
            this.pb_07_07.Size = new System.Drawing.Size(75, 28);
            this.pb_07_07.TabIndex = 76;
            this.pb_07_07.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_03
            // 
            this.pb_07_03.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_03.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_03.BackgroundImage")));
            this.pb_07_03.BackGroundImg_Enter = null;
            this.pb_07_03.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_03.BackGroundImg_Leave")));
            this.pb_07_03.Location = new System.Drawing.Point(179, 3);
            this.pb_07_03.Name = "pb_07_03";
            this.pb_07_03.ShowSize = false;
            this.pb_07_03.Size = new System.Drawing.Size(75, 28);
            this.pb_07_03.TabIndex = 77;
            this.pb_07_03.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_02
            // 
            this.pb_07_02.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_02.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_02.BackgroundImage")));
            this.pb_07_02.BackGroundImg_Enter = null;
            this.pb_07_02.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_02.BackGroundImg_Leave")));
            this.pb_07_02.Location = new System.Drawing.Point(91, 3);
            this.pb_07_02.Name = "pb_07_02";
            this.pb_07_02.ShowSize = false;
            this.pb_07_02.Size = new System.Drawing.Size(75, 28);
            this.pb_07_02.TabIndex = 78;
            this.pb_07_02.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_08
            // 
            this.pb_07_08.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_08.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_08.BackgroundImage")));
            this.pb_07_08.BackGroundImg_Enter = null;
            this.pb_07_08.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_08.BackGroundImg_Leave")));
            this.pb_07_08.Location = new System.Drawing.Point(91, 37);
            this.pb_07_08.Name = "pb_07_08";
            this.pb_07_08.ShowSize = false;
            this.pb_07_08.Size = new System.Drawing.Size(75, 28);
            this.pb_07_08.TabIndex = 71;
            this.pb_07_08.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_10
            // 
            this.pb_07_10.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_10.BackgroundImage")));
            this.pb_07_10.BackGroundImg_Enter = null;
            this.pb_07_10.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_10.BackGroundImg_Leave")));
            this.pb_07_10.Location = new System.Drawing.Point(267, 37);
            this.pb_07_10.Name = "pb_07_10";
            this.pb_07_10.ShowSize = false;
            this.pb_07_10.Size = new System.Drawing.Size(75, 28);
            this.pb_07_10.TabIndex = 70;
            this.pb_07_10.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // pb_07_09
            // 
            this.pb_07_09.BackColor = System.Drawing.Color.Transparent;
            this.pb_07_09.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_07_09.BackgroundImage")));
            this.pb_07_09.BackGroundImg_Enter = null;
            this.pb_07_09.BackGroundImg_Leave = ((System.Drawing.Bitmap)(resources.GetObject("pb_07_09.BackGroundImg_Leave")));
            this.pb_07_09.Location = new System.Drawing.Point(179, 37);
            this.pb_07_09.Name = "pb_07_09";
            this.pb_07_09.ShowSize = false;
            this.pb_07_09.Size = new System.Drawing.Size(75, 28);
            this.pb_07_09.TabIndex = 69;
            this.pb_07_09.Click_PanelButton += new RenraDex.Grammar.UserControls.Button.PanelButton.UCS_BtnClick(this.OpenFile_Click_PanelButton);
            // 
            // TeacherData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(778, 571);
            this.Controls.Add(this.pb_05_12);
            this.Controls.Add(this.pb_05_11);
            this.Controls.Add(this.pb_05_10);
            this.Controls.Add(this.pb_05_09);
            this.Controls.Add(this.pb_05_08);
            this.Controls.Add(this.pb_05_07);
            this.Controls.Add(this.pb_05_06);
            this.Controls.Add(this.pb_05_05);
            this.Controls.Add(this.pb_05_04);
            this.Controls.Add(this.pb_05_03);
            this.Controls.Add(this.pb_05_02);
            this.Controls.Add(this.pb_04_02);
            this.Controls.Add(this.pb_04_01);
            this.Controls.Add(this.pb_05_01);
            this.Controls.Add(this.pb_07_all);
            this.Controls.Add(this.pb_06_all);
            this.Controls.Add(this.pb_05_all);
            this.Controls.Add(this.pb_03_all);
            this.Controls.Add(this.pb_02_all);
            this.Controls.Add(this.pb_01_APP);
            this.Controls.Add(this.pb_01_12);
            this.Controls.Add(this.pb_01_11);
            this.Controls.Add(this.pb_01_10);
            this.Controls.Add(this.pb_01_09);
            this.Controls.Add(this.pb_01_08);
            this.Controls.Add(this.pb_01_07);
            this.Controls.Add(this.pb_01_06);
            this.Controls.Add(this.pb_01_05);
            this.Controls.Add(this.pb_01_04);
            this.Controls.Add(this.pb_01_03);
            this.Controls.Add(this.pb_01_02);
            this.Controls.Add(this.pb_01_01);
            this.Controls.Add(this.pb_01_all);
            this.Controls.Add(this.pnlLevel1);
            this.Controls.Add(this.pnlLevel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TeacherData";
            this.Text = "TeacherData";
            this.Load += new System.EventHandler(this.TeacherData_Load);
            this.pnlLevel2.ResumeLayout(false);
            this.pnlLevel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_01;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_02;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_03;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_04;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_05;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_06;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_07;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_08;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_09;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_10;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_11;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_12;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_01_APP;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_02_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_03_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_all;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_04_01;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_04_02;
        private System.Windows.Forms.Panel pnlLevel2;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_12;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_11;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_10;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_09;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_08;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_07;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_06;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_05;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_04;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_03;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_02;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_06_01;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_01;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_02;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_03;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_04;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_05;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_06;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_07;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_08;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_09;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_10;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_11;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_05_12;
        private System.Windows.Forms.Panel pnlLevel1;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_06;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_01;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_12;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_05;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_11;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_04;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_07;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_03;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_02;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_08;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_10;
        private RenraDex.Grammar.UserControls.Button.PanelButton pb_07_09;
    }
}
