#!/usr/bin/env bash
# Stand-in for SQL Server: builds stubs/SqlServer when needed and starts it in the background
# (a TDS server on 127.0.0.1 that runs T-SQL on SQLite, one file a database name), writes a pid
# file and waits until the port takes connections.
#
# usage: start.sh --password PW [--port 14330] [--data DIR] [--user sa]
#                 [--init NAME=schema.sql]... [--pidfile FILE] [--log FILE]
# Defaults: data in $TMPDIR/sqlserver-standin-PORT/data, pid file and log beside it.
# BACKUP DATABASE paths that are relative (also C:\...) are taken from the current directory.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=14330 data="" pidfile="" log="" args=()
while [ $# -gt 0 ]; do
    case "$1" in
        --port) port=$2; args+=("$1" "$2"); shift 2 ;;
        --data) data=$2; shift 2 ;;
        --pidfile) pidfile=$2; shift 2 ;;
        --log) log=$2; shift 2 ;;
        --init) name=${2%%=*}; args+=("$1" "$name=$(realpath -m "${2#*=}")"); shift 2 ;;
        *) args+=("$1" "$2"); shift 2 ;;
    esac
done
base="${TMPDIR:-/tmp}/sqlserver-standin-$port"
data=${data:-$base/data} pidfile=${pidfile:-$base.pid} log=${log:-$base.log}
mkdir -p "$data" "$(dirname "$pidfile")" "$(dirname "$log")"

if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "sqlserver stand-in: already running on port $port (pid $(cat "$pidfile"))"
    exit 0
fi

out="$here/bin/Release/net10.0"
if [ ! -f "$out/SqlServerStandIn.dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$out/SqlServerStandIn.dll")" ]; then
    dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q -clp:"ErrorsOnly;NoSummary" >&2
fi
# Each server runs from its own copy, so a later build does not change files under a running one.
rm -rf "$base.bin" && cp -r "$out" "$base.bin"

nohup dotnet "$base.bin/SqlServerStandIn.dll" "${args[@]}" --data "$data" >"$log" 2>&1 </dev/null &
pid=$!
echo "$pid" >"$pidfile"
for _ in $(seq 1 300); do
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "sqlserver stand-in: failed to start (log $log):" >&2
        cat "$log" >&2
        rm -f "$pidfile"
        exit 1
    fi
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "sqlserver stand-in: 127.0.0.1,$port (pid $pid, data $data, log $log)"
        exit 0
    fi
    sleep 0.2
done
echo "sqlserver stand-in: port $port did not open in time (log $log)" >&2
kill "$pid" 2>/dev/null || true
exit 1
