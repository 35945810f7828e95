/*
 * Keeps the settings of the current question selection and exam paper output in static fields, so
 * any form in the program can read and write them without passing objects around. The values last
 * for the whole process, and nothing in this class resets them, so a new paper starts from
 * whatever the previous one left. Apart from BookCount and UnitCount, which are read-only, each
 * property is a plain get and set over its backing field.
 */
using System.Windows.Forms;

using RenraDex.Common.BaseForm; 
 
using RenraDex.Grammar.Book01.Biz;

namespace RenraDex.Grammar.Book01.Body
{
    static class QuestionSelect
    {
        /// <summary>
        /// Fixed sizes, 12 and 9, exposed only through getters, so they cannot change at run time.
        /// </summary>
        private const int _BookCount = 12;
        private const int _UnitCount = 9;

        /// <summary>
        /// These initial values are what readers see before any form assigns them: counters start
        /// at 0, Dan at 1 and IsPaperSave at true. Strings start as null, except DB_PaperName,
        /// MyPaperName and MyPaperNameDialogOK, which start as empty strings.
        /// </summary>
        private static bool _Exit = false;
        private static string _SchoolName;
        private static string _PaperName;
        private static string _ExamDate;
        private static bool _SavePaperName = false;
        private static bool _RemoveExamDt = false;
        private static int _QuestionCnt = 0;
        private static int _QuestionType1Cnt = 0;
        private static int _QuestionType2Cnt = 0;
        private static bool _ExistQuestion = false;
        /// <summary>
        /// Holds a reference to a grid that belongs to a form; this static field keeps that grid
        /// reachable after the form closes, until the property is assigned again.
        /// </summary>
        private static DataGridView _TextBook_Unit;
        private static string _Chapter_Unit;
        private static string _Word_Chapter;
        /// <summary>
        /// Starts at 0, which is neither of the two values listed on QuestionRangeType, until a
        /// form sets it.
        /// </summary>
        private static int _QuestionRangeType;
        private static int _CurrentQuestionNo = 0;
        private static int _QuestionMoveNo = 0;
        private static bool _SaveHWPPopUp = false;
        private static int _ViewType = 0;
        private static string _AnswerLocation;
        private static int _Dan = 1;
        private static string _ViewOrSave;
        private static string _DB_PaperName = "";
        private static int _DB_UpdateSaveAs = 0;
        private static bool _IsPaperSave=true;
        private static string _MyPaperName = "";
        private static string _MyPaperNameDialogOK = "";




        public static int BookCount
        {
            get { return QuestionSelect._BookCount; }
        }

        public static int UnitCount
        {
            get { return QuestionSelect._UnitCount; }
        }

        /// <summary>
        /// bool타입, 종료할때 true설정
        /// </summary>
        public static bool Exit
        {
            get { return QuestionSelect._Exit; }
            set { QuestionSelect._Exit = value; }
        }


        public static string SchoolName
        {
            get { return QuestionSelect._SchoolName; }
            set { QuestionSelect._SchoolName = value; }
        }
               
        public static string  PaperName
        {
            get { return QuestionSelect._PaperName; }
            set { QuestionSelect._PaperName = value; }
        }

        /// <summary>
        /// 저장시 제목에 사용할 시험일 값
        /// </summary>
        public static string  ExamDate
        {
            get { return QuestionSelect._ExamDate; }
            set { QuestionSelect._ExamDate = value; }
        }

        /// <summary>
        /// 저장시 제목(시험지 이름)에 학교이름,학년,학기,시험범위,시험일,시험지 포함 여부
        /// </summary>
        public static bool SavePaperName
        {
            get { return _SavePaperName; }
            set { _SavePaperName = value; }
        }

        /// <summary>
        /// 저장시 제목(시험지 이름)에 시험일을 포함 시킬때 false
        /// </summary>
        public static bool RemoveExamDt
        {
            get { return _RemoveExamDt; }
            set { _RemoveExamDt = value; }
        }

        
        /// <summary>
        /// QuestionCnt is stored apart from QuestionType1Cnt and QuestionType2Cnt; no setter here
        /// keeps the total equal to their sum, so callers must update each one.
        /// </summary>
        public static int QuestionCnt
        {
            get { return QuestionSelect._QuestionCnt; }
            set { QuestionSelect._QuestionCnt = value; }
        }

        public static int QuestionType1Cnt
        {
            get { return QuestionSelect._QuestionType1Cnt; }
            set { QuestionSelect._QuestionType1Cnt = value; }
        }


        public static int QuestionType2Cnt
        {
            get { return QuestionSelect._QuestionType2Cnt; }
            set { QuestionSelect._QuestionType2Cnt = value; }
        }




