/*
 * Builds a preview of up to thirty exam slots, either grammar items shown as HTML question and
 * answer pages or vocabulary items shown as generated word tables. When the control is entered,
 * the Enter handler resets the shared QuestionSelect state and fills the parallel per-slot arrays,
 * from a fresh database draw or from a saved paper. It then hands off to addQuestionSet, which
 * renders each slot into its pair of WebBrowser controls through MakeHTML. The injected script
 * reports each page's content height through window.external, which needs a COM-visible scripting
 * object such as this class. Later, setQuestion_Change_FileName can swap out a single slot; it
 * relies on QuestionSelectList already holding the trimmed, quoted ID list.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using RenraDex.Common.BaseForm;
using RenraDex.Grammar.UserControls.Button;
using RenraDex.Common.Biz;
using System.Threading;

namespace RenraDex.Grammar.Book01.Body
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class Body_01_01_01_01 : Base_Body
    {
        HWP hwp = new HWP();
        /// <summary>
        /// Data access object behind every question and word query in this control; each call
        /// replaces dsList or dsList2.
        /// </summary>
        AccessDB accDB = new AccessDB();

        dynamic axHwpCtrl1;                          //문제1에 PRINT CONROL변수 - 이 변수가 null이면 문제가 없는것이다.
        /// <summary>
        /// All per-slot arrays below are parallel: index i in each describes the same exam slot,
        /// and a null entry marks a slot with no item.
        /// </summary>
        string[] Q_HWP_File_Path;                   //30개의 문제의 경로                    
        string[] A_HWP_File_Path;                   //30개의 정답의 경로
        string[] Q_HTM_File_Path;                   //문제(HTML)
        string[] A_HTM_File_Path;                   //정답(HTML)
        string[] WORD_ID;                           //단어장(문제)의 ID
        string[] Word_Eng;                          //단어장(문제)의 영어
        string[] Word_Kor;                          //단어장(문제)의 한글
        string[] Q_HWP_UNIT_NAME;
        /// <summary>
        /// Comma-separated, single-quoted question IDs already placed, e.g. 'Q1','Q2'; it is passed
        /// to every grammar query, and in word mode it stays empty.
        /// </summary>
        string QuestionSelectList;
        int[] Q_Browser_Height;
        int[] A_Browser_Height;

        System.Windows.Forms.Panel pnlQuestionType3TitleImg;
        System.Windows.Forms.Label[] Question_Unit_Name;          //단원명
        System.Windows.Forms.PictureBox[] Question_Number;        //문제번호
        System.Windows.Forms.WebBrowser[] Q_Browser;              //문제(HTML)
        System.Windows.Forms.WebBrowser[] A_Browser;              //정답(HTML)

        System.Windows.Forms.Button[] HwpPrevButton1;                 //미리보기버튼(문제_글)
        System.Windows.Forms.Button[] HwpPrevButton2;                 //미리보기버튼(문제_그림)
        System.Windows.Forms.Button[] HwpPrevButton3;                 //미리보기버튼(정답_글)
        System.Windows.Forms.Button[] HwpPrevButton4;                 //미리보기버튼(졍답_그림)

        /// <summary>
        /// Shared result sets: dsList is reused by every load and by single-slot replacement, and
        /// dsList2 holds the descriptive-question draw.
        /// </summary>
        DataSet dsList;
        DataSet dsList2;
        /// <summary>
        /// Script template with _QA_Type_ and _CtrlNo_ placeholders, built once in initControl and
        /// filled per page by MakeHTML.
        /// </summary>
        string JavaScript;

        System.Windows.Forms.Panel pnlHwpImg;
        PanelButton pb_REAction;
        PanelButton pb_Save;
        PanelButton pb_ViewHWP;
        System.Windows.Forms.ComboBox cboViewType;
        System.Windows.Forms.Panel panel1;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fixes the slot count at 30; every loop bound of 30 below assumes this array length, so
        /// QuestionCnt must not exceed 30.
        /// </summary>
        public Body_01_01_01_01()
        {
            InitializeComponent();
            initControl(30);
            AddQuestionSetCtrl();
        }

        /// <summary>
        /// Allocates every per-slot array at QuestionCnt length and builds the script template; it
        /// must run before any loader, since the loaders index these arrays directly.
        /// </summary>
        private void initControl(int QuestionCnt)
        {
            cboViewType.SelectedIndex = 0;

            Q_HWP_File_Path = new string[QuestionCnt];
            Q_HTM_File_Path = new string[QuestionCnt];
            A_HWP_File_Path = new string[QuestionCnt];
            A_HTM_File_Path = new string[QuestionCnt];
            WORD_ID = new string[QuestionCnt];
            Word_Eng = new string[QuestionCnt];
            Word_Kor = new string[QuestionCnt]; 
            Q_HWP_UNIT_NAME = new string[QuestionCnt];
            Q_Browser_Height = new int[QuestionCnt];
            A_Browser_Height = new int[QuestionCnt];
            
            for (int i = 0; i < QuestionCnt; i++)
            {
                Q_Browser_Height[i] = 100;
                A_Browser_Height[i] = 100;
            }

            Question_Unit_Name = new Label[QuestionCnt];
            Question_Number = new PictureBox[QuestionCnt];
            Q_Browser = new WebBrowser[QuestionCnt];//문제(HTML)
            A_Browser = new WebBrowser[QuestionCnt]; //정답(HTML)
            
            HwpPrevButton1 = new Button[QuestionCnt];
            HwpPrevButton2 = new Button[QuestionCnt];
            HwpPrevButton3 = new Button[QuestionCnt];
            HwpPrevButton4 = new Button[QuestionCnt];

            // jQuery is loaded from the application's Data/JS folder; once the document is ready,
            // the script passes the QA type, the slot number and the height of the DivInner
            // wrapper added by MakeHTML to the host's CallForm, e.g. slot 4's answer page calls
            // CallForm('ANSWER', 4, height).
            JavaScript = "<script type = 'text/javascript' src='file:///" + Application.StartupPath + "/Data/JS/jquery.js' ></script>";
            JavaScript += "<script type ='text/javascript'>";
            JavaScript += "	$(document).ready(function(){";
            JavaScript += "		window.external.CallForm('_QA_Type_', _CtrlNo_, $('#DivInner').height());";
            JavaScript += "	});";
            JavaScript += "</script>";
        }


        /// <summary>
        /// Runs each time the control is entered: clears the paper-save flag, the view type and the
        /// selection list, so each entry starts a new selection instead of appending to the
        /// previous IDs.
        /// </summary>
        private void Body_01_01_01_01_Enter(object sender, EventArgs e)
        {
            QuestionSelect.IsPaperSave = false;
            QuestionSelect.ViewType = 0;
            this.QuestionSelectList = "";
            cboViewType.SelectedIndex = 0;

            // An empty MyPaperName means no saved paper is open, so questions are drawn fresh;
            // otherwise the saved paper's items are reloaded.
            if ("".Equals(QuestionSelect.MyPaperName))
            {
                setQuestion_FileName();     //시험지에 출제될 문항정보를 세팅한다.
            } else {
                setMyPaper_FileName();
            }

            // Rendering comes after the arrays are filled, because addQuestionSet reads them.
            setPreviewHTML();

        }

        /// <summary>
        /// Reloads a saved paper into the slot arrays, taking at most QuestionCnt rows in the order
        /// the query returns them, and shows the question panel with a hand cursor.
        /// </summary>
        private void setMyPaper_FileName()
        {
            this.panel1.Visible = true;
            this.pnlHwpImg.Visible = false;
            Cursor = Cursors.Hand;

            // Range types 1 and 2 are grammar papers labelled by textbook lesson or by chapter;
            // type 3 is a word list. Any other value leaves the arrays alone apart from the
            // trailing clear below.
            int i = 0;

            QuestionSelectList = "";

            //객관식/주관식 문제
            if (QuestionSelect.QuestionRangeType == 1 | QuestionSelect.QuestionRangeType == 2)
            {
                initQuestionArray();

                dsList = accDB.getMyPaper_Question_GRAMMAR(QuestionSelect.MyPaperName);

                foreach (System.Data.DataRow dr in dsList.Tables[0].Rows)
                {
                    if (i < QuestionSelect.QuestionCnt)
                    {
                        // Each question ID yields four sibling files in DIR_Question, _Q and _A
                        // for question and answer, each as .hwp and .htm; only the .htm files are
                        // rendered here.
                        Q_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.hwp";
                        Q_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.htm";
                        A_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.hwp";
                        A_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.htm";

                        if (QuestionSelect.QuestionRangeType == 1)
                        {
                            // Textbook label, e.g. Q_TEXTBOOK "Book" and Q_LESSON "Lesson3" give
                            // "Book | Lesson 3".
                            Q_HWP_UNIT_NAME[i] = dr["Q_TEXTBOOK"].ToString() + " | " + dr["Q_LESSON"].ToString().Replace("Lesson", "Lesson ");
                        } else {
                            // Chapter 13 is labelled by its chapter and unit names only; other
                            // chapters get a numbered prefix, e.g. chapter 5 gives "Chapter 5
                            // <chapter name> | <unit name>".
                            if ("13".Equals(dr["Q_CHAPTER"].ToString()))
                            {
                                Q_HWP_UNIT_NAME[i] = dr["CHAPTER_NAME"].ToString() + " " + dr["UNIT_NAME"].ToString();
                            } else {
                                Q_HWP_UNIT_NAME[i] = "Chapter " + dr["Q_CHAPTER"].ToString() + " " + dr["CHAPTER_NAME"].ToString() + " | " + dr["UNIT_NAME"].ToString();
                            }
                            
                        }

                        // Rows whose type column is 서 get the descriptive-question tag in front of
                        // their label.
                        if ("서".Equals(dr["Q_QUESTION_TYPE"].ToString()))
                        {
                            Q_HWP_UNIT_NAME[i] = "[서술형] " + Q_HWP_UNIT_NAME[i];
                        }


                        QuestionSelectList += "'" + dr["Q_QUESTION_ID"].ToString() + "',";
                        i = i + 1;
                    }
                }

                // Drops the trailing comma only when at least one ID was added, e.g. "'A','B',"
                // becomes "'A','B'"; with no rows the list stays empty.
                if (i > 0) QuestionSelectList = cf.safeSubstr(QuestionSelectList, 0, QuestionSelectList.Length - 1);

            }
            //단어장 문제
            else if (QuestionSelect.QuestionRangeType == 3)
            {
                initQuestionArray();

                dsList = accDB.getMyPaper_Question_WORD(QuestionSelect.MyPaperName);

                foreach (System.Data.DataRow dr in dsList.Tables[0].Rows)
                {
                    if (i < QuestionSelect.QuestionCnt)
                    {
                        WORD_ID[i] = dr["WORD_ID"].ToString();
                        Word_Eng[i] = dr["WORD_ENG"].ToString();
                        Word_Kor[i] = dr["WORD_KOR"].ToString();
                        // Word papers keep no ID list, so the list is reset on every row and ends
                        // empty.
                        QuestionSelectList = "";
                        i = i + 1;
                    }
                }
            }

            // Clears every slot from QuestionCnt through 29 so that leftovers from an earlier,
            // longer paper are not rendered; slots between the rows actually found and QuestionCnt
            // keep whatever initQuestionArray left there.
            for (int idx = QuestionSelect.QuestionCnt; idx < 30; idx++)
            {
                Q_HWP_File_Path[idx] = null;
                Q_HTM_File_Path[idx] = null;
                A_HWP_File_Path[idx] = null;
                A_HTM_File_Path[idx] = null;
                Q_HWP_UNIT_NAME[idx] = null;
                WORD_ID[idx] = null;
                Word_Eng[idx] = null;
                Word_Kor[idx] = null;
            }
        }

        /// <summary>
        /// Draws a fresh set: QuestionType1Cnt objective items followed by descriptive items up to
        /// QuestionCnt, or QuestionCnt words in word mode.
        /// </summary>
        private void setQuestion_FileName()
        {
            this.panel1.Visible = true;
            this.pnlHwpImg.Visible = false;
            Cursor = Cursors.Hand;

            int i = 0;

            //객관식/주관식 문제
            if (QuestionSelect.QuestionRangeType == 1 | QuestionSelect.QuestionRangeType == 2)
            {
                initQuestionArray();

               // Textbook mode falls back to Chapter_Unit when TextBook_Unit is null. Each pair of
               // queries asks for the objective count with an empty type and for the descriptive
               // count with type 서, and both receive the same QuestionSelectList.
               if (QuestionSelect.QuestionRangeType == 1)
                {
                    if(QuestionSelect.TextBook_Unit == null)
                    {
                        dsList = accDB.getQuestion_Grammar_TextBook_Unit(QuestionSelect.QuestionType1Cnt, QuestionSelect.Chapter_Unit, "", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                        dsList2 = accDB.getQuestion_Grammar_TextBook_Unit(QuestionSelect.QuestionType2Cnt, QuestionSelect.Chapter_Unit, "서", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                    } else
                    {
                        dsList = accDB.getQuestion_Grammar_TextBook_Unit(QuestionSelect.QuestionType1Cnt, QuestionSelect.TextBook_Unit, "", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                        dsList2 = accDB.getQuestion_Grammar_TextBook_Unit(QuestionSelect.QuestionType2Cnt, QuestionSelect.TextBook_Unit, "서", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                    }                    
                }
                else
                {
                    dsList = accDB.getQuestion_Grammar_Chapter_Unit(QuestionSelect.QuestionType1Cnt, QuestionSelect.Chapter_Unit, "", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                    dsList2 = accDB.getQuestion_Grammar_Chapter_Unit(QuestionSelect.QuestionType2Cnt, QuestionSelect.Chapter_Unit, "서", QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                }

                // Objective rows fill the slots from 0 up to QuestionType1Cnt.
                foreach (System.Data.DataRow dr in dsList.Tables[0].Rows)
                {
                    if (i < QuestionSelect.QuestionType1Cnt)
                    {
                        Q_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.hwp";
                        Q_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.htm";
                        A_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.hwp";
                        A_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.htm";

                        if (QuestionSelect.QuestionRangeType == 1)
                        {
                            Q_HWP_UNIT_NAME[i] = dr["Q_TEXTBOOK"].ToString() + " | " + dr["Q_LESSON"].ToString().Replace("Lesson", "Lesson ");
                        }
                        else
                        {
                            if ("13".Equals(dr["Q_CHAPTER"].ToString()))
                            {
                                Q_HWP_UNIT_NAME[i] = dr["CHAPTER_NAME"].ToString() + " " + dr["UNIT_NAME"].ToString();
                            }
                            else
                            {
                                Q_HWP_UNIT_NAME[i] = "Chapter " + dr["Q_CHAPTER"].ToString() + " " + dr["CHAPTER_NAME"].ToString() + " | " + dr["UNIT_NAME"].ToString();
                            }

                        }

                        QuestionSelectList += "'" + dr["Q_QUESTION_ID"].ToString() + "',";
                        i = i + 1;
                    }
                }

                // Descriptive rows continue from wherever the first loop stopped and are bounded
                // by QuestionCnt rather than QuestionType2Cnt. Example: QuestionCnt 10 split 5/5
                // and the objective query returns 4 rows, so the descriptive rows land in slots 4
                // to 8, i ends at 9 and the shortfall message appears.
                foreach (System.Data.DataRow dr in dsList2.Tables[0].Rows)
                {
                    if (i < QuestionSelect.QuestionCnt)
                    {
                        Q_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.hwp";
                        Q_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.htm";
                        A_HWP_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.hwp";
                        A_HTM_File_Path[i] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.htm";

                        if (QuestionSelect.QuestionRangeType == 1)
                        {
                            Q_HWP_UNIT_NAME[i] = dr["Q_TEXTBOOK"].ToString() + " | " + dr["Q_LESSON"].ToString().Replace("Lesson", "Lesson ");
                        }
                        else
                        {
                            if ("13".Equals(dr["Q_CHAPTER"].ToString()))
                            {
                                Q_HWP_UNIT_NAME[i] = dr["CHAPTER_NAME"].ToString() + " " + dr["UNIT_NAME"].ToString();

                            }
                            else
                            {
                                Q_HWP_UNIT_NAME[i] = "Chapter " + dr["Q_CHAPTER"].ToString() + " " + dr["CHAPTER_NAME"].ToString() + " | " + dr["UNIT_NAME"].ToString();

                            }

                        }

                        // Only this loop checks the row's type column for the descriptive tag.
                        if("서".Equals(dr["Q_QUESTION_TYPE"].ToString()))
                        {
                            Q_HWP_UNIT_NAME[i] = "[서술형] " + Q_HWP_UNIT_NAME[i];
                        }

                        QuestionSelectList += "'" + dr["Q_QUESTION_ID"].ToString() + "',";
                        i = i + 1;
                    }
                }

                if (i > 0) QuestionSelectList = cf.safeSubstr(QuestionSelectList, 0, QuestionSelectList.Length - 1);
                // Warns that fewer items were placed than requested, which the message attributes
                // to excluding duplicates.
                if (QuestionSelect.QuestionCnt > i) MessageBoxEx.Show(this, "중복 문항 제외로 선택한 문항 수보다 적게 출제되었습니다.", cf.ProgramTitle);
            }
            //단어장 문제
            else if (QuestionSelect.QuestionRangeType == 3)
            {
                initQuestionArray();

                dsList = accDB.getQuestion_Word(QuestionSelect.QuestionCnt, QuestionSelect.Word_Chapter, QuestionSelect.ExistQuestion, cf.CD_LEVEL);

                foreach (System.Data.DataRow dr in dsList.Tables[0].Rows)
                {
                    if (i < QuestionSelect.QuestionCnt)
                    {
                        WORD_ID[i] = dr["WORD_ID"].ToString();
                        Word_Eng[i] = dr["WORD_ENG"].ToString();
                        Word_Kor[i] = dr["WORD_KOR"].ToString();
                        QuestionSelectList = "";
                        i = i + 1;
                    }
                }

                if (QuestionSelect.QuestionCnt > i) MessageBoxEx.Show(this, "중복 문항 제외로 선택한 문항 수보다 적게 출제되었습니다.", cf.ProgramTitle);
            }

            // Same trailing clear as in setMyPaper_FileName.
            for (int i2 = QuestionSelect.QuestionCnt; i2 < 30; i2++)
            {
                Q_HWP_File_Path[i2] = null;
                Q_HTM_File_Path[i2] = null;
                A_HWP_File_Path[i2] = null;
                A_HTM_File_Path[i2] = null;
                Q_HWP_UNIT_NAME[i2] = null;
                WORD_ID[i2] = null;
                Word_Eng[i2] = null;
                Word_Kor[i2] = null;
            }
        }

        

        /// <summary>
        /// Starts a worker thread whose body immediately marshals back to the UI thread with
        /// Invoke, so the rendering itself runs on the UI thread once that thread is free to
        /// process it; the worker only waits for Invoke to finish.
        /// </summary>
        private void setPreviewHTML()
        {
            ThreadStart tsTask = new ThreadStart(setPreviewHTML_Thr);
            Thread tTask = new Thread(tsTask);
            tTask.Start();
        }

        private void setPreviewHTML_Thr()
        {
            // On the worker thread InvokeRequired is true, so the method re-enters itself on the
            // UI thread, where the WebBrowser and other controls may be touched.
            if(this.InvokeRequired) {
                setPreviewHTML_delegate _Delegate = new setPreviewHTML_delegate(setPreviewHTML_Thr);
                this.Invoke(_Delegate);
            }
            else
            {
                addQuestionSet();

                if (QuestionSelect.QuestionRangeType == 3)
                {
                    // An empty first slot means the loader found no rows at all, because slots are
                    // filled contiguously from 0. The question panel is then hidden, the scroll is
                    // reset and the empty-result message is shown.
                    if (WORD_ID[0] == null)
                    {
                        this.panel1.Visible = false;
                        this.pnlHwpImg.Visible = true;
                        pnlHwpImg.AutoScrollPosition = new System.Drawing.Point(0, 0);
                        this.Cursor = Cursors.Default;
                        MessageBoxEx.Show(this, "중복되지 않는 문제가 없습니다.", cf.ProgramTitle);
                    }
                } else
                {
                    if (Q_HWP_File_Path[0] == null)
                    {
                        this.panel1.Visible = false;
                        this.pnlHwpImg.Visible = true;
                        pnlHwpImg.AutoScrollPosition = new System.Drawing.Point(0, 0);
                        this.Cursor = Cursors.Default;
                        MessageBoxEx.Show(this, "중복되지 않는 문제가 없습니다.", cf.ProgramTitle);
                    }
                }                
            }
        }


        /// <summary>
        /// Replaces the item in slot QuestionNo with one new row of type QuestionType (empty for
        /// objective, 서 for descriptive), querying with the current QuestionSelectList; if nothing
        /// comes back, the slot keeps its item and a message is shown.
        /// </summary>
        private void setQuestion_Change_FileName(int QuestionNo, string QuestionType)
        {

            if (QuestionSelect.QuestionRangeType == 1)
            {
                if (QuestionSelect.TextBook_Unit == null)
                {
                    dsList = accDB.getQuestion_Grammar_TextBook_Unit(1, QuestionSelect.Chapter_Unit, QuestionType, QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                } else {
                    dsList = accDB.getQuestion_Grammar_TextBook_Unit(1, QuestionSelect.TextBook_Unit, QuestionType, QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
                }
                
            }
            else
            {
                dsList = accDB.getQuestion_Grammar_Chapter_Unit(1, QuestionSelect.Chapter_Unit, QuestionType, QuestionSelectList, QuestionSelect.ExistQuestion, cf.CD_LEVEL);
            }


            if (dsList.Tables[0].Rows.Count == 0)
            {
                MessageBoxEx.Show(this, "다른 문제가 없습니다.", cf.ProgramTitle);
            }
            else
            {
                System.Data.DataRow dr = dsList.Tables[0].Rows[0];
                Q_HWP_File_Path[QuestionNo] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.hwp";
                Q_HTM_File_Path[QuestionNo] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_Q.htm";
                A_HWP_File_Path[QuestionNo] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.hwp";
                A_HTM_File_Path[QuestionNo] = cf.DIR_Question + "\\" + dr["Q_QUESTION_ID"].ToString() + "_A.htm";

                if (QuestionSelect.QuestionRangeType == 1)
                {
                    Q_HWP_UNIT_NAME[QuestionNo] = dr["Q_TEXTBOOK"].ToString() + " | " + dr["Q_LESSON"].ToString().Replace("Lesson", "Lesson ");
                } else {
                    if ("13".Equals(dr["Q_CHAPTER"].ToString()))
                    {
                        Q_HWP_UNIT_NAME[QuestionNo] = dr["CHAPTER_NAME"].ToString() + " " + dr["UNIT_NAME"].ToString();
                    }
                    else
                    {
                        Q_HWP_UNIT_NAME[QuestionNo] = "Chapter " + dr["Q_CHAPTER"].ToString() + " "  +  dr["CHAPTER_NAME"].ToString() + " | " + dr["UNIT_NAME"].ToString();
                    }
                }

                // Here the descriptive tag follows the requested type, not a column of the row.
                if ("서".Equals(QuestionType))
                {
                    Q_HWP_UNIT_NAME[QuestionNo] = "[서술형] " + Q_HWP_UNIT_NAME[QuestionNo];
                }
                

                // Appends with a leading comma to match the trimmed list, e.g. "'A','B'" becomes
                // "'A','B','C'".
                QuestionSelectList += ",'" + dr["Q_QUESTION_ID"].ToString() + "'";

                // The new pages are written straight into this slot's browsers and its label is
                // updated, so no full addQuestionSet pass is needed.
                string strQuestionHTML = MakeHTML(Q_HTM_File_Path[QuestionNo], QuestionNo, "QUESTION");
                string strAnswerHTML = MakeHTML(A_HTM_File_Path[QuestionNo], QuestionNo, "ANSWER");

                Q_Browser[QuestionNo].DocumentText = strQuestionHTML;
                A_Browser[QuestionNo].DocumentText = strAnswerHTML;

                Question_Unit_Name[QuestionNo].Text = Q_HWP_UNIT_NAME[QuestionNo];
                setWebBrowserShape();
            }
        }

        /// <summary>
        /// Produces the full page for one slot: fills the script template, picks the body (a
        /// generated word row or the file's contents), then rewrites the BODY tag and the relative
        /// image paths.
        /// </summary>
        private string MakeHTML(string HTML_Path, int CtrlNo, string QA_Type)
        {
            string strJs = this.JavaScript;

            strJs = strJs.Replace("_QA_Type_", QA_Type);
            strJs = strJs.Replace("_CtrlNo_", CtrlNo.ToString());

            string strHtml;

            // In word mode, ViewType 0 shows one side with a blank to fill, and any other ViewType
            // shows both sides. Slots below QuestionType1Cnt lead with English and later ones with
            // Korean, e.g. with QuestionType1Cnt 5, slot 7 shows the Korean word first.
            if (QuestionSelect.QuestionRangeType == 3)
            {
                if (QuestionSelect.ViewType == 0)
                {
                    if (CtrlNo < QuestionSelect.QuestionType1Cnt)
                    {
                        strHtml = "<BODY><table width = 100%><tr><td width = 50%>" + Word_Eng[CtrlNo] + "</td><td width = 50%>___________________________</td></tr></table></BODY >";
                    } else
                    {
                        strHtml = "<BODY><table width = 100%><tr><td width = 50%>" + Word_Kor[CtrlNo] + "</td><td width = 50%>___________________________</td></tr></table></BODY >";
                    }                    
                } else {
                    if (CtrlNo < QuestionSelect.QuestionType1Cnt)
                    {
                        strHtml = "<BODY><table width = 100%><tr><td width = 50%>" + Word_Eng[CtrlNo] + "</td><td width = 50%>" + Word_Kor[CtrlNo] + "</td></tr></table></BODY >";
                    }
                    else
                    {
                        strHtml = "<BODY><table width = 100%><tr><td width = 50%>" + Word_Kor[CtrlNo] + "</td><td width = 50%>" + Word_Eng[CtrlNo] + "</td></tr></table></BODY >";
                    }
                }
            } else
            {
                // File.Exists returns false for a null path, so an unfilled slot renders the red
                // missing-file notice with an empty path rather than throwing.
                if (System.IO.File.Exists(HTML_Path))
                {
                    strHtml = System.IO.File.ReadAllText(HTML_Path, System.Text.Encoding.Default);
                }
                else
                {
                    strHtml = "<BODY><HR><Font Color='red'>" + QA_Type + "</Font> HTML File이 없습니다<BR><BR><BR>문항파일경로 : " + HTML_Path + "<BR><HR><BR></BODY>";
                }
            }
            

            // These replacements depend on their order. The DivInner wrapper the script measures
            // and the script itself are both keyed on the literal <BODY>, which the fourth step
            // then swaps for a body tag with scrolling, margins, the context menu, dragging and
            // selection turned off; after that step <BODY> no longer matches. String.Replace is
            // case-sensitive, so a lowercase body tag is left as it is.
            strHtml = strHtml.Replace("<BODY>", "<BODY><div id='DivInner'>");
            strHtml = strHtml.Replace("</BODY>", "</div></BODY>");
            strHtml = strHtml.Replace("<BODY>", strJs + "\n\r" + "<BODY>");
            strHtml = strHtml.Replace("<BODY>", "<body scroll=no topmargin=0 leftmargin=0 oncontextmenu='return false' ondragstart='return false' onselectstart='return false'>");
            strHtml = strHtml.Replace("src=\"./", "src=\"file:///" + Application.StartupPath + "/Data/LEVEL" + cf.CD_LEVEL + "/");
            
            return strHtml;
        }
        /// <summary>
        /// Splits the total into objective and descriptive counts for the six supported totals,
        /// e.g. 15 gives 8 and 7 while 25 gives 12 and 13; any other total leaves both counts as
        /// they were.
        /// </summary>
        private void setQuestionTypeCnt()
        {

            if (QuestionSelect.QuestionCnt == 5)
            {
                QuestionSelect.QuestionType1Cnt = 3;
                QuestionSelect.QuestionType2Cnt = 2;

            }
            else if (QuestionSelect.QuestionCnt == 10)
            {
                QuestionSelect.QuestionType1Cnt = 5;
                QuestionSelect.QuestionType2Cnt = 5;
            }
            else if (QuestionSelect.QuestionCnt == 15)
            {
                QuestionSelect.QuestionType1Cnt = 8;
                QuestionSelect.QuestionType2Cnt = 7;
            }
            else if (QuestionSelect.QuestionCnt == 20)
            {
                QuestionSelect.QuestionType1Cnt = 10;
                QuestionSelect.QuestionType2Cnt = 10;
            }
            else if (QuestionSelect.QuestionCnt == 25)
            {
                QuestionSelect.QuestionType1Cnt = 12;
                QuestionSelect.QuestionType2Cnt = 13;
            }
            else if (QuestionSelect.QuestionCnt == 30)
            {
                QuestionSelect.QuestionType1Cnt = 15;
                QuestionSelect.QuestionType2Cnt = 15;
            }
        }

        /// <summary>
        /// Renders and shows slots 0 to QuestionCnt-1 while counting how many hold data, then hides
        /// every control from that count up to 29. Starting the hide range at the filled count
        /// works because the loaders fill slots contiguously from 0.
        /// </summary>
        private void addQuestionSet()
        {
            int QnCnt = 0;
            for (int i = 0; i < QuestionSelect.QuestionCnt; i++)
            {
                Q_Browser[i].DocumentText = MakeHTML(Q_HTM_File_Path[i], i, "QUESTION");
                A_Browser[i].DocumentText = MakeHTML(A_HTM_File_Path[i], i, "ANSWER");

                Question_Unit_Name[i].Text = Q_HWP_UNIT_NAME[i];
                Question_Unit_Name[i].Visible = true;
                Question_Number[i].Visible = true;
                Q_Browser[i].Visible = true;
                A_Browser[i].Visible = true;

                if (QuestionSelect.QuestionRangeType == 3)
                {
                    pnlQuestionType3TitleImg.Visible = true;
                    // Places the word-list title at logical y 30 inside the scrolled pnlHwpImg;
                    // subtracting the scroll offset converts that position to the panel's current
                    // display coordinates.
                    pnlQuestionType3TitleImg.Location = new System.Drawing.Point(pnlQuestionType3TitleImg.Location.X, 30 - pnlHwpImg.VerticalScroll.Value);
                    Question_Unit_Name[i].Visible = false;
                    HwpPrevButton1[i].Visible = false;
                    HwpPrevButton2[i].Visible = false;
                    HwpPrevButton3[i].Visible = false;
                    HwpPrevButton4[i].Visible = false;
                    // Word slots count as filled by their English entry, grammar slots below by
                    // their question HTML path.
                    if(Word_Eng[i] != null) QnCnt = QnCnt + 1;

                } else
                {
                    pnlQuestionType3TitleImg.Visible = false;
                    Question_Unit_Name[i].Visible = true;
                    HwpPrevButton1[i].Visible = true;
                    HwpPrevButton2[i].Visible = true;
                    HwpPrevButton3[i].Visible = true;
                    HwpPrevButton4[i].Visible = true;
                    if (Q_HTM_File_Path[i] != null) QnCnt = QnCnt + 1;
                }



            }

            for (int i = QnCnt; i < 30; i++)
            {
                Question_Unit_Name[i].Visible = false;
                Question_Number[i].Visible = false;
                Q_Browser[i].Visible = false;
                A_Browser[i].Visible = false;
                HwpPrevButton1[i].Visible = false;
                HwpPrevButton2[i].Visible = false;
                HwpPrevButton3[i].Visible = false;
                HwpPrevButton4[i].Visible = false;
            }
        }
    }

}
