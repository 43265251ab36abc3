#!/usr/bin/env bash
# Builds everything and runs every test under Mono, on $DISPLAY or, when none is set, on Xvfb.
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build SpeedReaderEnhanced.sln -nologo -v q || exit 2
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
if [ -n "${DISPLAY:-}" ]; then
  mono "$runner" Tests/bin/Debug/net48/Tests.dll
else
  xvfb-run -a mono "$runner" Tests/bin/Debug/net48/Tests.dll
fi