        /// <summary>
        /// Bool입니다.(학습목표)표시할때 문제 존재 여부확인
        /// </summary>
        public static bool ExistQuestion
        {
            get { return QuestionSelect._ExistQuestion; }
            set { QuestionSelect._ExistQuestion = value; }
        } 

        /// <summary>
        /// TextBox와 Unit에 대한 그리드 뷰를  Public  static으로 선언
        /// </summary>
        public static DataGridView TextBook_Unit
        {
            get { return QuestionSelect._TextBook_Unit; }
            set { QuestionSelect._TextBook_Unit = value; }
        }

        /// <summary>
        /// 그리드 뷰에서 문제를 선언할때 챕터정보가 저장된 문자열을  Public  static으로 선언
        /// </summary>
        public static string Chapter_Unit
        {
            get { return QuestionSelect._Chapter_Unit; }
            set { QuestionSelect._Chapter_Unit = value; }
        }

        /// <summary>
        /// 현재 문제 번호를  Public static으로 선언
        /// </summary>
        public static int CurrentQuestionNo
        {
            // CurrentQuestionNo and QuestionMoveNo both start at 0 and accept any int; no check
            // against QuestionCnt is made here.
            get { return QuestionSelect._CurrentQuestionNo; }
            set { QuestionSelect._CurrentQuestionNo = value; }
        }

        /// <summary>
        /// 문제 이동 번호를  Public static으로 선언
        /// </summary>
        public static int QuestionMoveNo
        {
            get { return QuestionSelect._QuestionMoveNo; }
            set { QuestionSelect._QuestionMoveNo = value; }
        }

        /// <summary>
        /// 한글에 시험지를 도출할때 저장여부 팝업창 여부를  Public static으로 선언 
        /// </summary>
        public static bool SaveHWPPopUp
        {
            get { return QuestionSelect._SaveHWPPopUp; }
            set { QuestionSelect._SaveHWPPopUp = value; }
        }
        /// <summary>
        /// 답지를 입력하기 위한 보기 형식입니다. (단, 번, 문제)
        /// </summary>
        public static int ViewType
        {
            // ViewType starts at 0 and Dan at 1; neither setter checks its range.
            get { return QuestionSelect._ViewType; }
            set { QuestionSelect._ViewType = value; }
        }
        /// <summary>
        /// 한글에 입력될 답지의 선언 위치입니다.(하단, 오른쪽, 2단, 기념)
        /// </summary>
        public static string AnswerLocation
        {
            // Free text with no check against the four placements listed above; it stays null
            // until set.
            get { return QuestionSelect._AnswerLocation; }
            set { QuestionSelect._AnswerLocation = value; }
        }
        /// <summary>
        /// 답지를 입력할때 단의 숫자입니다.
        /// </summary>
        public static int Dan
        {
            get { return QuestionSelect._Dan; }
            set { QuestionSelect._Dan = value; }
        }
        /// <summary>
        /// 문제 보기 또는 저장 플래그입니다.
        /// (View, Save)
        /// </summary>
        public static string ViewOrSave
        {
            // Starts as null, which matches neither View nor Save, until a form assigns it.
            get { return _ViewOrSave; }
            set { _ViewOrSave = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so string members can be called on it before
        /// any assignment.
        /// </summary>
        public static string DB_PaperName
        {
            get { return _DB_PaperName; }
            set { _DB_PaperName = value; }
        }

        
        public static int DB_UpdateSaveAs
        {
            // Starts at 0 and is not range-checked.
            get { return QuestionSelect._DB_UpdateSaveAs; }
            set { QuestionSelect._DB_UpdateSaveAs = value; }
        }

        
        public static string MyPaperName
        {
            get { return _MyPaperName; }
            set { _MyPaperName = value; }
        }


        
        public static string MyPaperNameDialogOK
        {
            get { return _MyPaperNameDialogOK; }
            set { _MyPaperNameDialogOK = value; }
        }


        public static string Word_Chapter
        {
            get { return QuestionSelect._Word_Chapter; }
            set { QuestionSelect._Word_Chapter = value; }
        }

        /// <summary>
        /// 문제 추출 타입입니다.(1:전체문서, 2:범위선택)
        /// </summary>
        public static int QuestionRangeType
        {
            get { return QuestionSelect._QuestionRangeType; }
            set { QuestionSelect._QuestionRangeType = value; }
        }


        /// <summary>
        /// 시험지 저장 여부
        /// </summary>
        public static bool IsPaperSave
        {
            // Starts true, so paper saving stays on until a form turns it off.
            get { return _IsPaperSave; }
            set { _IsPaperSave = value; }
        }




    }
}
