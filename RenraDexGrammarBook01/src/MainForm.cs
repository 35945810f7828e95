/*
 * Shows one body screen at a time in a fill-docked panel under the menu bar, and every switch goes
 * through ShowBody, which Base_Body.FormChange also reaches by walking up its parents. The menus
 * talk to popups through static fields on QuestionSelect: the paper popup sets MyPaperNameDialogOK
 * and the exit popup sets Exit. Every close, including the Exit menu, passes through FormClosing,
 * where the exit popup decides whether the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RenraDex.Common.BaseForm;
using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01.Body;
using RenraDex.Grammar.Book01.PopUp;

namespace RenraDex.Grammar.Book01
{
    /// <summary>
    /// 메인 창: 화면(Base_Body)을 하나씩 보여 주고, 처음 화면 / 내 시험지 / 종료 메뉴를 둔다.
    /// </summary>
    public class MainForm : Form
    {
        CommonFunction cf = new CommonFunction();
        MenuStrip mnuMain;
        Panel pnlBody;
        Base_Body body;

        public MainForm()
        {
            mnuMain = new MenuStrip();
            mnuMain.Items.Add("처음 화면", null, mnuHome_Click);
            mnuMain.Items.Add("내 시험지", null, mnuMyPaper_Click);
            mnuMain.Items.Add("종료", null, mnuExit_Click);
            pnlBody = new Panel();
            pnlBody.Dock = DockStyle.Fill;
            this.Controls.Add(pnlBody);
            this.Controls.Add(mnuMain);
            this.MainMenuStrip = mnuMain;
            // The menu's own height is added so the body panel below it keeps a 1021 by 625 area.
            this.ClientSize = new Size(1021, 625 + mnuMain.Height);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = cf.ProgramTitle;
            this.Load += MainForm_Load;
            this.FormClosing += MainForm_FormClosing;
        }

        /// <summary>
        /// 보이는 화면을 form 으로 바꾸고 포커스를 준다 (화면들은 Enter 에서 내용을 읽는다).
        /// </summary>
        public void ShowBody(Base_Body form, string menuName)
        {
            Base_Body old = body;
            body = form;
            // A Form can be added to a panel only once TopLevel is false, and the border is
            // dropped so the screen looks like part of this window.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Location = new Point(0, 0);
            pnlBody.Controls.Add(form);
            form.Show();
            form.BringToFront();
            form.Select();
            // Select alone may raise no Enter for an embedded form, so EnsureEntered raises it if
            // it has not fired yet.
            form.EnsureEntered();
            this.Text = menuName == "" ? cf.ProgramTitle : cf.ProgramTitle + " - " + menuName;
            // The new screen is shown before the old one is removed, so the panel is never empty.
            // On the first call, from Load, old is null.
            if (old != null)
            {
                pnlBody.Controls.Remove(old);
                // 이전 화면의 이벤트 처리가 끝난 뒤에 정리한다.
                this.BeginInvoke(new Action(old.Dispose));
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            ShowBody(new Body_Home(), "");
        }

        /// <summary>
        /// 처음 화면: 새 시험지(이름 없음)로 시작한다.
        /// </summary>
        private void mnuHome_Click(object sender, EventArgs e)
        {
            QuestionSelect.MyPaperName = "";
            QuestionSelect.DB_PaperName = "";
            ShowBody(new Body_Home(), "");
        }

        private void mnuMyPaper_Click(object sender, EventArgs e)
        {
            MY_Paper frmPopup = new MY_Paper();
            frmPopup.ShowDialog(this);
            // Only the string "OK" opens the question screen. The literal goes first so that a
            // null field gives false instead of throwing.
            if ("OK".Equals(QuestionSelect.MyPaperNameDialogOK))
            {
                ShowBody(new Body_01_01_01_01(), QuestionSelect.QuestionRangeType == 3 ? "어휘" : "");
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ProgramExit frmPopup = new ProgramExit();
            frmPopup.ShowDialog(this);
            // The window stays open unless the exit popup left QuestionSelect.Exit true.
            e.Cancel = !QuestionSelect.Exit;
        }
    }
}
