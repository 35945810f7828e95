using System;
using System.Windows.Forms;
using RenraDex.Common.Biz;
using RenraDex.Grammar.Book01;

namespace RenraDex.Common.BaseForm
{
    /// <summary>
    /// 메인 창 안에 보이는 화면(본문)의 기본 폼
    /// </summary>
    public class Base_Body : Form
    {
        protected CommonFunction cf = new CommonFunction();
        private bool entered;

        protected override void OnEnter(EventArgs e)
        {
            entered = true;
            base.OnEnter(e);
        }

        /// <summary>
        /// 포커스를 받아도 Enter 가 오지 않는 곳(Mono 에서 폼 안의 폼)에서는 직접 Enter 를 일으킨다.
        /// </summary>
        internal void EnsureEntered()
        {
            if (!entered) OnEnter(EventArgs.Empty);
        }

        /// <summary>
        /// 메인 창에 보이는 화면을 form 으로 바꾼다.
        /// </summary>
        public void FormChange(Base_Body form)
        {
            FormChange(form, "");
        }

        public void FormChange(Base_Body form, string menuName)
        {
            Control c = this.Parent;
            while (c != null && !(c is MainForm)) c = c.Parent;
            ((MainForm)c).ShowBody(form, menuName);
        }
    }
}
