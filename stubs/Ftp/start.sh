#!/usr/bin/env bash
# Stand-in for the remote FTP server that the backup zip goes to: Debian's python3-pyftpdlib,
# started in the background on 127.0.0.1 with one user who may write into the given folder.
# Writes a pid file and waits until the port takes connections.
#
# usage: start.sh --user NAME --password PW [--port 14332] [--dir DIR] [--pidfile FILE] [--log FILE]
# Defaults: files in $TMPDIR/ftp-standin-PORT/files, pid file and log beside it.
set -euo pipefail
port=14332 user="" password="" dir="" pidfile="" log=""
while [ $# -gt 0 ]; do
    case "$1" in
        --port) port=$2 ;;
        --user) user=$2 ;;
        --password) password=$2 ;;
        --dir) dir=$2 ;;
        --pidfile) pidfile=$2 ;;
        --log) log=$2 ;;
        *) echo "start.sh: unknown option $1" >&2; exit 2 ;;
    esac
    shift 2
done
[ -n "$user" ] && [ -n "$password" ] || { echo "start.sh: --user and --password are required" >&2; exit 2; }
base="${TMPDIR:-/tmp}/ftp-standin-$port"
dir=${dir:-$base/files} pidfile=${pidfile:-$base.pid} log=${log:-$base.log}
mkdir -p "$dir" "$(dirname "$pidfile")" "$(dirname "$log")"

if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "ftp stand-in: already running on port $port (pid $(cat "$pidfile"))"
    exit 0
fi

# Debian's python, where the package is installed (not a python3 of another install on PATH).
nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$port" -w -d "$dir" -u "$user" -P "$password" >"$log" 2>&1 </dev/null &
pid=$!
echo "$pid" >"$pidfile"
for _ in $(seq 1 100); do
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "ftp stand-in: failed to start (log $log):" >&2
        cat "$log" >&2
        rm -f "$pidfile"
        exit 1
    fi
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "ftp stand-in: ftp://127.0.0.1:$port/ (pid $pid, files in $dir, log $log)"
        exit 0
    fi
    sleep 0.1
done
echo "ftp stand-in: port $port did not open in time (log $log)" >&2
kill "$pid" 2>/dev/null || true
exit 1
