#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono, with Xvfb when no DISPLAY is set and the
# SQL Server Express stand-in running. Exits non-zero when a test fails.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/PROPHET2012.sln"
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
source "$top/tools/sqlexpress.sh"
trap 'kill $SQLEXPRESS_PID $XVFB_PID 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then Xvfb :98 -screen 0 1280x1024x24 & XVFB_PID=$!; export DISPLAY=:98; sleep 1; fi
# A fresh home: the data folder and Mono's registry start empty, as on a new machine.
export HOME=$(mktemp -d)
cd "$top/002_PROPHET2012/bin/Debug/net48"
mono "$runner" "$top/tests/PROPHET2012.Tests/bin/Debug/net48/PROPHET2012.Tests.dll" -parallel none
