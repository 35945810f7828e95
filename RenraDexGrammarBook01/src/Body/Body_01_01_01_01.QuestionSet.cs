/*
 * Builds and runs the question preview inside pnlHwpImg as thirty fixed slots, each with a number
 * image, a unit-name label, question and answer WebBrowser controls, and four buttons.
 * AddQuestionSetCtrl creates the controls once. Page scripts then report each document's height
 * through CallForm, and when the last used slot's answer reports, setWebBrowserShape stacks the
 * slots from the top with setQuestionXY. The buttons move a question up, down or to a chosen
 * number by rotating the parallel slot arrays in ChangeQuestionNo, or replace it, and each such
 * change clears QuestionSelect.IsPaperSave. QuestionSelect.QuestionCnt tells how many slots are in
 * use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using RenraDex.Common.Biz;

namespace RenraDex.Grammar.Book01.Body
{
    /// <summary>
    /// 문제 미리보기
    /// </summary>
    public partial class Body_01_01_01_01
    {
        private void AddQuestionSetCtrl()
        {
            pnlQuestionType3TitleImg = new Panel();
            pnlQuestionType3TitleImg.BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "preview_Word_Title.jpg"));
            pnlQuestionType3TitleImg.Name = "pnlWordTitle";
            pnlQuestionType3TitleImg.Parent = pnlHwpImg;
            pnlQuestionType3TitleImg.Size = new Size(300, 16);
            pnlQuestionType3TitleImg.Location = new Point(30, 20);
            pnlQuestionType3TitleImg.Visible = false;

            // All thirty slots are created up front, so every slot array must hold at least 30
            // entries.
            for (int i = 0; i < 30; i++)
            {
                Question_Number[i] = new PictureBox();
                Question_Number[i].Name = "HwpPrevNumber_" + i.ToString();
                Question_Number[i].Parent = this.pnlHwpImg;
                // Number images count from 1 with two digits, so slot 0 loads num01.gif and slot
                // 29 loads num30.gif.
                Question_Number[i].Load(System.IO.Path.Combine(cf.DIR_App_Img, "num" + (i + 1).ToString("D2") + ".gif"));
                Question_Number[i].SizeMode = PictureBoxSizeMode.AutoSize;

                Question_Unit_Name[i] = new Label();
                Question_Unit_Name[i].Name = "HwpPrevUnitName" + i.ToString();
                Question_Unit_Name[i].Parent = this.pnlHwpImg;
                Question_Unit_Name[i].ForeColor = Color.FromArgb(157, 110, 35, 1);
                Question_Unit_Name[i].Size = new Size(800, 24);

                Q_Browser[i] = new WebBrowser();
                Q_Browser[i].Parent = this.pnlHwpImg;
                Q_Browser[i].Name = "HwpQuestionBrowser_" + i.ToString();
                Q_Browser[i].Size = new Size(800, 100);
                // Each browser starts on a blank, emptied page until its preview HTML is loaded.
                Q_Browser[i].Navigate("about:blank");
                HtmlDocument doc1 = Q_Browser[i].Document;
                doc1.Write(string.Empty);
                Q_Browser[i].DocumentText = "";
                // Lets the page's script reach this form's public methods through window.external;
                // this is how CallForm receives the HTML heights.
                Q_Browser[i].ObjectForScripting = this; // WebBrowser 콨트롤에서 body 메서드 콜 가능해진다. (보안)

                A_Browser[i] = new WebBrowser();
                A_Browser[i].Parent = this.pnlHwpImg;
                A_Browser[i].Name = "HwpAnswerBrowser_" + i.ToString();
                A_Browser[i].Size = new Size(800, 100);
                A_Browser[i].Navigate("about:blank");
                HtmlDocument doc2 = A_Browser[i].Document;
                doc2.Write(string.Empty);
                A_Browser[i].DocumentText = "";
                A_Browser[i].ObjectForScripting = this; // WebBrowser 콨트롤에서 body 메서드 콜 가능해진다. (보안)

                // The four buttons stay bound to their slot and are never reordered, so the index
                // in a button's name always means the slot position, whatever question now sits
                // there.
                HwpPrevButton1[i] = new Button();
                // The click handlers parse back the index after the underscore, so
                // "HwpPrevButton1_7" gives slot 7.
                HwpPrevButton1[i].Name = "HwpPrevButton1_" + i.ToString();
                HwpPrevButton1[i].Parent = this.pnlHwpImg;
                HwpPrevButton1[i].Size = new Size(90, 29);
                HwpPrevButton1[i].FlatStyle = FlatStyle.Flat;
                HwpPrevButton1[i].FlatAppearance.BorderSize = 0;
                HwpPrevButton1[i].TabStop = false;
                HwpPrevButton1[i].BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step4_btn_pre.jpg"));
                // Moves this slot's question one place up.
                HwpPrevButton1[i].Click += new System.EventHandler(HwpPrevButton1_ClickEvent);
                HwpPrevButton1[i].MouseEnter += new System.EventHandler(HwpPrevButton_MouseEnter);
                HwpPrevButton1[i].MouseLeave += new System.EventHandler(HwpPrevButton_MouseLeave);

                HwpPrevButton2[i] = new Button();
                HwpPrevButton2[i].Name = "HwpPrevButton2_" + i.ToString();
                HwpPrevButton2[i].Parent = this.pnlHwpImg;
                HwpPrevButton2[i].Size = new Size(90, 29);
                HwpPrevButton2[i].FlatStyle = FlatStyle.Flat;
                HwpPrevButton2[i].FlatAppearance.BorderSize = 0;
                HwpPrevButton2[i].TabStop = false;
                HwpPrevButton2[i].BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step4_btn_next.jpg"));
                // Moves this slot's question one place down.
                HwpPrevButton2[i].Click += new System.EventHandler(HwpPrevButton2_ClickEvent);
                HwpPrevButton2[i].MouseEnter += new System.EventHandler(HwpPrevButton_MouseEnter);
                HwpPrevButton2[i].MouseLeave += new System.EventHandler(HwpPrevButton_MouseLeave);

                HwpPrevButton3[i] = new Button();
                HwpPrevButton3[i].Name = "HwpPrevButton3_" + i.ToString();
                HwpPrevButton3[i].Parent = this.pnlHwpImg;
                HwpPrevButton3[i].Size = new Size(90, 29);
                HwpPrevButton3[i].FlatStyle = FlatStyle.Flat;
                HwpPrevButton3[i].FlatAppearance.BorderSize = 0;
                HwpPrevButton3[i].TabStop = false;
                HwpPrevButton3[i].BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step4_btn_num_move.jpg"));
                // Opens the popup that moves the question to a chosen number.
                HwpPrevButton3[i].Click += new System.EventHandler(HwpPrevButton3_ClickEvent);
                HwpPrevButton3[i].MouseEnter += new System.EventHandler(HwpPrevButton_MouseEnter);
                HwpPrevButton3[i].MouseLeave += new System.EventHandler(HwpPrevButton_MouseLeave);

                HwpPrevButton4[i] = new Button();
                HwpPrevButton4[i].Name = "HwpPrevButton4_" + i.ToString();
                HwpPrevButton4[i].Parent = this.pnlHwpImg;
                HwpPrevButton4[i].Size = new Size(90, 29);
                HwpPrevButton4[i].FlatStyle = FlatStyle.Flat;
                HwpPrevButton4[i].FlatAppearance.BorderSize = 0;
                HwpPrevButton4[i].TabStop = false;
                HwpPrevButton4[i].BackgroundImage = Image.FromFile(System.IO.Path.Combine(cf.DIR_App_Img, "step4_btn_other.jpg"));
                // Replaces this slot's question.
                HwpPrevButton4[i].Click += new System.EventHandler(HwpPrevButton4_ClickEvent);
                HwpPrevButton4[i].MouseEnter += new System.EventHandler(HwpPrevButton_MouseEnter);
                HwpPrevButton4[i].MouseLeave += new System.EventHandler(HwpPrevButton_MouseLeave);
            }
        }

        private void HwpPrevButton1_ClickEvent(object sender, EventArgs e)
        {
            Button s = (Button)sender;
            // getInt returns 0 for a suffix it cannot parse, and this handler treats that as the
            // first slot.
            int No = cf.getInt(s.Name.Split('_')[1]);

            if (No == 0)
            {
                MessageBoxEx.Show(this, "첫 번째 문제입니다.", cf.ProgramTitle);

                return;
            }

            // Rotates the question into the slot above; the buttons themselves stay where they
            // are.
            this.ChangeQuestionNo(No, No - 1);
            // Any reorder marks the current paper as unsaved.
            QuestionSelect.IsPaperSave = false;
        }

        private void HwpPrevButton2_ClickEvent(object sender, EventArgs e)
        {
            Button s = (Button)sender;
            int No = cf.getInt(s.Name.Split('_')[1]);

            // Two cases count as the last question: the slot at QuestionCnt-1, or a next slot
            // whose unit label is hidden.
            if (No == QuestionSelect.QuestionCnt - 1)
            {
                MessageBoxEx.Show(this, "마지막 문제입니다.", cf.ProgramTitle);

                return;
            }
            else if (Question_Unit_Name[No + 1].Visible == false)
            {
                MessageBoxEx.Show(this, "마지막 문제입니다.", cf.ProgramTitle);

                return;
            }

            this.ChangeQuestionNo(No, No + 1);
            QuestionSelect.IsPaperSave = false;
        }

        /// <summary>
        /// 문제 이동 팝업 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HwpPrevButton3_ClickEvent(object sender, EventArgs e)
        {
            Button s = (Button)sender;
            int No = cf.getInt(s.Name.Split('_')[1]);

            // The popup works with 1-based numbers. It gets the current slot as No+1, and a
            // QuestionMoveNo still at 0 after it closes means no move was chosen.
            QuestionSelect.CurrentQuestionNo = No + 1;
            QuestionSelect.QuestionMoveNo = 0;

            RenraDex.Grammar.Book01.PopUp.QuestionMove objForm = new RenraDex.Grammar.Book01.PopUp.QuestionMove();
            objForm.ShowDialog(this);

            if (QuestionSelect.QuestionMoveNo == 0)
            {
                return;
            }

            // Converts the chosen 1-based number back to a slot index.
            this.ChangeQuestionNo(No, QuestionSelect.QuestionMoveNo - 1);
            QuestionSelect.IsPaperSave = false;

            // Control locations are relative to the scrolled view, so adding the current scroll
            // value gives the offset in the content, and subtracting 45 leaves a margin above the
            // label. Example: a label at Y 300 with scroll 1000 scrolls to 1255.
            pnlHwpImg.AutoScrollPosition = new Point(0, Question_Unit_Name[QuestionSelect.QuestionMoveNo - 1].Location.Y - 45 + pnlHwpImg.VerticalScroll.Value);
        }

        /// <summary>
        /// 문제 순서 변경
        /// </summary>
        /// <param name="SourceNo">옮길 문제 위치</param>
        /// <param name="DestNo">옮겨갈 위치</param>
        private void ChangeQuestionNo(int SourceNo, int DestNo)
        {
            // Rotates the slots from SourceNo to DestNo by one place across all seven parallel
            // arrays, which must move together. Example: slots [A,B,C,D] moved from 1 to 3 give
            // [A,C,D,B]. Number images and buttons are not rotated, so they stay with their
            // positions.
            if (SourceNo < DestNo)
            {
                Label label = Question_Unit_Name[SourceNo];
                int iQHeight = Q_Browser_Height[SourceNo];
                WebBrowser wQBrowser = Q_Browser[SourceNo];
                int iAHeight = A_Browser_Height[SourceNo];
                WebBrowser wABrowser = A_Browser[SourceNo];
                string sQHwp = Q_HWP_File_Path[SourceNo];
                string sAHwp = A_HWP_File_Path[SourceNo];

                for (int j = SourceNo + 1; j <= DestNo; j++)
                {
                    Question_Unit_Name[j - 1] = Question_Unit_Name[j];
                    Q_Browser_Height[j - 1] = Q_Browser_Height[j];
                    Q_Browser[j - 1] = Q_Browser[j];
                    A_Browser_Height[j - 1] = A_Browser_Height[j];
                    A_Browser[j - 1] = A_Browser[j];
                    Q_HWP_File_Path[j - 1] = Q_HWP_File_Path[j];
                    A_HWP_File_Path[j - 1] = A_HWP_File_Path[j];
                }

                Question_Unit_Name[DestNo] = label;
                Q_Browser_Height[DestNo] = iQHeight;
                Q_Browser[DestNo] = wQBrowser;
                A_Browser_Height[DestNo] = iAHeight;
                A_Browser[DestNo] = wABrowser;
                Q_HWP_File_Path[DestNo] = sQHwp;
                A_HWP_File_Path[DestNo] = sAHwp;
            }
            else
            {
                Label label = Question_Unit_Name[SourceNo];
                int iQHeight = Q_Browser_Height[SourceNo];
                WebBrowser wQBrowser = Q_Browser[SourceNo];
                int iAHeight = A_Browser_Height[SourceNo];
                WebBrowser wABrowser = A_Browser[SourceNo];
                string sQHwp = Q_HWP_File_Path[SourceNo];
                string sAHwp = A_HWP_File_Path[SourceNo];

                // Moving up shifts the others down instead, so [A,B,C,D] moved from 3 to 1 gives
                // [A,D,B,C]. Equal indexes skip the loop and write the item back in place.
                for (int j = SourceNo; j > DestNo; j--)
                {
                    Question_Unit_Name[j] = Question_Unit_Name[j - 1];
                    Q_Browser_Height[j] = Q_Browser_Height[j - 1];
                    Q_Browser[j] = Q_Browser[j - 1];
                    A_Browser_Height[j] = A_Browser_Height[j - 1];
                    A_Browser[j] = A_Browser[j - 1];
                    Q_HWP_File_Path[j] = Q_HWP_File_Path[j - 1];
                    A_HWP_File_Path[j] = A_HWP_File_Path[j - 1];
                }

                Question_Unit_Name[DestNo] = label;
                Q_Browser_Height[DestNo] = iQHeight;
                Q_Browser[DestNo] = wQBrowser;
                A_Browser_Height[DestNo] = iAHeight;
                A_Browser[DestNo] = wABrowser;
                Q_HWP_File_Path[DestNo] = sQHwp;
                A_HWP_File_Path[DestNo] = sAHwp;
            }

            // Lays out every slot again, so the rotated controls take their new positions before
            // the view scrolls to the destination.
            this.setWebBrowserShape();

            pnlHwpImg.AutoScrollPosition = new Point(0, Question_Unit_Name[DestNo].Location.Y - 45 + pnlHwpImg.VerticalScroll.Value);
        }

        private void HwpPrevButton4_ClickEvent(object sender, EventArgs e)
        {
            Button s = (Button)sender;
            int No = cf.getInt(s.Name.Split('_')[1]);
            string sPrefix;

            // safeSubstr keeps a short or empty label from throwing. A label that starts with the
            // 5-character "[서술형]" passes the prefix "서" to setQuestion_Change_FileName.
            if ("[서술형]".Equals(cf.safeSubstr(Question_Unit_Name[No].Text, 0, 5)))
            {
                sPrefix = "서";
            }
            else
            {
                sPrefix = "";
            }

            this.setQuestion_Change_FileName(No, sPrefix);

            QuestionSelect.IsPaperSave = false;

            // Scrolls back to the same slot, using the same offset rule as the move handlers.
            pnlHwpImg.AutoScrollPosition = new Point(0, Question_Unit_Name[No].Location.Y - 45 + pnlHwpImg.VerticalScroll.Value);
        }

        private void HwpPrevButton_MouseEnter(object sender, EventArgs e)
        {
            // A hand cursor while over any of the 120 slot buttons.
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void HwpPrevButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #region [CallForm] HTML 높이 콜백
        /// <summary>
        /// CallForm
        /// callback함수. 
        /// 문제/정답 HTML이 로딩된 후 스크립트에서 콜백되어 높이를 저장함.
        /// 마지막 정답이 로딩되면 웹 브라우저 위치를 다시 배치함.
        /// </summary>
        /// <param name="HtmlType">QUESTION 또는 ANSWER</param>
        /// <param name="CtrlNo">문제 인덱스</param>
        /// <param name="CtrlHeight">HTML 높이</param>
        public void CallForm(object HtmlType, object CtrlNo, object CtrlHeight)
        {
            try
            {

                // Heights arrive from script, are unboxed as double and truncated. Any cast or
                // index failure is swallowed, and the stored height stays unchanged.
                if ((string)HtmlType == "QUESTION")
                {
                    Q_Browser_Height[(int)CtrlNo] = (int)(double)CtrlHeight;
                }
                else
                {
                    A_Browser_Height[(int)CtrlNo] = (int)(double)CtrlHeight;
                }
            }
            catch { }

            // Only the answer callback for index QuestionCnt-1 triggers the layout; every other
            // callback just stores its height.
            if ("ANSWER".Equals(HtmlType) & (int)CtrlNo == QuestionSelect.QuestionCnt - 1)
            {
                this.setWebBrowserShape();
            }
        }



        #endregion

        private void setWebBrowserShape()
        {
            // Slots are placed in ascending order, because each slot's Y is computed from the
            // previous slot's controls.
            for (int i = 0; i < QuestionSelect.QuestionCnt; i++)
            {
                this.setQuestionXY(i);
            }

            // Once layout is done, panel1 is swapped for the preview panel and the view returns to
            // the top.
            panel1.Visible = false;
            pnlHwpImg.Visible = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            pnlHwpImg.AutoScrollPosition = new Point(0, 0);
        }

        /// <summary>
        /// 웹 브라우저의 위치 조정
        /// </summary>
        /// <param name="QuestionNo">문제 번호</param>
        private void setQuestionXY(int QuestionNo)
        {
            // Locations are relative to the visible area, so subtracting the scroll value turns a
            // content offset into a location; slot 0 always sits 45 pixels into the content.
            int iScrollY = pnlHwpImg.VerticalScroll.Value;
            int iQuestionViewType = QuestionSelect.ViewType;

            int iNumberX = 30;      // 문제 번호 Picture의 X좌표
            int iButtonX = 485;     // '이전'버튼 중 가장 좌측에 있는 '이전'버튼의 x좌표
            int iSlotGap = 70;      // 앞 문제의 '이전'버튼 줄과 다음 문제 사이의 여백
            int iBrowserX = 80;     // 문제 관련 한글 오브젝트의 X 좌표
            int iSlotY;             // 문제 관련 한글 오브젝트의 Y 좌표

            if (QuestionNo == 0)
            {
                iSlotY = 45 - iScrollY;
            }
            else
            {
                //출제 범위는 서술형 출제 및 한글 문항제시만 해당
                if (QuestionSelect.QuestionRangeType == 3)
                {
                    // For range type 3, the next slot starts 10 pixels below the previous question
                    // browser rather than below its button row.
                    iSlotGap = 10;
                    iSlotY = Q_Browser[QuestionNo - 1].Location.Y + Q_Browser[QuestionNo - 1].Height + iSlotGap;
                }
                else
                {
                    // Otherwise the slot starts 70 pixels below the previous slot's buttons, so
                    // buttons at Y 500 with height 29 put this slot at 599.
                    iSlotY = HwpPrevButton1[QuestionNo - 1].Location.Y + HwpPrevButton1[QuestionNo - 1].Height + iSlotGap;
                }
            }

            Question_Unit_Name[QuestionNo].Location = new Point(iBrowserX, iSlotY);
            Q_Browser[QuestionNo].Size = new Size(800, Q_Browser_Height[QuestionNo]);
            // The question browser sits directly under the unit label, at its reported height.
            Q_Browser[QuestionNo].Location = new Point(iBrowserX, Question_Unit_Name[QuestionNo].Location.Y + Question_Unit_Name[QuestionNo].Height);

            // In view type 0 or range type 3, the answer is hidden but sized and moved so that its
            // bottom meets the question's bottom. The buttons go 10 pixels under the answer, so
            // they end up 10 pixels under the question. Example: a question at Y 100 with height
            // 200 and an answer of height 50 put the answer at Y 250 and the buttons at 310.
            if (iQuestionViewType == 0 | QuestionSelect.QuestionRangeType == 3)
            {
                A_Browser[QuestionNo].Size = new Size(800, A_Browser_Height[QuestionNo]);
                A_Browser[QuestionNo].Location = new Point(iBrowserX, Q_Browser[QuestionNo].Location.Y + Q_Browser[QuestionNo].Height - A_Browser[QuestionNo].Height);
                A_Browser[QuestionNo].Visible = false;
            }
            else
            {
                // A question page that reports a missing HTML file gets no answer shown.
                // The hidden answer is placed as in view type 0, so the buttons sit just
                // under the question.
                if (Q_Browser[QuestionNo].DocumentText.Contains("HTML File이 없습니다"))
                {
                    // Size is not updated here, so the answer keeps its current height while its
                    // bottom still meets the question's bottom.
                    A_Browser[QuestionNo].Location = new Point(iBrowserX, Q_Browser[QuestionNo].Location.Y + Q_Browser[QuestionNo].Height - A_Browser[QuestionNo].Height);
                    A_Browser[QuestionNo].Visible = false;
                }
                else
                {
                    A_Browser[QuestionNo].Size = new Size(800, A_Browser_Height[QuestionNo]);
                    // A shown answer goes straight under the question, at its own reported height.
                    A_Browser[QuestionNo].Location = new Point(iBrowserX, Q_Browser[QuestionNo].Location.Y + Q_Browser[QuestionNo].Height);
                    A_Browser[QuestionNo].Visible = true;
                }
            }

            // The number image lines up with the top of the question browser.
            Question_Number[QuestionNo].Location = new Point(iNumberX, Q_Browser[QuestionNo].Location.Y);
            HwpPrevButton1[QuestionNo].Location = new Point(iButtonX, A_Browser[QuestionNo].Location.Y + A_Browser[QuestionNo].Height + 10);
            // Buttons run left to right, 10 pixels apart; with 90-pixel widths they land at X 485,
            // 585, 685 and 785.
            HwpPrevButton2[QuestionNo].Location = new Point(HwpPrevButton1[QuestionNo].Location.X + HwpPrevButton1[QuestionNo].Width + 10, HwpPrevButton1[QuestionNo].Location.Y);
            HwpPrevButton3[QuestionNo].Location = new Point(HwpPrevButton2[QuestionNo].Location.X + HwpPrevButton2[QuestionNo].Width + 10, HwpPrevButton1[QuestionNo].Location.Y);
            HwpPrevButton4[QuestionNo].Location = new Point(HwpPrevButton3[QuestionNo].Location.X + HwpPrevButton3[QuestionNo].Width + 10, HwpPrevButton1[QuestionNo].Location.Y);

        }


        /*=========================================================***=========================================================
        Hwp Control 관련 함수.
        =========================================================***=========================================================*/
        private void initHwpCtrl()
        {

            try
            {
                //HWP Control이 NULL인 경우만
                if (axHwpCtrl1 == null)
                {
                    // Late-bound COM creation by ProgID, done only while the field is null. If a
                    // later step throws, the object stays assigned, so the next call skips the
                    // whole setup.
                    axHwpCtrl1 = Microsoft.VisualBasic.Interaction.CreateObject("HWPFrame.HwpObject");

                    string sFuncName = "FilePathChecker";

                    // The registry is prepared under the same function name that RegisterModule
                    // uses next.
                    hwp.setRegistry_HWP(sFuncName);

                    //아래 xxRegisterModule 호출 전에 axHwpCtrl1.XHwpWindows.Item(0).Visible = false; 하면 PSRegisterLib.dll(보안모듈)이 로드에 실패한다고 함. 
                    bool resValue = axHwpCtrl1.RegisterModule("FilePathCheckDLL", sFuncName);
                    if (!resValue)
                    {
                        // A failed registration is only logged, and setup continues.
                        cf.WriteLog("보안 팝업 경고", "RegisterModule이 실패했습니다. 보안 팝업이 발생할 수 있습니다.");
                    }

                    axHwpCtrl1.XHwpWindows.Item(0).Visible = false;

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and not rethrown.
                cf.WriteLog("HWP 생성 오류", ex.ToString());
            }
        }



        #region [pb_REAction_Click_PanelButton] 다시출제버튼
        /// <summary>
        /// 다시출제버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pb_REAction_Click_PanelButton(object sender, System.EventArgs e)
        {
            // File names are set before the preview HTML is rebuilt; the view then returns to the
            // top and the paper is marked unsaved.
            setQuestion_FileName();
            setPreviewHTML();

            this.pnlHwpImg.AutoScrollPosition = new Point(0, 0);
            QuestionSelect.IsPaperSave = false;
        }
        #endregion
    }
}
