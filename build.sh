#!/usr/bin/env bash
# Builds dbUpdatePatch, the SQL Server stand-in (stubs/) and the tests, then runs the tests with
# xunit's console runner under mono, in a virtual X display because one test opens the main form.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build dbUpdatePatch.sln -nologo -v quiet
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
out=$(mktemp)
status=0
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/dbUpdatePatch.Tests/bin/Debug/net48/dbUpdatePatch.Tests.dll | tee "$out" || status=$?
# xunit's summary as the plain 'N passed, N failed' line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" |
    awk '{ print "tests: " ($1 - $2 - $3 - $4) " passed, " ($2 + $3) " failed, " $4 " skipped" }'
rm -f "$out"
exit $status
