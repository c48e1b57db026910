#!/usr/bin/env bash
# Sourced by start.sh and test.sh: starts the SQL Server Express stand-in (stubs/SqlServerExpress)
# and sets what the program's SQL client needs for an integrated-security login on Linux.
export MONO_IOMAP=all
export NTLM_USER_FILE="${NTLM_USER_FILE:-/tmp/prophet2012-ntlm-user}"
[ -f "$NTLM_USER_FILE" ] || echo "WORKGROUP:prophet:prophet" > "$NTLM_USER_FILE"
top=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
rm -f /tmp/sqlexpress.log
dotnet "$top/stubs/SqlServerExpress/bin/Debug/net10.0/SqlServerExpress.dll" > /tmp/sqlexpress.log 2>&1 &
SQLEXPRESS_PID=$!
until grep -qs ready /tmp/sqlexpress.log || ! kill -0 $SQLEXPRESS_PID 2>/dev/null; do sleep 0.2; done
grep -q ready /tmp/sqlexpress.log || { cat /tmp/sqlexpress.log >&2; exit 1; }
