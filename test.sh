#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb against the services that services.sh starts.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
./services.sh
dotnet build tests/AssessmentModule.Tests.csproj -nologo -v q
dotnet build stubs/AppShell/AppShell.csproj -nologo -v q
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
set +e
timeout 1800 xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/bin/Debug/net48/AssessmentModule.Tests.dll -parallel none | tee .run/tests.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' .run/tests.log | tail -1)
total=$(echo "$summary" | sed -E 's/Total: ([0-9]+).*/\1/'); failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+)/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+),.*/\1/')
echo "$((total - failed - errors)) passed, $((failed + errors)) failed"
exit "$status"
