-- 로컬 DB 스키마 (SQLite). 키는 대소문자를 가리지 않고 비교한다 (COLLATE NOCASE). data\RenraDex.db 가 없을 때 AccessDB 가 이 파일로 만든다.

-- 마지막으로 저장한 학교명/시험지명 (한 행)
CREATE TABLE PAPER_NAME_INFO (
    SCHOOL_NAME TEXT,
    PAPER_NAME  TEXT
);

-- 문법 문제은행: 문제 파일은 data\question\<Q_QUESTION_ID>_Q.htm/_A.htm/_Q.hwp/_A.hwp
CREATE TABLE QUESTION (
    Q_QUESTION_ID   TEXT PRIMARY KEY COLLATE NOCASE,
    Q_LEVEL         TEXT NOT NULL,              -- 교재 레벨 01, 02, 03
    Q_QUESTION_TYPE TEXT NOT NULL DEFAULT '',   -- '' 객관식, '서' 서술형
    Q_GRADE         TEXT,                       -- 단원 코드 GGCCUU 의 GG
    Q_CHAPTER       TEXT,                       -- CC
    Q_UNIT          TEXT,                       -- UU
    CHAPTER_NAME    TEXT,
    UNIT_NAME       TEXT,
    Q_TEXTBOOK      TEXT COLLATE NOCASE,        -- 교과서 이름 (CommonFunction.getBookName)
    Q_LESSON        TEXT COLLATE NOCASE         -- Lesson1 ...
);

-- 어휘 문제은행
CREATE TABLE WORD (
    WORD_ID   TEXT PRIMARY KEY COLLATE NOCASE,
    W_LEVEL   TEXT NOT NULL,
    W_CHAPTER TEXT NOT NULL,                    -- 01 ~ 12
    WORD_ENG  TEXT,
    WORD_KOR  TEXT
);

-- 내 시험지
CREATE TABLE MY_PAPER (
    PAPER_NAME     TEXT PRIMARY KEY COLLATE NOCASE,
    PAPER_TYPE     TEXT,                        -- 문법1 (교과서), 문법2 (단원), 어휘
    QUESTION_CNT   INTEGER,
    REGDATE        TEXT,                        -- yyyy-MM-dd HH:mm:ss
    SCHOOLNAME     TEXT,
    HWP_PAPER_NAME TEXT,
    EXAMDATE       TEXT,
    ChapterUnit    TEXT
);

CREATE TABLE MY_PAPER_QUESTION (
    PAPER_NAME    TEXT NOT NULL COLLATE NOCASE,
    SEQ           INTEGER NOT NULL,
    Q_QUESTION_ID TEXT COLLATE NOCASE
);

CREATE TABLE MY_PAPER_WORD (
    PAPER_NAME TEXT NOT NULL COLLATE NOCASE,
    SEQ        INTEGER NOT NULL,
    WORD_ID    TEXT COLLATE NOCASE
);
