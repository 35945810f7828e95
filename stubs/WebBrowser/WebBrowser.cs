// 대체물(stand-in): 이 기계의 Mono 에는 WebBrowser 엔진이 없어서, 같은 이름의 간단한 컨트롤로 바꿉니다.
// 문서의 글자만 (태그와 스크립트를 빼고) 보여 주고, 페이지가 불러진 것처럼 나중에 UI 스레드에서
// 페이지의 window.external.Method(...) 호출을 ObjectForScripting 에 대해 실행합니다.
// Windows 가 아닐 때만 메인 프로그램에 컴파일됩니다.
using System.Collections.Generic;
using System.Net;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private string documentText = "";
        private HtmlDocument document;

        public object ObjectForScripting { get; set; }

        public HtmlDocument Document
        {
            get { return document; }
        }

        public void Navigate(string urlString)
        {
            document = new HtmlDocument(this);
            DocumentText = "";
        }

        public string DocumentText
        {
            get { return documentText; }
            set
            {
                documentText = value ?? "";
                if (document == null) document = new HtmlDocument(this);
                string shown = Regex.Replace(documentText, "<script.*?</script>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                shown = Regex.Replace(shown, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
                shown = Regex.Replace(shown, "<[^>]*>", "");
                this.Text = WebUtility.HtmlDecode(shown).Trim();
                Invalidate();
                SynchronizationContext ui = SynchronizationContext.Current;
                string page = documentText;
                if (ui != null) ui.Post(delegate { RunScriptCalls(page); }, null);
            }
        }

        /// <summary>
        /// 페이지의 window.external.Method(인자...) 호출을 실행한다.
        /// </summary>
        private void RunScriptCalls(string page)
        {
            if (IsDisposed || page != documentText || ObjectForScripting == null) return;
            foreach (Match call in Regex.Matches(page, @"window\.external\.(\w+)\((.*?)\);"))
            {
                List<object> args = new List<object>();
                foreach (Match a in Regex.Matches(call.Groups[2].Value, @"'([^']*)'|""([^""]*)""|(\$\('#DivInner'\)\.height\(\))|(-?\d+)"))
                {
                    if (a.Groups[1].Success) args.Add(a.Groups[1].Value);
                    else if (a.Groups[2].Success) args.Add(a.Groups[2].Value);
                    else if (a.Groups[3].Success) args.Add((double)ShownTextHeight());
                    else args.Add(int.Parse(a.Groups[4].Value));
                }
                ObjectForScripting.GetType().GetMethod(call.Groups[1].Value).Invoke(ObjectForScripting, args.ToArray());
            }
        }

        private int ShownTextHeight()
        {
            return TextRenderer.MeasureText(Text, Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.Black, TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }
    }

    public class HtmlDocument
    {
        private readonly WebBrowser owner;

        internal HtmlDocument(WebBrowser owner)
        {
            this.owner = owner;
        }

        public void Write(string text)
        {
            owner.DocumentText = owner.DocumentText + text;
        }
    }
}
