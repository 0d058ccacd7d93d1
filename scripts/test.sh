#!/usr/bin/env bash
# Installs what is missing, starts the database and the host, builds, and runs the tests (as root).
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd -P)"
cd "$ROOT"
bash scripts/setup.sh
dotnet build tests/tests.csproj -nologo -v q
bash scripts/start.sh
set +e
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/tests.dll | tee /tmp/einvoice-xunit.out
status=${PIPESTATUS[0]}
# xunit's summary "Total: T, Errors: E, Failed: F, Skipped: S" as a plain closing line
tr -d ',' </tmp/einvoice-xunit.out | awk '$2 == "Total:" { print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed, " $9 " skipped" }'
exit $status
