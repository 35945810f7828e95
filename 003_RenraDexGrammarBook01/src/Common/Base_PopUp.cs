using System.Windows.Forms;
using RenraDex.Common.Biz;

namespace RenraDex.Common.BaseForm
{
    /// <summary>
    /// 팝업의 기본 폼: 띄운 창의 가운데에 열린다.
    /// </summary>
    public class Base_PopUp : Form
    {
        protected CommonFunction cf = new CommonFunction();

        public Base_PopUp()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }
    }
}
