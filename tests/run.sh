#!/bin/bash
# Builds both programs, the SQL Server stand-in and the tests, starts the stand-in, runs all tests
# under Mono and Xvfb, and stops the stand-in again (install.sh builds and installs the regasm
# stand-in). Exits non-zero when a test fails.
set -e
cd "$(dirname "$0")/.."
for p in stubs/SqlServerStandIn tests/ameise.Tests; do
    dotnet build "$p" -nologo -v q
done

port=${AMEISE_PORT:-14330}
log=$(mktemp)
dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll "$port" :memory: \
    001_ameise/sql/ameise_tabellen.sql stubs/SqlServerStandIn/wawi_tabellen.sql > "$log" 2>&1 &
standin=$!
trap 'kill $standin 2>/dev/null; rm -f "$log" "$log.xunit"' EXIT
for i in $(seq 60); do grep -q bereit "$log" && break; sleep 0.5; done
cat "$log"

runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
AMEISE_SERVER="127.0.0.1,$port" MONO_IOMAP=all xvfb-run -a mono "$runner" \
    tests/ameise.Tests/bin/Debug/net48/ameise.Tests.dll -parallel none -noappdomain | tee "$log.xunit"
rc=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$log.xunit" | tail -1 |
    awk -F'[:,] *' '{ print $2 - $6 " passed, " $6 + $4 " failed" }'
exit $rc
