/*
 * Asks whether to save under the current paper name and reports the answer through the shared
 * static QuestionSelect.DB_UpdateSaveAs: 1 for OK, 2 for save-as, 3 for cancel. Each button
 * handler sets its code and then closes the form, so the caller reads the value after the dialog
 * ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenraDex.Grammar.Book01.PopUp
{
    public partial class DB_Update_or_SaveAS : RenraDex.Common.BaseForm.Base_PopUp
    {
        public DB_Update_or_SaveAS()
        {
            InitializeComponent();
        }

        private void pb_OK_Click_PanelButton(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.DB_UpdateSaveAs = 1;
            this.Close();
        }

        private void pb_SaveAs_Click_PanelButton(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.DB_UpdateSaveAs = 2;
            this.Close();
        }

        private void pb_Cancel_Click_PanelButton(object sender, EventArgs e)
        {
            Book01.Body.QuestionSelect.DB_UpdateSaveAs = 3;
            this.Close();
        }

        private void DB_Update_or_SaveAS_Load(object sender, EventArgs e)
        {
            // Defaults to 3 so that closing the window by any other means reads as cancel.
            Book01.Body.QuestionSelect.DB_UpdateSaveAs = 3;

            lblPaperName.Text = "'" + Book01.Body.QuestionSelect.DB_PaperName + "'(으)로 저장하시겠습니까?";
            // Centres the label across the form, using the width the label takes once the new text
            // is set.
            lblPaperName.Location = new Point(this.Size.Width / 2 - lblPaperName.Size.Width / 2, lblPaperName.Location.Y);
        }
    }
}
