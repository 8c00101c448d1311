#!/usr/bin/env bash
# Installs what the project needs (Mono, PostgreSQL 15) when missing, starts PostgreSQL,
# creates the welririx role and database (WELRIRIX_DBNAME names another), and loads db/schema.sql (afresh).
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v pg_ctlcluster >/dev/null || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  apt-get install -y -q "${need[@]}"
fi
pg_lsclusters -h | grep -q '^15 *main' || pg_createcluster 15 main
pg_lsclusters -h | grep -q '^15 *main.*online' || pg_ctlcluster 15 main start
as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qtAc \"$1\""; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'welririx'")" = 1 ] || as_postgres "CREATE ROLE welririx LOGIN PASSWORD 'welririx'"
db=${WELRIRIX_DBNAME:-welririx}
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = '$db'")" = 1 ] || as_postgres "CREATE DATABASE $db OWNER welririx"
PGOPTIONS=--client-min-messages=warning PGPASSWORD=welririx psql -h localhost -U welririx -d "$db" -v ON_ERROR_STOP=1 -q -f db/schema.sql
