// 대체물(stand-in): 한글(Hangul)의 자동화 개체 "HWPFrame.HwpObject" 대신 쓰는 간단한 개체입니다.
// 문서를 일반 텍스트로 다룹니다: 서식 파일을 열고, 파일 내용과 글자/그림 파일명/쪽 나누기를 끝에 덧붙이고,
// 누름틀 {{이름}} 을 채우고, 파일로 저장합니다. Windows 가 아닐 때만 메인 프로그램에 컴파일됩니다.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace HwpStandIn
{
    [ComVisible(true)]
    [ProgId("HWPFrame.HwpObject")]
    public class HwpObject
    {
        private readonly StringBuilder doc = new StringBuilder();

        public HwpObject()
        {
            HAction = new HwpAction(this);
            HParameterSet = new HwpParameterSets();
            XHwpWindows = new HwpWindows();
        }

        public HwpAction HAction { get; private set; }
        public HwpParameterSets HParameterSet { get; private set; }
        public HwpWindows XHwpWindows { get; private set; }

        internal void Append(string text)
        {
            doc.Append(text);
        }

        public void Clear(object option)
        {
            doc.Clear();
        }

        public bool Open(string path, string format, string arg)
        {
            doc.Clear();
            doc.Append(File.ReadAllText(path));
            return true;
        }

        public bool Insert(string path, string format, string arg)
        {
            doc.Append(File.ReadAllText(path));
            return true;
        }

        public bool MovePos(int moveId, object para, object pos)
        {
            // Here the arguments are ignored and the cursor does not move, so all text is still
            // appended at the end. In Hangul, MovePos moves the caret.
            return true;
        }

        public void PutFieldText(string field, string text)
        {
            doc.Replace("{{" + field + "}}", text);
        }

        public bool SaveAs(string path, string format, string arg)
        {
            File.WriteAllText(path, doc.ToString());
            return true;
        }

        public bool RegisterModule(string moduleType, string moduleData)
        {
            return true;
        }

        public int MiliToHwpUnit(double mili)
        {
            // 1 mm = 7200 / 25.4 HWPUNIT
            return (int)Math.Round(mili * 7200 / 25.4);
        }

        public HwpCharShapeAction CreateAction(string actionName)
        {
            return new HwpCharShapeAction();
        }
    }

    public class HwpAction
    {
        private readonly HwpObject owner;

        internal HwpAction(HwpObject owner)
        {
            this.owner = owner;
        }

        public bool GetDefault(string actionName, HwpSet set)
        {
            set.Reset();
            return true;
        }

        public bool Execute(string actionName, HwpSet set)
        {
            if (actionName == "InsertText") owner.Append(set.Text);
            else if (actionName == "InsertPicture") owner.Append(set.FileName);
            return true;
        }

        public bool Run(string actionName)
        {
            if (actionName == "BreakPage") owner.Append("\f");
            return true;
        }
    }

    public class HwpParameterSets
    {
        public HwpSet HInsertText { get; } = new HwpSet();
        public HwpSet HInsertPicture { get; } = new HwpSet();
        public HwpSet HCharShape { get; } = new HwpSet();
    }

    /// <summary>
    /// 파라미터 셋: 코드가 값을 넣는 항목들
    /// </summary>
    public class HwpSet
    {
        public HwpSet HSet { get { return this; } }
        public string Text { get; set; }
        public string FileName { get; set; }
        public bool Embedded { get; set; }
        public int SizeOption { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string FaceNameHangul { get; set; }
        public string FaceNameLatin { get; set; }
        public string FaceNameHanja { get; set; }
        public string FaceNameJapanese { get; set; }
        public string FaceNameOther { get; set; }
        public string FaceNameSymbol { get; set; }
        public string FaceNameUser { get; set; }

        internal void Reset()
        {
            Text = FileName = null;
        }
    }

    public class HwpCharShapeAction
    {
        public HwpItemSet CreateSet()
        {
            return new HwpItemSet();
        }

        public bool GetDefault(HwpItemSet set)
        {
            return true;
        }

        public bool Execute(HwpItemSet set)
        {
            // Here nothing is applied, so the fonts set through SetItem have no effect on the
            // saved text. In Hangul, Execute applies the character shape.
            return true;
        }
    }

    public class HwpItemSet
    {
        private readonly Dictionary<string, object> items = new Dictionary<string, object>();

        public void SetItem(string name, object value)
        {
            items[name] = value;
        }
    }

    public class HwpWindows
    {
        private readonly HwpWindow window = new HwpWindow();

        public int Count
        {
            // The count is fixed at 1, and Item ignores its index and always returns the same
            // window. In Hangul these reflect the open windows.
            get { return 1; }
        }

        public HwpWindow Item(int index)
        {
            return window;
        }
    }

    public class HwpWindow
    {
        public bool Visible { get; set; }
    }
}
