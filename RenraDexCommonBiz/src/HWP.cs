/*
 * Drives a word-processor control, received as a dynamic object, to insert pictures and text,
 * apply character formatting and run named actions. It also picks a free preview file path, stores
 * a module DLL path in the current user's registry, and opens a file with its associated program.
 * The insert methods share one pattern: load defaults into a parameter set with GetDefault,
 * override a few fields, then Execute, so any field left unset keeps its default value.
 */
using System;
using System.IO;
using Microsoft.Win32; // 레지스트리 접근을 위한 네임스페이스
using System.Diagnostics;

namespace RenraDex.Common.Biz
{
    public class HWP
    {
        CommonFunction cf = new CommonFunction();    


        /// <summary>
        /// Returns a full path for preview.hwp in the preview directory, numbered if needed so that
        /// no file exists there yet; nothing is created on disk.
        /// </summary>
        public string PreviewHWP_FileName()
        {
            // 고유 파일명 생성
            return GetUniqueFileNameWithPath(cf.DIR_Preview, "preview.hwp");
        }


        /// <summary>
        /// Probes dirPath for fileN, then name(1).ext, name(2).ext and so on, and returns the first
        /// path that doesn't exist; if preview.hwp and preview(1).hwp exist, the result ends in
        /// preview(2).hwp.
        /// </summary>
        private string GetUniqueFileNameWithPath(string dirPath, string fileN)
        {
            // 고유한 파일 이름 생성
            string fileName = fileN;

            // A name with no dot gives -1 here, and the Substring below then throws
            // ArgumentOutOfRangeException.
            int dotIndex = fileName.LastIndexOf(".");
            string sNameOnly = fileName.Substring(0, dotIndex);
            // The split is at the last dot, so "a.b.hwp" gives base "a.b" and extension "hwp".
            string sExtOnly = fileName.Substring(dotIndex + 1);

            bool searching = true;
            int addCnt = 0;
            while (searching) {
                string filePath = Path.Combine(dirPath, fileName);

                if (File.Exists(filePath))
                {
                    // The counter is always added to the original base name, giving preview(1),
                    // preview(2) rather than preview(1)(2).
                    addCnt = addCnt + 1;
                    fileName = sNameOnly + "(" + addCnt.ToString() + ")" + "." + sExtOnly;
                }
                else
                {
                    searching = false;
                }
            }
                        

            // 전체 경로 반환
            return Path.Combine(dirPath, fileName);
        }

