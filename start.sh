#!/usr/bin/env bash
# Installs what the site needs, builds it, and starts PostgreSQL, fastcgi-mono-server4 and nginx.
# The site is left running on 127.0.0.1:$PORT (8080 by default); pid and log files go to $RUN_DIR.
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080}
RUN_DIR=${RUN_DIR:-/tmp/calvalix}
FASTCGI=$((PORT + 1))
missing=""
for package in mono-devel mono-fastcgi-server4 nginx-light postgresql; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build src/CalvaLix.csproj

mkdir -p "$RUN_DIR"
service postgresql start
sql() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'calvalix'")" = 1 ] ||
    sql "CREATE ROLE calvalix LOGIN PASSWORD 'calvalix'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'calvalix'")" = 1 ] ||
    sql "CREATE DATABASE calvalix OWNER calvalix"
PGPASSWORD=calvalix psql -q -h 127.0.0.1 -U calvalix -d calvalix -f src/App_Data/schema.sql

up() { curl -sf -o /dev/null "http://127.0.0.1:$PORT/formLogin.aspx"; }
if up; then
    echo "CalvaLix is already running at http://127.0.0.1:$PORT/formLogin.aspx"
    exit 0
fi
head -qn1 /var/run/postgresql/*.pid >"$RUN_DIR/postgres.pid"
setsid fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FASTCGI \
    >"$RUN_DIR/fastcgi.log" 2>&1 &
echo $! >"$RUN_DIR/fastcgi.pid"
sed "s|@RUN@|$RUN_DIR|g; s|@PORT@|$PORT|; s|@ROOT@|$PWD/src|; s|@FASTCGI@|$FASTCGI|" nginx.conf >"$RUN_DIR/nginx.conf"
nginx -c "$RUN_DIR/nginx.conf"
for _ in $(seq 60); do
    up && break
    sleep 1
done
up || { echo "CalvaLix did not start: see $RUN_DIR" >&2; exit 1; }
echo "CalvaLix is running at http://127.0.0.1:$PORT/formLogin.aspx"
