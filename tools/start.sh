#!/usr/bin/env bash
# Starts the program: the SQL Server Express stand-in, then PROPHET2012.exe under Mono from its own folder.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
[ -f "$top/002_PROPHET2012/bin/Debug/net48/PROPHET2012.exe" ] || dotnet build "$top/PROPHET2012.sln"
source "$top/tools/sqlexpress.sh"
trap 'kill $SQLEXPRESS_PID 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then Xvfb :99 -screen 0 1280x1024x24 & export DISPLAY=:99; sleep 1; fi
cd "$top/002_PROPHET2012/bin/Debug/net48"
mono PROPHET2012.exe
