#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono, with Xvfb when no DISPLAY is set and the
# SQL Server Express stand-in running. Exits non-zero when a test fails.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/PROPHET2012.sln"
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
tests="$top/tests/PROPHET2012.Tests/bin/Debug/net48"
# The runner is started from the tests' folder, so that Application.StartupPath is that folder, as the
# program's own folder is for the program, with the database files beside it.
cp -n "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$tests/"
mkdir -p "$tests/SqlData" && cp "$top"/002_PROPHET2012/bin/Debug/net48/SqlData/*.mdf "$tests/SqlData/"
source "$top/tools/sqlexpress.sh"
# A fresh home: the data folder and Mono's registry start empty, as on a new machine.
home=$(mktemp -d)
trap 'kill $SQLEXPRESS_PID $XVFB_PID 2>/dev/null; rm -rf "$home"' EXIT
if [ -z "$DISPLAY" ]; then
  Xvfb :98 -screen 0 1280x1024x24 & XVFB_PID=$!; export DISPLAY=:98
  until [ -e /tmp/.X11-unix/X98 ]; do sleep 0.1; done
fi
export HOME=$home
cd "$tests"
set +e
mono xunit.console.exe PROPHET2012.Tests.dll -parallel none | tee "$home/xunit.log"
rc=${PIPESTATUS[0]}
# Mono 6.8 now and then aborts (134) while shutting down after every test has run: the summary decides.
[ $rc -eq 134 ] && grep -q "Errors: 0, Failed: 0" "$home/xunit.log" && rc=0
exit $rc
