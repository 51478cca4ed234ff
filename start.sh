#!/usr/bin/env bash
# Starts the shell stand-in with the modules whose RunWorkItem type names follow, e.g.
#   ./start.sh AssessmentModule.DocUpManagement.RunWorkItem
set -euo pipefail
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
./services.sh
dotnet build stubs/AppShell/AppShell.csproj -nologo -v q
exec mono stubs/AppShell/bin/Debug/net48/AppShell.exe "$@"