        /// <summary>
        /// Writes the DLL path as a string value named RegName under the current user's key;
        /// failures are printed to the console and not thrown, so callers can't tell whether
        /// registration succeeded.
        /// </summary>
        public void setRegistry_HWP(string RegName)
        {           

            // Resolved against the application base directory, not the current working directory.
            string dllPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FilePathCheckerModule.dll");

            try
            {
                // DLL 파일이 존재하는지 확인
                if (!File.Exists(dllPath))
                {
                    Console.WriteLine($"보안 모듈 DLL을 찾을 수 없습니다: {dllPath}");
                    // With the DLL absent the registry is left unchanged.
                    return;
                }

                // 레지스트리 경로
                string registryPath = @"HKEY_CURRENT_USER\Software\HNC\HwpAutomation\Modules";

                // 레지스트리 키 설정
                Registry.SetValue(registryPath, RegName, dllPath);

                Console.WriteLine($"레지스트리 등록 성공: {dllPath}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"레지스트리 등록 실패: {ex.Message}");
            }            
        }

        /// <summary>
        /// Inserts an embedded picture at the current position, 51 mm wide and 20 mm high,
        /// converted to control units by MiliToHwpUnit.
        /// </summary>
        public void HWP_AddQuestionTypeImage(dynamic axHwpCtrl1)
        {
            string exeDir = System.Windows.Forms.Application.StartupPath;

            // The path is built from the executable's folder, so the image must ship under
            // data\image beside it.
            string imageFile = exeDir + @"\data\image\QuestionType1.jpg";

            axHwpCtrl1.HAction.GetDefault("InsertPicture", axHwpCtrl1.HParameterSet.HInsertPicture.HSet);
            axHwpCtrl1.HParameterSet.HInsertPicture.FileName = imageFile;
            axHwpCtrl1.HParameterSet.HInsertPicture.Embedded = true;
            axHwpCtrl1.HParameterSet.HInsertPicture.SizeOption = 0;
            axHwpCtrl1.HParameterSet.HInsertPicture.Width = axHwpCtrl1.MiliToHwpUnit(51.0);
            axHwpCtrl1.HParameterSet.HInsertPicture.Height = axHwpCtrl1.MiliToHwpUnit(20.0); // 이미지 세로 크기 (mm)
            axHwpCtrl1.HAction.Execute("InsertPicture", axHwpCtrl1.HParameterSet.HInsertPicture.HSet);
        }
        /// <summary>
        /// Same insertion steps as HWP_AddQuestionTypeImage, but with a different image and a 176
        /// mm by 11 mm size.
        /// </summary>
        public void HWP_AddAnswerTitleImage(dynamic axHwpCtrl1)
        {
            string exeDir = System.Windows.Forms.Application.StartupPath;

            string imageFile = exeDir + @"\data\image\AnswerTitle.jpg";

            axHwpCtrl1.HAction.GetDefault("InsertPicture", axHwpCtrl1.HParameterSet.HInsertPicture.HSet);
            axHwpCtrl1.HParameterSet.HInsertPicture.FileName = imageFile;
            axHwpCtrl1.HParameterSet.HInsertPicture.Embedded = true;
            axHwpCtrl1.HParameterSet.HInsertPicture.SizeOption = 0;
            axHwpCtrl1.HParameterSet.HInsertPicture.Width = axHwpCtrl1.MiliToHwpUnit(176.0);
            axHwpCtrl1.HParameterSet.HInsertPicture.Height = axHwpCtrl1.MiliToHwpUnit(11.0); // 이미지 세로 크기 (mm)
            axHwpCtrl1.HAction.Execute("InsertPicture", axHwpCtrl1.HParameterSet.HInsertPicture.HSet);
        }

        /// <summary>
        /// The character shape is set before inserting, so the new text takes FontSize and the
        /// faces set in HWP_SetFontSize.
        /// </summary>
        public void HWP_AddText(dynamic axHwpCtrl1, string addText, int FontSize)
        {

            HWP_SetFontSize(axHwpCtrl1, FontSize);


            axHwpCtrl1.HAction.GetDefault("InsertText", axHwpCtrl1.HParameterSet.HInsertText.HSet);
            axHwpCtrl1.HParameterSet.HInsertText.Text = addText;
            axHwpCtrl1.HAction.Execute("InsertText", axHwpCtrl1.HParameterSet.HInsertText.HSet);
            

        }

        /// <summary>
        /// Starts from the current default character shape, sets the size, resets width ratios,
        /// spacing and relative sizes for all seven script groups, and sets faces for Hangul and
        /// Latin only; the other five faces keep their defaults.
        /// </summary>
        private void HWP_SetFontSize(dynamic axHwpCtrl1, int FontSize)
        {
            // 글꼴 크기 설정
            dynamic charShape = axHwpCtrl1.CreateAction("CharShape");
            dynamic charShapeSet = charShape.CreateSet();

            // CharShape 정보 가져오기
            charShape.GetDefault(charShapeSet);

            // Height is in hundredths of a point, so FontSize 10 is stored as 1000.
            charShapeSet.SetItem("Height", FontSize * 100); // 글자 크기 (1/100 포인트 단위)



            // 문서 안의 글꼴 크기 비율
            charShapeSet.SetItem("RatioHangul", 100); // 한글
            charShapeSet.SetItem("RatioLatin", 100); // 영문
            charShapeSet.SetItem("RatioHanja", 100); // 한자
            charShapeSet.SetItem("RatioJapanese", 100); // 일본어
            charShapeSet.SetItem("RatioOther", 100); // 기타
            charShapeSet.SetItem("RatioSymbol", 100); // 기호
            charShapeSet.SetItem("RatioUser", 100); // 사용자

            // 글자 간 간격
            charShapeSet.SetItem("SpacingHangul", 0);
            charShapeSet.SetItem("SpacingLatin", 0);
            charShapeSet.SetItem("SpacingHanja", 0);
            charShapeSet.SetItem("SpacingJapanese", 0);
            charShapeSet.SetItem("SpacingOther", 0);
            charShapeSet.SetItem("SpacingSymbol", 0);
            charShapeSet.SetItem("SpacingUser", 0);

            // 상대적인 글꼴 크기
            charShapeSet.SetItem("RelSzHangul", 100);
            charShapeSet.SetItem("RelSzLatin", 100);
            charShapeSet.SetItem("RelSzHanja", 100);
            charShapeSet.SetItem("RelSzJapanese", 100);
            charShapeSet.SetItem("RelSzOther", 100);
            charShapeSet.SetItem("RelSzSymbol", 100);
            charShapeSet.SetItem("RelSzUser", 100);

            // 서체명
            charShapeSet.SetItem("FaceNameHangul", "바탕");
            charShapeSet.SetItem("FaceNameLatin", "Times New Roman");

            // 적용
            charShape.Execute(charShapeSet);



        }

        /// <summary>
        /// Moves the cursor with MovePos(3) and then gives all seven script groups the same face,
        /// unlike HWP_SetFontSize, which sets two.
        /// </summary>
        private void HWP_SetFontName(dynamic axHwpCtrl1, string FontName)
        {
            // 현재 커서를 문서 끝으로 이동
            axHwpCtrl1.MovePos(3, null, null);

            // 글꼴 이름 설정
            axHwpCtrl1.HAction.GetDefault("CharShape", axHwpCtrl1.HParameterSet.HCharShape.HSet);

            axHwpCtrl1.HParameterSet.HCharShape.FaceNameHangul = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameLatin = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameHanja = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameJapanese = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameOther = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameSymbol = FontName;
            axHwpCtrl1.HParameterSet.HCharShape.FaceNameUser = FontName;
            // 적용
            axHwpCtrl1.HAction.Execute("CharShape", axHwpCtrl1.HParameterSet.HCharShape.HSet);
        }

        /// <summary>
        /// Runs the named action ActionCnt times in a row; a count of zero or less runs nothing.
        /// </summary>
        public void HWP_DoAction(dynamic axHwpCtrl1, String ActionName, int ActionCnt)
        {
            for(int i = 0; i < ActionCnt; i++)
            {
                axHwpCtrl1.HAction.Run(ActionName);
            }
        }


        /// <summary>
        /// UseShellExecute makes the operating system open the file with its associated program;
        /// the started Process is not kept or waited on.
        /// </summary>
        public void EXEC_HWP(string HWPFile)
        {
            // 기본 프로그램으로 파일 열기
            ProcessStartInfo processStartInfo = new ProcessStartInfo
            {
                FileName = HWPFile, // 열고자 하는 HWP 파일 경로
                UseShellExecute = true,
            };

            // 실행
            Process.Start(processStartInfo);
        }
    }
}
