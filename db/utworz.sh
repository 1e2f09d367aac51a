#!/usr/bin/env bash
# Tworzy bazę (domyślnie artykuly) od nowa z db/schema.sql i db/dane.sql: bash db/utworz.sh [nazwa]
set -euo pipefail
baza=${1:-artykuly}
cd "$(dirname "$0")"
psql_pg() { su postgres -c "psql -v ON_ERROR_STOP=1 -q $*"; }
psql_pg "-tc \"SELECT 1 FROM pg_roles WHERE rolname = 'artykuly'\"" | grep -q 1 ||
  psql_pg "-c \"CREATE ROLE artykuly LOGIN PASSWORD 'artykuly'\""
psql_pg "-c 'DROP DATABASE IF EXISTS $baza'"
psql_pg "-c 'CREATE DATABASE $baza OWNER artykuly'"
PGPASSWORD=artykuly psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U artykuly -d "$baza" -f schema.sql -f dane.sql
