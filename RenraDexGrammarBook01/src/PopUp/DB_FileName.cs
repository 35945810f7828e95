using System;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.PopUp
{
    /// <summary>
    /// 저장할 시험지 이름을 입력 받는다. 확인을 누르면 QuestionSelect.DB_PaperName 에 이름이,
    /// 다른 방법으로 닫으면 "" 이 남는다.
    /// </summary>
    public partial class DB_FileName : RenraDex.Common.BaseForm.Base_PopUp
    {
        public DB_FileName()
        {
            InitializeComponent();
        }

        private void DB_FileName_Load(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.DB_PaperName = "";
        }

        private void pb_OK_Click_PanelButton(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.DB_PaperName = txtPaperName.Text;
            this.Close();
        }

        private void pb_Cancel_Click_PanelButton(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
