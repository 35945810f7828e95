#!/usr/bin/env bash
# 대체 서버(stand-in) 시작: 이 기계의 PostgreSQL 클러스터를 띄우고 역할/DB(renradex)와 server.sql 을 올린다.
set -euo pipefail
cd "$(dirname "$0")"
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
if ! pg_isready -q; then
    # 기계 이미지에 남은 지난 실행의 잠금/pid 파일은 지금 다른 프로세스의 pid 를 가리킬 수 있다:
    # postgres 가 떠 있지 않으면 지우고 띄운다.
    pgrep -x postgres >/dev/null || rm -f /var/run/postgresql/.s.PGSQL.*.lock \
        "$(pg_lsclusters -h | awk 'NR==1 {print $6}')/postmaster.pid"
    pg_ctlcluster $cluster start
fi
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='renradex'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"CREATE ROLE renradex LOGIN PASSWORD 'renradex'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='renradex'\"" | grep -q 1 \
    || su postgres -c "createdb -O renradex renradex"
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=renradex psql -q -h 127.0.0.1 -U renradex -d renradex -f server.sql
