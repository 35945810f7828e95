using System;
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

        /// <summary>
        /// 팝업은 ShowDialog 로 띄우고 Close 로 닫기만 하므로 스스로 정리한다. 정리되지 않은 창은
        /// 프로그램 끝의 종료자에서 주인 창과 GDI+ 가 내려간 뒤에 정리되어 Mono 에서 예외로 끝난다.
        /// 띄운 쪽의 처리가 끝난 뒤에 정리한다 (한 처리가 팝업을 차례로 띄우기도 한다).
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            BeginInvoke(new Action(Dispose));
        }
    }
}
