#!/usr/bin/env bash
# Stand-ins for the devices: stops the processes that start.sh started (socat removes its links).
# The records, the TSE documents and kasaac.exe stay.
# usage: stop.sh --pidfile FILE   (the same pid file as given to start.sh)
set -euo pipefail
pidfile=""
while [ $# -gt 0 ]; do
    case "$1" in
        --pidfile) pidfile=$2; shift 2 ;;
        *) echo "stop.sh: unknown option $1" >&2; exit 2 ;;
    esac
done
[ -f "$pidfile" ] || { echo "device stand-ins: not running (no $pidfile)"; exit 0; }
pids=$(cat "$pidfile")
for pid in $pids; do kill "$pid" 2>/dev/null || true; done
for pid in $pids; do
    for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    kill -9 "$pid" 2>/dev/null || true
done
rm -f "$pidfile"
echo "device stand-ins: stopped (pids $(echo $pids))"
