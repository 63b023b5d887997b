#!/usr/bin/env bash
# Builds the library, the program, the native stand-ins and the tests, then runs the tests under
# Xvfb and Mono with the stand-in PDF printer running.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/printer.sh start
dotnet build LabelDesigner.slnx -c Release -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
set +e
xvfb-run -a mono "$runner" tests/LabelDesigner.Tests/bin/Release/net48/LabelDesigner.Tests.dll -noshadow | tee "$log"
rc=${PIPESTATUS[0]}
set -e
summary=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$log" | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
