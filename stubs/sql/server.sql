-- 대체 서버(stand-in): UserDac 이 부르는 저장 프로시저와 그 테이블 (PostgreSQL)
CREATE TABLE IF NOT EXISTS tb_member (
    mem_id   text PRIMARY KEY,
    mem_pw   text NOT NULL,
    mem_name text
);

CREATE TABLE IF NOT EXISTS tb_version (
    application_id integer NOT NULL,
    grade_id       integer NOT NULL,
    version        text NOT NULL,
    PRIMARY KEY (application_id, grade_id)
);

-- 아이디와 비밀번호가 맞는 회원 행 (맞지 않으면 없음)
CREATE OR REPLACE FUNCTION usp_Login_Application(mem_id text, mem_pw text)
RETURNS SETOF tb_member AS $$
    SELECT * FROM tb_member m WHERE m.mem_id = $1 AND m.mem_pw = $2
$$ LANGUAGE sql;

-- 그 프로그램과 학년의 버전 행
DROP FUNCTION IF EXISTS usp_GetVersion(integer, integer);
CREATE FUNCTION usp_GetVersion("APPLICATION_ID" integer, "GRADE_ID" integer)
RETURNS SETOF tb_version AS $$
    SELECT * FROM tb_version v WHERE v.application_id = $1 AND v.grade_id = $2
$$ LANGUAGE sql;
