#!/usr/bin/env bash
# RalteNia: installs what it needs, builds, then runs the tests or starts the program.
#   bash run.sh test    build and run the tests (prints "N passed, N failed"); more arguments go
#                       to the xunit runner, e.g. -class RalteNia.Tests.StartTests
#   bash run.sh start   build and start the program (under xvfb-run when there is no display)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD

need=()
for p in mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil \
         libmono-system-data-datasetextensions4.0-cil libmono-system-xml-linq4.0-cil xvfb xauth \
         mariadb-server mariadb-client; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q >/dev/null
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}" >/dev/null
fi

dotnet build RalteNia.slnx -v q -nologo -clp:ErrorsOnly
export MONO_IOMAP=all
# The program reads and writes dates and amounts in the French formats (e.g. 'dd/MM/yyyy' filters).
export LANG=fr_FR.UTF-8

# The database: MariaDB in .run/db (made afresh from db/ for the tests, kept between starts),
# and the SQL Server stand-in on 127.0.0.1:1433 handing the program's calls on to it.
RUN=$ROOT/.run
export RALTENIA_DB_SOCK=$RUN/db.sock
# The stand-in's port; the tests point the settings file at it (RALTENIA_SRV).
PORT=${RALTENIA_PORT:-1433}
export RALTENIA_SRV=127.0.0.1${RALTENIA_PORT:+,$RALTENIA_PORT}
stop_db() {
  [ -n "${SQLSRV_PID:-}" ] && kill "$SQLSRV_PID" 2>/dev/null || true
  mariadb-admin -S "$RALTENIA_DB_SOCK" -uroot shutdown 2>/dev/null || true
}
start_db() {
  mkdir -p "$RUN"
  # A server left over by an interrupted run is stopped first.
  mariadb-admin -S "$RALTENIA_DB_SOCK" -uroot shutdown >/dev/null 2>&1 || true
  pkill -f "$ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port $PORT" || true
  local fresh=$1
  if [ "$fresh" = 1 ] || [ ! -d "$RUN/db/mysql" ]; then
    rm -rf "$RUN/db"
    mariadb-install-db --no-defaults --user=root --datadir="$RUN/db" \
      --auth-root-authentication-method=normal --skip-test-db >"$RUN/db-install.log" 2>&1
    fresh=1
  fi
  mariadbd --no-defaults --user=root --datadir="$RUN/db" --socket="$RALTENIA_DB_SOCK" \
    --pid-file="$RUN/db.pid" --skip-networking --skip-name-resolve >"$RUN/db.log" 2>&1 &
  trap stop_db EXIT
  for _ in $(seq 100); do mariadb-admin -S "$RALTENIA_DB_SOCK" -uroot ping >/dev/null 2>&1 && break; sleep 0.1; done
  [ "$fresh" = 1 ] && bash db/load.sh "$RALTENIA_DB_SOCK"
  dotnet "$ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port "$PORT" \
    --mariadb "Server=$RALTENIA_DB_SOCK;Protocol=Unix;User ID=root" >"$RUN/sqlserver.log" 2>&1 &
  SQLSRV_PID=$!
  for _ in $(seq 100); do grep -q listening "$RUN/sqlserver.log" && break; sleep 0.1; done
}

case "${1:-}" in
  test)
    start_db 1
    OUT=tests/bin/Debug/net48
    # The runner sits beside the tests, so that Application.StartupPath is that folder.
    cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* "$OUT"/
    set +e
    (cd "$OUT" && xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe RalteNia.Tests.dll \
        -parallel none -noshadow -noappdomain "${@:2}") 2>&1 | tee "$ROOT/.run-test.log"
    set -e
    line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$ROOT/.run-test.log" | tail -1 || true)
    rm -f "$ROOT/.run-test.log"
    total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
    failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
    [ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
    echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
    [ "$((failed + errors))" -eq 0 ]
    ;;
  start)
    start_db 0
    # Without a display the program runs on a virtual one.
    X=(); [ -n "${DISPLAY:-}" ] || X=(xvfb-run -a -s "-screen 0 1280x1024x24")
    (cd src/bin/Debug/net48 && "${X[@]}" mono RalteNia.exe)
    ;;
  *)
    echo "usage: bash run.sh test|start" >&2; exit 2
    ;;
esac
