#!/usr/bin/env bash
# Builds everything (program, stand-ins, tests) and runs all tests under Xvfb and Mono.
# Ends with the line "N passed, N failed"; exits non-zero if the build or any test fails.
set -u
cd "$(dirname "$0")/.."
dotnet build CALDARO.FENMERO.slnx -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }

out=tests/CALDARO.FENMERO.Tests/bin/Debug/net48
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
log=$(mktemp)
# -noshadow: SQLite finds its native library next to the test assembly. The tests use caldaro.db and PlotData/ in their working directory; the serial shim lets Mono open ptys.
(cd "$out" && rm -rf caldaro.db caldaro.db.aside PlotData && LD_PRELOAD="$PWD/libserialshim.so" xvfb-run -a timeout -k 10 900 mono "$runner" CALDARO.FENMERO.Tests.dll -noshadow) 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
total=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
failed=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
errors=$(grep -oE 'Errors: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+')
rm -f "$log"
if [ -z "$total" ] || [ "$total" -eq 0 ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$((failed + errors))" -eq 0 ]
