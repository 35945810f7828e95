/*
 * Stores the local question and word bank and the teacher's saved papers in an SQLite file under
 * the program's data folder, and builds the schema from the bundled script on first use. Most
 * queries go through Select, Execute or Count, which open a fresh connection with Open, build a
 * command with Command, and dispose both when done. Values are bound by position as @p0, @p1 and
 * so on, and a List<string> value is spread into a parenthesized list that replaces a {n} marker
 * in the SQL. Extraction picks random rows with ORDER BY RANDOM() LIMIT and can skip anything
 * already in a saved paper. InsertMyPaper writes a paper and its ordered slots in one transaction,
 * and the getMyPaper methods read them back by SEQ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace RenraDex.Common.Biz
{
    /// <summary>
    /// 로컬 문제은행과 선생님이 저장한 시험지 DB입니다.
    /// 프로그램 data 폴더의 SQLite 파일(RenraDex.db)에 저장하며, 파일이 없으면 data\AccessDB.sql 로 만듭니다.
    /// </summary>
    public class AccessDB
    {
        /// <summary>
        /// Supplies the book names used to build textbook lesson keys in
        /// Grammar_Textbook_QuestionCnt and in the grid overload of
        /// getQuestion_Grammar_TextBook_Unit.
        /// </summary>
        CommonFunction cf = new CommonFunction();

        /// <summary>
        /// Shared select list, so random extraction and saved-paper reads return the same column
        /// layout.
        /// </summary>
        private const string QuestionColumns = "Q.Q_QUESTION_ID, Q.Q_TEXTBOOK, Q.Q_LESSON, Q.Q_CHAPTER, Q.CHAPTER_NAME, Q.UNIT_NAME, Q.Q_QUESTION_TYPE";

        private SqliteConnection Open()
        {
            string dataDir = Path.Combine(Application.StartupPath, "data");
            string dbFile = Path.Combine(dataDir, "RenraDex.db");
            // Checked before conn.Open, because opening an SQLite connection to a missing file
            // creates an empty one, and the schema script would then never run.
            bool isNew = !File.Exists(dbFile);
            SqliteConnection conn = new SqliteConnection("Data Source=" + dbFile);
            conn.Open();
            if (isNew)
            {
                // The whole script file is passed as one command text and runs only on this first
                // open.
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(dataDir, "AccessDB.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            // The caller owns the open connection and must dispose it, as Select, Execute and
            // InsertMyPaper do with using.
            return conn;
        }

        private DataSet Select(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        private void Execute(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private int Count(string sql, params object[] values)
        {
            // Takes the first cell of the first row, so the SQL must return at least one row, as a
            // COUNT(*) query always does.
            return Convert.ToInt32(Select(sql, values).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 값은 차례대로 @p0, @p1 ... 로 넘깁니다. 목록 값(IList)은 (@p0_0, @p0_1 ...) 로 풀어 씁니다.
        /// </summary>
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] values)
        {
            // Example: values {list ["a","b"], "x"} turn "... IN {0} AND T = @p1" into "... IN
            // (@p0_0,@p0_1) AND T = @p1", binding @p0_0="a", @p0_1="b" and @p1="x".
            SqliteCommand cmd = new SqliteCommand(conn);
            for (int i = 0; i < values.Length; i++)
            {
                // Only a List<string> is expanded; any other value, including other list types, is
                // bound as one plain parameter.
                List<string> list = values[i] as List<string>;
                if (list == null)
                {
                    // A null value is bound as DBNull, so it reaches SQLite as NULL.
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    continue;
                }
                List<string> names = new List<string>();
                for (int j = 0; j < list.Count; j++)
                {
                    names.Add("@p" + i + "_" + j);
                    cmd.Parameters.AddWithValue(names[j], list[j]);
                }
                // An empty list still replaces its marker, with "()"; a marker whose value is not
                // a List<string> stays in the SQL text unchanged.
                sql = sql.Replace("{" + i + "}", "(" + string.Join(",", names) + ")");
            }
            cmd.CommandText = sql;
            return cmd;
        }

        /// <summary>
        /// "'a','b'" 형태의 목록에서 따옴표 안 값들을 꺼냅니다. 비었거나 쉼표로 시작해도 됩니다.
        /// </summary>
        private static List<string> QuotedList(string text)
        {
            List<string> list = new List<string>();
            // Example: "'A1','B2'," gives ["A1","B2"], and null or empty text gives an empty list;
            // a value cannot hold a quote, because the pattern stops at the next quote.
            foreach (Match m in Regex.Matches(text ?? "", "'([^']*)'"))
                list.Add(m.Groups[1].Value);
            return list;
        }

        private static string ExcludeUsed(bool excludeUsed)
        {
            // The IS NOT NULL filter matters because saved papers keep NULL ids for empty slots,
            // and NOT IN against a list holding a NULL matches no row at all.
            return excludeUsed ? " AND Q.Q_QUESTION_ID NOT IN (SELECT Q_QUESTION_ID FROM MY_PAPER_QUESTION WHERE Q_QUESTION_ID IS NOT NULL)" : "";
        }

        #region 시험지 이름
        public DataSet getPaperName()
        {
            return Select("SELECT SCHOOL_NAME, PAPER_NAME FROM PAPER_NAME_INFO");
        }

        public void UpdatePaperName(string school, string paper)
        {
            // Both statements run in one command, so the table is left holding just this one
            // school and paper name pair.
            Execute("DELETE FROM PAPER_NAME_INFO; INSERT INTO PAPER_NAME_INFO (SCHOOL_NAME, PAPER_NAME) VALUES (@p0, @p1)", school, paper);
        }
        #endregion

        #region 문항 수
        public int Grammar_Grammar_QuestionCnt(string unitCode, string level, string type)
        {
            // unitCode is matched against grade, chapter and unit joined as text, so it must be
            // the three codes written back to back.
            return Count("SELECT COUNT(*) FROM QUESTION Q WHERE Q.Q_GRADE || Q.Q_CHAPTER || Q.Q_UNIT = @p0 AND Q.Q_LEVEL = @p1 AND Q.Q_QUESTION_TYPE = @p2", unitCode, level, type);
        }

        public int Grammar_Textbook_QuestionCnt(int book, int unit, string type, string level)
        {
            // The book index picks a name from the level-dependent list, and unit is zero-based:
            // book 2 with unit 0 gives "<name of book 2>LESSON1". This key is compared ignoring
            // ASCII case.
            return Count("SELECT COUNT(*) FROM QUESTION Q WHERE (Q.Q_TEXTBOOK || Q.Q_LESSON) = @p0 COLLATE NOCASE AND Q.Q_QUESTION_TYPE = @p1 AND Q.Q_LEVEL = @p2",
                cf.getBookName(book) + "LESSON" + (unit + 1), type, level);
        }

        public int Word_QuestionCnt(string level, int chapterIndex)
        {
            // Chapters are stored as two-digit text, so chapterIndex 0 becomes "01" and 9 becomes
            // "10".
            return Count("SELECT COUNT(*) FROM WORD WHERE W_LEVEL = @p0 AND W_CHAPTER = @p1", level, (chapterIndex + 1).ToString("D2"));
        }

        public DataSet getTextBookCnt(string level, string bookName, string lesson, string type)
        {
            return Select("SELECT COUNT(*) FROM QUESTION Q WHERE Q.Q_LEVEL = @p0 AND Q.Q_TEXTBOOK = @p1 AND Q.Q_LESSON = @p2 COLLATE NOCASE AND Q.Q_QUESTION_TYPE = @p3", level, bookName, lesson, type);
        }

        public DataSet getChapterUnitCnt(string level, string chapter, string unit, string type)
        {
            return Select("SELECT COUNT(*) FROM QUESTION Q WHERE Q.Q_LEVEL = @p0 AND Q.Q_CHAPTER = @p1 AND Q.Q_UNIT = @p2 AND Q.Q_QUESTION_TYPE = @p3", level, chapter, unit, type);
        }
        #endregion

        #region 문제 추출
        public DataSet getQuestion_Grammar_Chapter_Unit(int count, string chapterList, string type, string onPaper, bool excludeUsed, string level)
        {
            // Units arrive colon-separated, such as "a:b:"; empty pieces are dropped and the rest
            // fill {0}.
            List<string> units = new List<string>(chapterList.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries));
            // Value positions must match the markers: {0} units, @p1 type, {2} ids already on the
            // paper (an empty list gives "()"), @p3 level and @p4 row limit.
            return Select("SELECT " + QuestionColumns + " FROM QUESTION Q WHERE Q.Q_GRADE || Q.Q_CHAPTER || Q.Q_UNIT IN {0} AND Q.Q_QUESTION_TYPE = @p1 AND Q.Q_QUESTION_ID NOT IN {2} AND Q.Q_LEVEL = @p3"
                + ExcludeUsed(excludeUsed) + " ORDER BY RANDOM() LIMIT @p4", units, type, QuotedList(onPaper), level, count);
        }

        public DataSet getQuestion_Grammar_TextBook_Unit(int count, DataGridView textbookGrid, string type, string onPaper, bool excludeUsed, string level)
        {
            string lessons = "";
            // Each grid row stands for a book index and each column for a lesson, so a checked
            // cell at row 1, column 2 adds "'<name of book 1>LESSON3',". Only a cell holding
            // boolean true counts.
            for (int i = 0; i < textbookGrid.Rows.Count; i++)
                for (int j = 0; j < textbookGrid.Columns.Count; j++)
                    if (true.Equals(textbookGrid.Rows[i].Cells[j].Value))
                        lessons += "'" + cf.getBookName(i) + "LESSON" + (j + 1) + "',";
            // The trailing comma does no harm, because QuotedList reads only the quoted values.
            return getQuestion_Grammar_TextBook_Unit(count, lessons, type, onPaper, excludeUsed, level);
        }

        public DataSet getQuestion_Grammar_TextBook_Unit(int count, string textbookLessonList, string type, string onPaper, bool excludeUsed, string level)
        {
            return Select("SELECT " + QuestionColumns + " FROM QUESTION Q WHERE (Q.Q_TEXTBOOK || Q.Q_LESSON) COLLATE NOCASE IN {0} AND Q.Q_QUESTION_TYPE = @p1 AND Q.Q_QUESTION_ID NOT IN {2} AND Q.Q_LEVEL = @p3"
                + ExcludeUsed(excludeUsed) + " ORDER BY RANDOM() LIMIT @p4", QuotedList(textbookLessonList), type, QuotedList(onPaper), level, count);
        }

        public DataSet getQuestion_Word(int count, string chapterList, bool excludeUsed, string level)
        {
            // Words use their own saved-paper table for the optional exclusion, with the same IS
            // NOT NULL guard as ExcludeUsed.
            return Select("SELECT WORD_ID, WORD_ENG, WORD_KOR FROM WORD WHERE W_CHAPTER IN {0} AND W_LEVEL = @p1"
                + (excludeUsed ? " AND WORD_ID NOT IN (SELECT WORD_ID FROM MY_PAPER_WORD WHERE WORD_ID IS NOT NULL)" : "")
                + " ORDER BY RANDOM() LIMIT @p2", QuotedList(chapterList), level, count);
        }
        #endregion

        #region 내 시험지
        public bool ExistPaperNameChk(string name)
        {
            return Count("SELECT COUNT(*) FROM MY_PAPER WHERE PAPER_NAME = @p0", name) > 0;
        }

        public void DeleteMyPaper(string name)
        {
            // The slot rows in both child tables are removed before the paper row, all in one
            // command.
            Execute("DELETE FROM MY_PAPER_QUESTION WHERE PAPER_NAME = @p0; DELETE FROM MY_PAPER_WORD WHERE PAPER_NAME = @p0; DELETE FROM MY_PAPER WHERE PAPER_NAME = @p0", name);
        }

        public void InsertMyPaper_GRAMMAR(string paperType, string[] qHwpFilePaths, string name, string school, string hwpPaperName, string examDate, string chapterUnit)
        {
            string[] ids = new string[qHwpFilePaths.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                // <DIR_Question>\<ID>_Q.hwp 에서 ID를 꺼낸다.
                string path = qHwpFilePaths[i];
                if (path == null) continue;
                // Takes the text after the last backslash or slash; when there is neither,
                // LastIndexOfAny returns -1 and the whole string is used.
                string file = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                // Example: "...\question\G12_Q.hwp" gives "G12", and a name without the _Q.hwp
                // ending is kept as is. Null paths stay null, so each slot keeps its position.
                ids[i] = file.EndsWith("_Q.hwp") ? file.Substring(0, file.Length - "_Q.hwp".Length) : file;
            }
            InsertMyPaper("MY_PAPER_QUESTION", "Q_QUESTION_ID", paperType, ids, name, school, hwpPaperName, examDate, chapterUnit);
        }

        public void InsertMyPaper_WORD(string paperType, string[] wordIds, string name, string school, string hwpPaperName, string examDate, string wordChapter)
        {
            InsertMyPaper("MY_PAPER_WORD", "WORD_ID", paperType, wordIds, name, school, hwpPaperName, examDate, wordChapter);
        }

        /// <summary>
        /// 시험지 한 건과 문항들을 슬롯 순서대로 저장합니다. 마지막 문항까지의 빈 슬롯은 NULL로 남깁니다.
        /// </summary>
        private void InsertMyPaper(string table, string column, string paperType, string[] ids, string name, string school, string hwpPaperName, string examDate, string chapterUnit)
        {
            // Example: ids [A, null, B, null] give cnt 2 and last 2, so QUESTION_CNT is 2 and the
            // rows written are SEQ 0=A, 1=NULL, 2=B; trailing empty slots are not stored.
            int last = -1, cnt = 0;
            for (int i = 0; i < ids.Length; i++)
                if (ids[i] != null) { last = i; cnt++; }

            // The paper row and all slot rows share one transaction; if any insert throws, Commit
            // is never reached and disposing the transaction rolls the work back.
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tr = conn.BeginTransaction())
            {
                // REGDATE uses the yyyy-MM-dd HH:mm:ss pattern, so the text comparison in
                // SelectMyPaper follows date order.
                using (SqliteCommand cmd = Command(conn, "INSERT INTO MY_PAPER (PAPER_NAME, PAPER_TYPE, QUESTION_CNT, REGDATE, SCHOOLNAME, HWP_PAPER_NAME, EXAMDATE, ChapterUnit) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    new object[] { name, paperType, cnt, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), school, hwpPaperName, examDate, chapterUnit }))
                {
                    cmd.ExecuteNonQuery();
                }
                for (int i = 0; i <= last; i++)
                {
                    using (SqliteCommand cmd = Command(conn, "INSERT INTO " + table + " (PAPER_NAME, SEQ, " + column + ") VALUES (@p0, @p1, @p2)", new object[] { name, i, ids[i] }))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                tr.Commit();
            }
        }

        public DataSet SelectMyPaper(string fromDate, string toDate, string nameFilter)
        {
            // Both bounds are parsed with the current culture and reformatted to the REGDATE
            // pattern, so BETWEEN compares like with like. A date without a time part becomes
            // midnight, and both ends are inclusive.
            string from = DateTime.Parse(fromDate, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
            string to = DateTime.Parse(toDate, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
            // A null filter is passed as an empty string, and lower() on both sides makes the name
            // match ignore ASCII case.
            return Select("SELECT PAPER_TYPE, PAPER_NAME, QUESTION_CNT, REGDATE, SCHOOLNAME, HWP_PAPER_NAME, EXAMDATE, ChapterUnit FROM MY_PAPER"
                + " WHERE REGDATE BETWEEN @p0 AND @p1 AND instr(lower(PAPER_NAME), lower(@p2)) > 0 ORDER BY REGDATE DESC, PAPER_NAME", from, to, nameFilter ?? "");
        }

        public DataSet getMyPaper_Question_GRAMMAR(string name)
        {
            // The inner join drops NULL slots, and ORDER BY SEQ returns the questions in their
            // saved slot order.
            return Select("SELECT " + QuestionColumns + " FROM MY_PAPER_QUESTION P JOIN QUESTION Q ON Q.Q_QUESTION_ID = P.Q_QUESTION_ID WHERE P.PAPER_NAME = @p0 ORDER BY P.SEQ", name);
        }

        public DataSet getMyPaper_Question_WORD(string name)
        {
            return Select("SELECT W.WORD_ID, W.WORD_ENG, W.WORD_KOR FROM MY_PAPER_WORD P JOIN WORD W ON W.WORD_ID = P.WORD_ID WHERE P.PAPER_NAME = @p0 ORDER BY P.SEQ", name);
        }
        #endregion
    }
}
