/*
 * Lists saved test papers from AccessDB for a date range and name filter, lets the user tick one
 * row, and can delete ticked papers or load the ticked paper's settings into static fields of
 * QuestionSelect for the caller to read after the form closes. Load clears MyPaperNameDialogOK,
 * sets the start date a week back, sizes the columns and fills the grid. FillDgList and
 * FillSearchDgList run the same query and turn consecutive rows with the same PAPER_NAME into one
 * grid row. The search version keeps the current grid when nothing matches. Clicking a cell makes
 * the check column act as a single choice.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.PopUp
{
    public partial class MY_Paper : RenraDex.Common.BaseForm.Base_PopUp
    {
        /// <summary>
        /// Holds the latest query result and is replaced on every fill.
        /// </summary>
        DataSet dsList;
        Common.Biz.AccessDB accDB = new Common.Biz.AccessDB();

        public MY_Paper()
        {
            InitializeComponent();
        }

        private void MY_Paper_Load(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.MyPaperNameDialogOK = "";

            // dtEDate keeps the picker's default of the current date, so the first list covers the
            // last seven days.
            dtSDate.Value = DateTime.Now.AddDays(-7);

            dgList.Columns[0].Width = 50;
            dgList.Columns[1].Width = 80;
            // The name column takes what is left, e.g. a 656-wide grid gives 656 - 330 = 326.
            dgList.Columns[2].Width = dgList.Width - (50 + 80 + 100 + 100);
            dgList.Columns[3].Width = 100;
            dgList.Columns[4].Width = 100;

            FillDgList();
        }

        private void FillDgList()
        {
            try
            {
                dgList.Rows.Clear();

                // Widens each bound by one day and sends it as a short date string, e.g. picking
                // the 3rd to the 10th sends the 2nd and the 11th.
                dsList = accDB.SelectMyPaper(this.dtSDate.Value.AddDays(-1).ToShortDateString(), this.dtEDate.Value.AddDays(1).ToShortDateString(), this.txtPaperName.Text);

                // i matches the index of the row just added, because the grid was cleared and
                // users cannot add rows.
                int i = 0;
                string PRE_PAPER_NAME = "";
                foreach (DataRow dr in dsList.Tables[0].Rows)
                {
                    // Only adjacent rows with the same name are merged, so this relies on the
                    // query returning each paper's rows together; a name that reappears later gets
                    // another grid row.
                    if (PRE_PAPER_NAME != dr["PAPER_NAME"].ToString())
                    {
                        // Values must follow the designer's column order. Column 1 shows
                        // PAPER_TYPE with every "1" and "2" removed, e.g. "문법1" becomes "문법"; the
                        // raw value goes to the hidden dg_PaperType_Org, which the select handler
                        // compares.
                        dgList.Rows.Add(new object[] { false, dr["PAPER_TYPE"].ToString().Replace("1", "").Replace("2", ""), dr["PAPER_NAME"].ToString(), dr["QUESTION_CNT"].ToString(), dr["REGDATE"].ToString(), dr["SCHOOLNAME"].ToString(), dr["HWP_PAPER_NAME"].ToString(), dr["EXAMDATE"].ToString(), dr["ChapterUnit"].ToString(), dr["PAPER_TYPE"].ToString() });
                        dgList.Rows[i].Height = 28;
                        i++;
                    }

                    PRE_PAPER_NAME = dr["PAPER_NAME"].ToString();
                }

                dgList.ClearSelection();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever rows were added before the error.
                MessageBoxEx.Show(this, ex.Message, cf.ProgramTitle);
            }
        }

        private void FillSearchDgList()
        {
            try
            {
                dsList = accDB.SelectMyPaper(this.dtSDate.Value.AddDays(-1).ToShortDateString(), this.dtEDate.Value.AddDays(1).ToShortDateString(), this.txtPaperName.Text);

                // An empty result shows a message and leaves the previous list on screen.
                if (dsList.Tables[0].Rows.Count == 0)
                {
                    MessageBoxEx.Show(this, "해당 시험지명이 검색결과에 없습니다.", cf.ProgramTitle);
                }
                else
                {
                    dgList.Rows.Clear();

                    int i = 0;
                    string PRE_PAPER_NAME = "";
                    foreach (DataRow dr in dsList.Tables[0].Rows)
                    {
                        if (PRE_PAPER_NAME != dr["PAPER_NAME"].ToString())
                        {
                            dgList.Rows.Add(new object[] { false, dr["PAPER_TYPE"].ToString().Replace("1", "").Replace("2", ""), dr["PAPER_NAME"].ToString(), dr["QUESTION_CNT"].ToString(), dr["REGDATE"].ToString(), dr["SCHOOLNAME"].ToString(), dr["HWP_PAPER_NAME"].ToString(), dr["EXAMDATE"].ToString(), dr["ChapterUnit"].ToString(), dr["PAPER_TYPE"].ToString() });
                            dgList.Rows[i].Height = 28;
                            i++;
                        }

                        PRE_PAPER_NAME = dr["PAPER_NAME"].ToString();
                    }

                    dgList.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(this, ex.Message, cf.ProgramTitle);
            }
        }

        private void pb_Search_Click_PanelButton(object sender, EventArgs e)
        {
            FillSearchDgList();
        }

        private void pb_Delete_Click_PanelButton(object sender, EventArgs e)
        {
            // Each ticked row's paper name is passed to DeleteMyPaper, and the grid is then
            // reloaded with the current filters.
            if (DialogResult.OK == MessageBoxEx.Show(this, "저장한 시험지를 삭제하시겠습니까?", cf.ProgramTitle, MessageBoxButtons.OKCancel))
            {
                for (int i = 0; i < dgList.Rows.Count; i++)
                {
                    // The cast relies on every check cell holding a bool, which the fills and
                    // CellClick guarantee.
                    if ((bool)dgList.Rows[i].Cells["dg_Select"].Value)
                    {
                        accDB.DeleteMyPaper(dgList.Rows[i].Cells["dg_PaperName"].Value.ToString());
                    }
                }

                FillDgList();
            }
        }

        private void pb_Select_Click_PanelButton(object sender, EventArgs e)
        {
            // Cleared first so the check after the loop can tell whether any row was ticked.
            Book01.Body.QuestionSelect.MyPaperName = "";

            for (int i = 0; i < dgList.Rows.Count; i++)
            {
                if ((bool)dgList.Rows[i].Cells["dg_Select"].Value)
                {
                    Book01.Body.QuestionSelect.QuestionCnt = cf.getInt(dgList.Rows[i].Cells["dg_QuestionCnt"].Value.ToString());
                    // setQuestionTypeCnt reads QuestionCnt, so the count must be stored before the
                    // call.
                    setQuestionTypeCnt();

                    Book01.Body.QuestionSelect.MyPaperName = dgList.Rows[i].Cells["dg_PaperName"].Value.ToString();
                    Book01.Body.QuestionSelect.SchoolName = dgList.Rows[i].Cells["dg_SchoolName"].Value.ToString();
                    Book01.Body.QuestionSelect.PaperName = dgList.Rows[i].Cells["dg_HWPPaperName"].Value.ToString();
                    Book01.Body.QuestionSelect.ExamDate = dgList.Rows[i].Cells["dg_ExamDate"].Value.ToString();
                    Book01.Body.QuestionSelect.DB_PaperName = dgList.Rows[i].Cells["dg_PaperName"].Value.ToString();

                    // Branches on the raw type: 문법1, 문법2 and 어휘 set QuestionRangeType to 1, 2 and
                    // 3. The hidden range column goes to Chapter_Unit for the first two and to
                    // Word_Chapter for 어휘. Any other type leaves these fields as they were.
                    if ("문법1".Equals(dgList.Rows[i].Cells["dg_PaperType_Org"].Value.ToString()))
                    {
                        Book01.Body.QuestionSelect.QuestionRangeType = 1;
                        Book01.Body.QuestionSelect.TextBook_Unit = null;
                        Book01.Body.QuestionSelect.Chapter_Unit = dgList.Rows[i].Cells["dg_ChapterUnit"].Value.ToString();
                    }
                    else if ("문법2".Equals(dgList.Rows[i].Cells["dg_PaperType_Org"].Value.ToString()))
                    {
                        Book01.Body.QuestionSelect.QuestionRangeType = 2;
                        Book01.Body.QuestionSelect.Chapter_Unit = dgList.Rows[i].Cells["dg_ChapterUnit"].Value.ToString();
                    }
                    else if ("어휘".Equals(dgList.Rows[i].Cells["dg_PaperType_Org"].Value.ToString()))
                    {
                        Book01.Body.QuestionSelect.QuestionRangeType = 3;
                        Book01.Body.QuestionSelect.Word_Chapter = dgList.Rows[i].Cells["dg_ChapterUnit"].Value.ToString();
                    }

                    Book01.Body.QuestionSelect.MyPaperNameDialogOK = "OK";
                    // Only the first ticked row is loaded.
                    break;
                }
            }

            // An empty name here means no row was ticked, so the form stays open.
            if (Book01.Body.QuestionSelect.MyPaperName == "")
            {
                MessageBoxEx.Show(this, "불러올 파일을 선택하세요.", cf.ProgramTitle);
            }
            else
            {
                this.Close();
            }
        }

        private void pb_Close_Click_PanelButton(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report row -1.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Every row is unticked first, including the clicked one, so the toggle below always
            // gives true. A click therefore ticks exactly that row, and clicking it again keeps it
            // ticked.
            for (int i = 0; i < dgList.Rows.Count; i++)
            {
                dgList.Rows[i].Cells[0].Value = false;
            }

            DataGridViewRow currentRow = dgList.Rows[e.RowIndex];
            currentRow.Cells[0].Value = !(bool)currentRow.Cells[0].Value;
        }

        private void setQuestionTypeCnt()
        {
            // Splits the loaded total between the two question types, e.g. 15 gives 8 and 7 and 25
            // gives 12 and 13. Totals other than 5, 10, 15, 20, 25 and 30 leave the previous
            // counts unchanged.
            if (Book01.Body.QuestionSelect.QuestionCnt == 5)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 3;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 2;
            }
            else if (Book01.Body.QuestionSelect.QuestionCnt == 10)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 5;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 5;
            }
            else if (Book01.Body.QuestionSelect.QuestionCnt == 15)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 8;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 7;
            }
            else if (Book01.Body.QuestionSelect.QuestionCnt == 20)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 10;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 10;
            }
            else if (Book01.Body.QuestionSelect.QuestionCnt == 25)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 12;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 13;
            }
            else if (Book01.Body.QuestionSelect.QuestionCnt == 30)
            {
                Book01.Body.QuestionSelect.QuestionType1Cnt = 15;
                Book01.Body.QuestionSelect.QuestionType2Cnt = 15;
            }
        }
    }
}
