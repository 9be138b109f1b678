#!/usr/bin/env bash
# RalteNia: installs what it needs, builds, then runs the tests or starts the program.
#   bash run.sh test    build and run the tests (prints "N passed, N failed")
#   bash run.sh start   build and start the program (needs a display: xvfb-run -a bash run.sh start)
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD

need=()
for p in mono-devel libmono-system-windows-forms4.0-cil libmono-system-data4.0-cil \
         libmono-system-data-datasetextensions4.0-cil libmono-system-xml-linq4.0-cil xvfb xauth; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q >/dev/null
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}" >/dev/null
fi

dotnet build RalteNia.slnx -v q -nologo -clp:ErrorsOnly
export MONO_IOMAP=all

case "${1:-}" in
  test)
    OUT=tests/bin/Debug/net48
    # The runner sits beside the tests, so that Application.StartupPath is that folder.
    cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe* "$OUT"/
    set +e
    (cd "$OUT" && xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe RalteNia.Tests.dll \
        -parallel none -noshadow -noappdomain) 2>&1 | tee "$ROOT/.run-test.log"
    set -e
    line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$ROOT/.run-test.log" | tail -1)
    rm -f "$ROOT/.run-test.log"
    total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
    failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
    [ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
    echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
    [ "$((failed + errors))" -eq 0 ]
    ;;
  start)
    cd src/bin/Debug/net48 && exec mono RalteNia.exe
    ;;
  *)
    echo "usage: bash run.sh test|start" >&2; exit 2
    ;;
esac
