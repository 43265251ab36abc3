#!/usr/bin/env bash
# Builds everything and runs every test under Mono, on $DISPLAY or, when none is set, on Xvfb.
set -o pipefail
cd "$(dirname "$0")/.."
dotnet build SpeedReaderEnhanced.sln -nologo -v q || exit 2
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# Settings that the tests save go to a folder of their own, not the user's.
export XDG_DATA_HOME=$(mktemp -d)
if [ -n "${DISPLAY:-}" ]; then
  mono "$runner" Tests/bin/Debug/net48/Tests.dll -noshadow
else
  xvfb-run -a mono "$runner" Tests/bin/Debug/net48/Tests.dll -noshadow
fi
