#!/usr/bin/env bash
# 대체 서버(stand-in) 시작: 이 기계의 PostgreSQL 클러스터를 띄우고 역할/DB(renradex)와 server.sql 을 올린다.
set -euo pipefail
cd "$(dirname "$0")"
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
pg_ctlcluster $cluster start >/dev/null 2>&1 || true
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname='renradex'\"" | grep -q 1 \
    || su postgres -c "psql -qc \"CREATE ROLE renradex LOGIN PASSWORD 'renradex'\""
su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname='renradex'\"" | grep -q 1 \
    || su postgres -c "createdb -O renradex renradex"
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=renradex psql -q -h 127.0.0.1 -U renradex -d renradex -f server.sql
