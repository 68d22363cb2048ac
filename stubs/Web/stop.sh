#!/usr/bin/env bash
# Stand-in for the web servers (stubs/Web): stops the server that start.sh started. The CA, its
# trust and the /etc/hosts lines stay (start.sh finds them and goes on).
# usage: stop.sh [--port 443] [--pidfile FILE]   (the same pid file as given to start.sh)
set -euo pipefail
port=443 pidfile=""
while [ $# -gt 0 ]; do
    case "$1" in
        --port) port=$2; shift 2 ;;
        --pidfile) pidfile=$2; shift 2 ;;
        *) echo "stop.sh: unknown option $1" >&2; exit 2 ;;
    esac
done
pidfile=${pidfile:-${TMPDIR:-/tmp}/web-standin-$port.pid}
[ -f "$pidfile" ] || { echo "web stand-in: not running (no $pidfile)"; exit 0; }
pid=$(cat "$pidfile")
if kill "$pid" 2>/dev/null; then
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    kill -9 "$pid" 2>/dev/null || true
fi
rm -f "$pidfile"
echo "web stand-in: stopped (pid $pid)"
