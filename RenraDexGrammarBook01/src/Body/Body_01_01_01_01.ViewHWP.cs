/*
 * Builds an HWP document from the selected questions and then either opens it in Hangul or saves
 * it to a path the user picks. A SaveHWP popup first fills the shared QuestionSelect settings. The
 * method then refreshes the on-screen view and loads a template into axHwpCtrl1. It appends
 * content item by item: for range type 3 a word list from Word_Eng and Word_Kor, otherwise
 * question files from Q_HWP_File_Path, with answer files from A_HWP_File_Path placed after each
 * question or at the end. Finally the title, school and date fields are filled and the control is
 * cleared.
 */
using RenraDex.Common.Biz;
using System;
using System.IO;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.Body
{
    public partial class Body_01_01_01_01
    {
        #region PanelButton Event - pb_ViewHWP_Click_PanelButton(sender, e)
        private void pb_ViewHWP_Click_PanelButton(object sender, EventArgs e)
        {
            // Range type 3 gets no check here. For every other type, an invisible first
            // Question_Unit_Name entry means there is nothing to print, so the user is told and no
            // popup opens.
            if (QuestionSelect.QuestionRangeType == 3)
            {
            }
            else
            {
                if (Question_Unit_Name[0].Visible == false)
                {
                    MessageBoxEx.Show(this, "출제된 문항이 없습니다.", cf.ProgramTitle);
                    return;
                }
            }

            // Reset before the dialog so a true value left from an earlier run can't carry this
            // run on. Only a true value after ShowDialog returns lets the build continue.
            QuestionSelect.SaveHWPPopUp = false;

            PopUp.SaveHWP f = new PopUp.SaveHWP();
            f.ShowDialog(this);

            if (QuestionSelect.SaveHWPPopUp == true)
            {
                // The view type chosen in the popup is copied back to the combo box. The screen
                // view is rebuilt (addQuestionSet for type 3, setWebBrowserShape otherwise) before
                // the document is generated.
                cboViewType.SelectedIndex = QuestionSelect.ViewType;

                if (QuestionSelect.QuestionRangeType == 3)
                {
                    addQuestionSet();
                }
                else
                {
                    setWebBrowserShape();
                }
            }
            else
            {
                return;
            }

            if (QuestionSelect.QuestionRangeType == 3)
            {
                initHwpCtrl();

                // The control is emptied before the word-list template opens, so nothing from a
                // previous build stays in it.
                axHwpCtrl1.Clear(1);
                axHwpCtrl1.Open(cf.DIR_HWP + @"\어휘.hwp", "HWP30", "versionwarning:false");

                // Each index becomes one numbered line. Null Word_Eng entries are skipped but keep
                // their number, so numbering follows the index and not a running count; if item 2
                // is null, the list reads 1., 3.
                for (int i = 0; i < QuestionSelect.QuestionCnt; i++)
                {
                    if (Word_Eng[i] == null) continue;

                    axHwpCtrl1.MovePos(3, null, null);
                    hwp.HWP_AddText(axHwpCtrl1, (i + 1) + ". ", 12);
                    hwp.HWP_DoAction(axHwpCtrl1, "StyleShortcut0", 1);

                    // Items below QuestionType1Cnt show English first and the rest Korean first.
                    // ViewType 0 puts a blank line where the other word would go; any other value
                    // prints both words. With QuestionCnt 10 and QuestionType1Cnt 6, items 1 to 6
                    // are English-first and 7 to 10 are Korean-first.
                    if (QuestionSelect.ViewType == 0)
                    {
                        if (i < QuestionSelect.QuestionType1Cnt)
                        {
                            //정답숨김시
                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Eng[i], 10);
                            hwp.HWP_AddText(axHwpCtrl1, "\t", 10);
                            hwp.HWP_AddText(axHwpCtrl1, "_____________________________", 10);
                        }
                        else
                        {
                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Kor[i], 10);
                            hwp.HWP_AddText(axHwpCtrl1, "\t", 10);
                            hwp.HWP_AddText(axHwpCtrl1, "_____________________________", 10);
                        }
                    }
                    else
                    {
                        //빈칸 전체 표시시
                        if (i < QuestionSelect.QuestionType1Cnt)
                        {
                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Eng[i], 10);
                            hwp.HWP_AddText(axHwpCtrl1, "\t", 10);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Kor[i], 10);
                        }
                        else
                        {
                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Kor[i], 10);
                            hwp.HWP_AddText(axHwpCtrl1, "\t", 10);
                            hwp.HWP_AddText(axHwpCtrl1, Word_Eng[i], 10);
                        }
                    }

                    // No break is added after the last index, so the list doesn't end with an
                    // empty line. If the last entry was skipped, the line before it still ends
                    // with a break.
                    if (i < QuestionSelect.QuestionCnt - 1)
                    {
                        hwp.HWP_AddText(axHwpCtrl1, "\r", 10);
                    }
                }

            }
            else
            {
                initHwpCtrl();

                // Dan 1 opens the 시험지1단 template and any other value opens 시험지2단.
                if (QuestionSelect.Dan == 1)
                {
                    axHwpCtrl1.Open(cf.DIR_HWP + @"\시험지1단.hwp", "HWP30", "versionwarning:false");
                }
                else
                {
                    axHwpCtrl1.Open(cf.DIR_HWP + @"\시험지2단.hwp", "HWP30", "versionwarning:false");
                }

                // The first HWP window is hidden while the document is assembled, but only when
                // the control reports one.
                if (axHwpCtrl1.XHwpWindows.Count > 0)
                {
                    axHwpCtrl1.XHwpWindows.Item(0).Visible = false;
                }

                for (int i = 0; i < QuestionSelect.QuestionCnt; i++)
                {
                    if (Q_HWP_File_Path[i] == null) continue;

                    axHwpCtrl1.MovePos(3, null, null);
                    //문제번호 입력
                    if ("[서술형]".Equals(cf.safeSubstr(Question_Unit_Name[i].Text, 0, 5)))
                    {
                        hwp.HWP_DoAction(axHwpCtrl1, "StyleShortcut2", 1);

                        hwp.HWP_AddText(axHwpCtrl1, "[서술형]", 13);
                    }

                    axHwpCtrl1.MovePos(3, null, null);
                    hwp.HWP_AddText(axHwpCtrl1, "\r", 13);

                    axHwpCtrl1.MovePos(3, null, null);
                    hwp.HWP_DoAction(axHwpCtrl1, "StyleShortcut2", 1);
                    hwp.HWP_AddText(axHwpCtrl1, (i + 1).ToString() + ". ", 20);

                    axHwpCtrl1.MovePos(3, null, null);

                    string qFilename = Q_HWP_File_Path[i];
                    // A question file that exists is inserted at the cursor. Otherwise the path
                    // itself is written as text, so a missing file shows in the output instead of
                    // stopping the build.
                    if (File.Exists(qFilename))
                    {
                        axHwpCtrl1.Insert(Q_HWP_File_Path[i], "HWP30", "versionwarning:false");
                    }
                    else
                    {
                        axHwpCtrl1.MovePos(3, null, null);
                        hwp.HWP_AddText(axHwpCtrl1, Q_HWP_File_Path[i], 10);
                    }

                    // Answers appear only when ViewType is 1. AnswerLocation "문제뒤" puts each
                    // answer right after its question here, "문서뒤" gathers them after a page break
                    // at the end, and any other value adds no answers.
                    if (QuestionSelect.ViewType == 1)
                    {
                        if ("문제뒤".Equals(QuestionSelect.AnswerLocation))
                        {
                            //해설 입력
                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, "\r", 13);

                            String aFilename = A_HWP_File_Path[i];
                            if (File.Exists(aFilename))
                            {
                                axHwpCtrl1.Insert(A_HWP_File_Path[i], "HWP30", "versionwarning:false");
                            }
                            else
                            {
                                axHwpCtrl1.MovePos(3, null, null);
                                hwp.HWP_AddText(axHwpCtrl1, "해설 파일을 찾을 수 없습니다 \r" + A_HWP_File_Path[i], 10);
                            }
                        }
                    }

                    axHwpCtrl1.MovePos(3, null, null);
                    hwp.HWP_AddText(axHwpCtrl1, "\r\r\r", 13);
                }

                if (QuestionSelect.ViewType == 1)
                {
                    if ("문서뒤".Equals(QuestionSelect.AnswerLocation))
                    {
                        //해설 입력
                        axHwpCtrl1.MovePos(3, null, null);
                        hwp.HWP_DoAction(axHwpCtrl1, "BreakPage", 1);

                        // The 해설.hwp header is inserted once. Then each non-null answer is
                        // numbered with its question's index, so its number matches the question
                        // above.
                        axHwpCtrl1.Insert(cf.DIR_HWP + @"\해설.hwp", "HWP30", "versionwarning:false");

                        for (int i = 0; i < QuestionSelect.QuestionCnt; i++)
                        {
                            if (A_HWP_File_Path[i] == null) continue;

                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_AddText(axHwpCtrl1, "\r\r", 13);

                            axHwpCtrl1.MovePos(3, null, null);
                            hwp.HWP_DoAction(axHwpCtrl1, "StyleShortcut6", 1);
                            hwp.HWP_AddText(axHwpCtrl1, (i + 1).ToString() + ". ", 20);

                            String aFilename = A_HWP_File_Path[i];
                            if (File.Exists(aFilename))
                            {
                                axHwpCtrl1.Insert(A_HWP_File_Path[i], "HWP30", "versionwarning:false");
                            }
                            else
                            {
                                axHwpCtrl1.MovePos(3, null, null);
                                hwp.HWP_AddText(axHwpCtrl1, A_HWP_File_Path[i], 10);
                            }
                        }

                        axHwpCtrl1.MovePos(3, null, null);
                        hwp.HWP_AddText(axHwpCtrl1, "\r\r\r", 13);
                    }
                }
            }

            // The fields are filled after all content is inserted, so they apply to the assembled
            // document whichever template was used.
            axHwpCtrl1.PutFieldText("시험지 제목", QuestionSelect.PaperName);
            axHwpCtrl1.PutFieldText("학원명", QuestionSelect.SchoolName);
            axHwpCtrl1.PutFieldText("시험일", QuestionSelect.ExamDate);

            // 한글 실행
            if ("VIEW".Equals(QuestionSelect.ViewOrSave))
            {
                // In VIEW mode the document is saved under the name from PreviewHWP_FileName, and
                // the control is cleared before EXEC_HWP opens that file. An exception from
                // clearing or launching shows a prompt to check that Hangul is installed; the
                // SaveAs itself sits outside the try.
                string hwpfilename = hwp.PreviewHWP_FileName();

                axHwpCtrl1.SaveAs(hwpfilename, "HWP", "");
                try
                {
                    axHwpCtrl1.Clear(1);
                    hwp.EXEC_HWP(hwpfilename);
                }
                catch
                {
                    MessageBoxEx.Show(this, "한글이 설치되어 있는지 확인하세요", cf.ProgramTitle);
                }
            }
            else
            {
                // For any other ViewOrSave value the user picks a path, starting in
                // cf.DIR_Preview. Cancelling saves nothing, and the confirmation popup shows only
                // when SaveAs reports success.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.InitialDirectory = cf.DIR_Preview;
                dlg.Filter = "HWP Files (*.hwp)|*.hwp| All files (*.*)|*.*"; //파일 확장자 필터링

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (axHwpCtrl1.SaveAs(dlg.FileName, "HWP30", null))
                    {
                        PopUp.SaveHWPOK f2 = new PopUp.SaveHWPOK();
                        f2.ShowDialog(this);
                    }
                }
                dlg.Dispose();
            }
            // Cleared on every path that reaches this point, including a cancelled save, so the
            // next click starts from an empty control.
            axHwpCtrl1.Clear(1);

        }
        #endregion
    }
}
