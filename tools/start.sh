#!/usr/bin/env bash
# Starts the program: the SQL Server Express stand-in, then PROPHET2012.exe under Mono from its own folder.
set -e
top=$(cd "$(dirname "$0")/.." && pwd)
[ -f "$top/002_PROPHET2012/bin/Debug/net48/PROPHET2012.exe" ] || dotnet build "$top/PROPHET2012.sln"
source "$top/tools/sqlexpress.sh"
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x1024x24 & XVFB_PID=$!; export DISPLAY=:99
  until [ -e /tmp/.X11-unix/X99 ]; do sleep 0.1; done
fi
trap 'kill $SQLEXPRESS_PID $XVFB_PID 2>/dev/null' EXIT
cd "$top/002_PROPHET2012/bin/Debug/net48"
mono PROPHET2012.exe
