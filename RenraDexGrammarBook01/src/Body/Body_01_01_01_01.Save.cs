using System;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.Body
{
    /// <summary>
    /// <para>문제 출제 화면의 본문 폼 역할을 합니다.</para>
    /// <para>특수 기능을 제외하고는 Question의 파일과 별 차이 없습니다.</para>
    /// </summary>
    /// <remarks>
    /// <para>기능설명 : 만든 시험지를 DB에 저장하는 기능을 구축합니다.</para>
    /// </remarks>
    public partial class Body_01_01_01_01
    {
        /// <summary>
        /// 마법사 우측 상단의 문제 저장 버튼을 누를 때 발생하는 이벤트 메소드입니다.
        /// 문제를 저장할 때는 사용자가 이름을 지어야만 합니다. 단, 수정할 경우는
        /// 기존 이름에 덮어 씌워지게 됩니다. 
        /// </summary>
        /// <param name="sender">Object("pb_Save")</param>
        /// <param name="e">EventArgs</param>
        private void pb_Save_Click_PanelButton(object sender, EventArgs e)
        {
            //이름을 입력 받을 폼.
            RenraDex.Grammar.Book01.PopUp.DB_FileName tn = new PopUp.DB_FileName();
            // Both popups are created on every click, even when the branch taken never shows them.
            RenraDex.Grammar.Book01.PopUp.DB_Update_or_SaveAS save_as = new PopUp.DB_Update_or_SaveAS();
            // This popup confirms a finished save and is shown only after an insert.
            RenraDex.Grammar.Book01.PopUp.SaveHWPOK saveOK = new PopUp.SaveHWPOK();
            
            //문제 이름을 아직 안 정했을 경우 실행되는 분기입니다.
            if (QuestionSelect.DB_PaperName == "")
            {
                //이름 입력 폼을 뛰움.
                tn.ShowDialog(this);

                //사용자가 이름을 정하지 않고 폼을 끈 경우 종료합니다.
                if (QuestionSelect.DB_PaperName == "") return;

                //ExistPaperNameChk() 함수를 통해 이미 같은 이름의 시험지가 존재하는지 파악합니다. 
                if (accDB.ExistPaperNameChk(QuestionSelect.DB_PaperName))
                {
                    //시험지가 존재할 때. 도구에서 임의로 덮어쓰기 할 수 없으므로
                    //일단 지우고 저장합니다.
                    if (DialogResult.OK == MessageBoxEx.Show(this, "같은 이름의 시험지가 있습니다.\r\n저장 시 기존의 시험지는 삭제됩니다.", cf.ProgramTitle, MessageBoxButtons.OKCancel))
                    {
                        //DeleteMyPaper() 함수를 통해 문제를 삭제합니다.
                        accDB.DeleteMyPaper(QuestionSelect.DB_PaperName);
                    }
                    //취소할 경우 시험지 명을 싹 비워줍니다. 다시 정할 수 있도록.
                    else
                    {
                        // Clearing the name sends the next click back into the naming branch, so
                        // the teacher can pick another name.
                        QuestionSelect.DB_PaperName = "";
                        // Nothing has been deleted or saved at this point.
                        return;
                    }
                }
                //QuestionSelect 클래스 내부 변수 QuestionRangeType 에서 범위 타입을 가져와
                //그 단계에 따른 저장 메소드를 실행합니다.
                if (QuestionSelect.QuestionRangeType == 3)
                {
                    //어휘할 경우 챕터를 저장합니다.
                    accDB.InsertMyPaper_WORD("어휘", WORD_ID, QuestionSelect.DB_PaperName,
                        QuestionSelect.SchoolName, QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Word_Chapter);
                }
                else if (QuestionSelect.QuestionRangeType == 2)
                {
                    //문법 2번의 경우는 챕터 단위를 저장하여 호출합니다.
                    accDB.InsertMyPaper_GRAMMAR("문법2", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                        QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Chapter_Unit);
                }
                else
                {
                    //문법 1번은 텍스트 유닛을 저장해서 호출합니다.
                    //TextBook_Unit 같은 경우는 row와 col을 가지고 있습니다. 일종의 좌표입니다.
                    //그렇기 때문에 체크된 셀을 찾아서 해당 교재와 레슨 이름을 이어 붙입니다.
                    string CDLU = getTextBook_Lessons();
                    //만들어진 텍스트 유닛을 매개변수로 호출합니다.
                    accDB.InsertMyPaper_GRAMMAR("문법1", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName,
                        QuestionSelect.PaperName, QuestionSelect.ExamDate, CDLU);
                }
                //저장 완료를 알립니다.
                saveOK.ShowDialog(this);

                //저장을 했기 때문에 저장 여부를 참으로 바꿔줬습니다.
                QuestionSelect.IsPaperSave = true;
            }
            //이미 이름이 있는 경우 실행되는 분기문.
            //Update는 수정, SaveAs는 다른 이름으로 해당 파일을 저장합니다.
            else
            {
                //기존 파일을 챙겨줍니다.
                string oldPaperName = QuestionSelect.DB_PaperName;
                //수정 또는 다른 이름으로 저장을 선택합니다.
                save_as.ShowDialog(this);
                //수정일 경우.
                if (QuestionSelect.DB_UpdateSaveAs == 1)
                {
                    //파일 이름으로 찾아서 지워줍니다.
                    accDB.DeleteMyPaper(QuestionSelect.DB_PaperName);
                    // The update keeps the same name. The old paper is deleted first, so the
                    // insert that follows does not meet an existing paper of that name.
                    if (QuestionSelect.QuestionRangeType == 3)
                        accDB.InsertMyPaper_WORD("어휘", WORD_ID, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName,
                            QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Word_Chapter);
                    else if (QuestionSelect.QuestionRangeType == 2)
                        accDB.InsertMyPaper_GRAMMAR("문법2", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                            QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Chapter_Unit);
                    else
                    {
                        //처음 저장과 같이, 체크된 교재와 레슨 이름을 이어 붙입니다.
                        string CDLU = getTextBook_Lessons();
                        accDB.InsertMyPaper_GRAMMAR("문법1", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                            QuestionSelect.PaperName, QuestionSelect.ExamDate, CDLU);
                    }

                    //한글 저장 완료
                    saveOK.ShowDialog(this);
                }
                //다른 이름으로 저장할 경우.
                else if(QuestionSelect.DB_UpdateSaveAs == 2)
                {
                    //이름을 다시 물어본다.
                    tn.ShowDialog(this);
                    //이름 없이 폼을 닫았다면 아무것도 할 수 없으므로 종료.
                    if (QuestionSelect.DB_PaperName == "")
                    {
                        // The name is now empty, so the next click treats the paper as unnamed.
                        return;
                    }
                    //바뀐 이름이 기존 시험지의 이름과 같을 경우 경고
                    if (oldPaperName == QuestionSelect.DB_PaperName)
                    {
                        // The new name matches the loaded paper, so nothing is saved. Choosing
                        // update is the way to overwrite it.
                        MessageBoxEx.Show(this, "기존 시험지명과 동일합니다.", cf.ProgramTitle);

                        // The shared name stays set, so the next click again offers update or
                        // save-as.
                        return;
                    }
                    //일반 저장과 동일. 같은 이름의 시험지는 확인하면 지우고 저장합니다.
                    if (accDB.ExistPaperNameChk(QuestionSelect.DB_PaperName))
                    {
                        if (DialogResult.OK != MessageBoxEx.Show(this, "같은 이름의 시험지가 있습니다.\r\n저장 시 기존의 시험지는 삭제됩니다.", cf.ProgramTitle, MessageBoxButtons.OKCancel))
                        {
                            //취소하면 아무것도 바꾸지 않고 기존 시험지 이름으로 돌아갑니다.
                            QuestionSelect.DB_PaperName = oldPaperName;
                            return;
                        }
                        accDB.DeleteMyPaper(QuestionSelect.DB_PaperName);
                    }
                    {
                        //실질적으로 DB에 넣어버림.
                        if (QuestionSelect.QuestionRangeType == 3)
                            accDB.InsertMyPaper_WORD("어휘", WORD_ID, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                                QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Word_Chapter);
                        else if (QuestionSelect.QuestionRangeType == 2)
                            accDB.InsertMyPaper_GRAMMAR("문법2", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                                QuestionSelect.PaperName, QuestionSelect.ExamDate, QuestionSelect.Chapter_Unit);
                        else
                        {
                            // This is the same lesson-list build as the first save branch.
                            string CDLU = getTextBook_Lessons();
                            // The trailing comma has already been removed, so the list ends with a
                            // quoted item.
                            accDB.InsertMyPaper_GRAMMAR("문법1", Q_HWP_File_Path, QuestionSelect.DB_PaperName, QuestionSelect.SchoolName, 
                                QuestionSelect.PaperName, QuestionSelect.ExamDate, CDLU);
                        }
                        //저장 완료
                        saveOK.ShowDialog(this);
                    }
                }
                else
                {
                    // Any choice other than 1 or 2 leaves the database and the paper name
                    // unchanged.
                    return;
                }
            }
        }

        /// <summary>
        /// 문법 1번 시험지의 교재·레슨 목록 ('교재LESSON1','교재LESSON2' ...) 을 만듭니다.
        /// </summary>
        private string getTextBook_Lessons()
        {
            //내 시험지에서 불러온 시험지는 TextBook_Unit 이 없고, 레슨 목록을 Chapter_Unit 에 가지고 있습니다.
            string CDLU = QuestionSelect.Chapter_Unit;
            if (QuestionSelect.TextBook_Unit != null)
            {
                CDLU = "";
                // The last row is never read because the loop stops at Rows.Count - 1. Every
                // cell in the rows it does scan must hold a bool, or the cast below throws.
                for (int i = 0; i < QuestionSelect.TextBook_Unit.Rows.Count - 1; i++)
                {
                    // Column index j becomes lesson number j + 1, so column 0 is LESSON1.
                    for (int j = 0; j < QuestionSelect.TextBook_Unit.Columns.Count; j++)
                    {
                        //체크된 셀이면 해당 텍스트 유닛의 값을 추가합니다.
                        if ((bool)QuestionSelect.TextBook_Unit.Rows[i].Cells[j].Value)
                        {
                            // Each checked cell adds a quoted, comma-ended item. For example,
                            // with book name B, checked cells at row 0, columns 0 and 1 give
                            // 'BLESSON1','BLESSON2', and the trailing comma is cut off next.
                            CDLU = CDLU + "'" + cf.getBookName(i) + "LESSON" + (j + 1).ToString() + "'" + ",";
                        }
                    }
                }
                //뒤에 붙은 , 를 지워줍니다.
                CDLU = cf.safeSubstr(CDLU, 0, CDLU.Length - 1);
            }
            return CDLU;
        }
    }
}
