#!/usr/bin/env bash
# Starts and stops the program's database services:
#   MariaDB (own data folder in .run/, loopback only) holding the three catalogs of App.config,
#   loaded from DigitalMalkhana.WFA/Database/*.sql, and stubs/SqlServerStandIn, the stand-in
#   for SQL Server that the program's System.Data.SqlClient talks to.
# Usage: scripts/services.sh start [--fresh]|stop
#   start loads the files into the catalogs (tables are created when missing, so data stays);
#   --fresh drops the catalogs first.
# MALKHANA_DB_PORT (default 3307) and MALKHANA_TDS_PORT (default 1433) override the two ports.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$ROOT/.run"
DB_PORT="${MALKHANA_DB_PORT:-3307}"
TDS_PORT="${MALKHANA_TDS_PORT:-1433}"
DATADIR="$RUN/mariadb"
SOCK="$RUN/mysqld.sock"
[ ${#SOCK} -lt 100 ] || SOCK="/tmp/malkhana-mysqld-$DB_PORT.sock"   # unix socket paths are short
STANDIN="$ROOT/stubs/SqlServerStandIn"
STANDIN_DLL="$STANDIN/bin/Release/net10.0/SqlServerStandIn.dll"
CATALOGS=(DigitalMalkhana DigitalMalkhanaOnline DigitalMalkhanaOnline2)
FRESH=0; [ "${2:-}" = "--fresh" ] && FRESH=1

sql() { mariadb --no-defaults --socket="$SOCK" --user=root --default-character-set=utf8mb4 "$@"; }

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

stop_pid() { # pid file
    [ -f "$1" ] || return 0
    local pid; pid="$(cat "$1")"
    if kill -0 "$pid" 2>/dev/null; then
        kill "$pid"
        for _ in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
        kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
    fi
    rm -f "$1"
}

stop() {
    stop_pid "$RUN/standin.pid"
    stop_pid "$RUN/mariadb.pid"
}

start_db() {
    if ! command -v mariadbd >/dev/null; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
    fi
    mkdir -p "$RUN"
    if [ ! -d "$DATADIR/mysql" ]; then
        mariadb-install-db --no-defaults --datadir="$DATADIR" --user=root --auth-root-authentication-method=normal \
            --skip-test-db --lower-case-table-names=1 >"$RUN/mariadb-install.log" 2>&1
    fi
    nohup mariadbd --no-defaults --datadir="$DATADIR" --socket="$SOCK" --port="$DB_PORT" --bind-address=127.0.0.1 \
        --skip-name-resolve --pid-file="$RUN/mariadb.pid" --log-error="$RUN/mariadb.log" --user=root \
        --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --sql-mode=NO_ENGINE_SUBSTITUTION \
        >/dev/null 2>&1 &
    for _ in $(seq 1 150); do
        mariadb-admin --no-defaults --socket="$SOCK" --user=root ping >/dev/null 2>&1 && break
        sleep 0.2
    done
    mariadb-admin --no-defaults --socket="$SOCK" --user=root ping >/dev/null || { cat "$RUN/mariadb.log"; exit 1; }
    # The stand-in connects over TCP from 127.0.0.1.
    sql -e "CREATE USER IF NOT EXISTS 'root'@'127.0.0.1'; GRANT ALL ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION;"
}

load_db() {
    local files=() f c
    shopt -s nullglob
    files=("$ROOT"/DigitalMalkhana.WFA/Database/*.sql)
    shopt -u nullglob
    for c in "${CATALOGS[@]}"; do
        [ "$FRESH" = 1 ] && sql -e "DROP DATABASE IF EXISTS \`$c\`;"
        sql -e "CREATE DATABASE IF NOT EXISTS \`$c\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
        for f in "${files[@]}"; do   # the glob sorts by name
            sql "$c" <"$f" || { echo "loading $f into $c failed" >&2; exit 1; }
        done
    done
}

start_standin() {
    if [ ! -f "$STANDIN_DLL" ] || [ -n "$(find "$STANDIN" -path "$STANDIN/bin" -prune -o -path "$STANDIN/obj" -prune \
            -o -type f -newer "$STANDIN_DLL" -print -quit)" ]; then
        dotnet build "$STANDIN/SqlServerStandIn.csproj" -c Release --nologo -v q >"$RUN/standin-build.log" 2>&1 \
            || { cat "$RUN/standin-build.log"; exit 1; }
    fi
    MALKHANA_TDS_PORT="$TDS_PORT" MALKHANA_DB_PORT="$DB_PORT" nohup dotnet "$STANDIN_DLL" >"$RUN/standin.log" 2>&1 &
    echo $! >"$RUN/standin.pid"
    for _ in $(seq 1 150); do
        port_open "$TDS_PORT" && return 0
        kill -0 "$(cat "$RUN/standin.pid")" 2>/dev/null || break
        sleep 0.2
    done
    cat "$RUN/standin.log"; echo "the SQL Server stand-in did not start" >&2; exit 1
}

case "${1:-}" in
    start) stop; start_db; load_db; start_standin; echo "MariaDB on 127.0.0.1:$DB_PORT, SQL Server stand-in on 127.0.0.1:$TDS_PORT" ;;
    stop) stop ;;
    *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
