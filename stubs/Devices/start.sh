#!/usr/bin/env bash
# Stand-ins for the shop's devices, started in the background with Debian's socat and python3:
# - the cash drawer and the pole display: a pseudo-terminal each, linked as CWD/<port name>
#   (Mono opens a serial port's name relative to the current folder), whose every byte the
#   program writes is added to DIR/<port name>.bin;
# - the scale: a null-modem pair, CWD/<port name> for the program and DIR/terazi for the scale's
#   end, where a line written (e.g. `echo '+  1.234kg' > DIR/terazi`) reaches the program's port;
# - kasaac.exe (kasaac.sh, for the drawer through the printer) copied into the program folder;
# - the TSE service on 127.0.0.1:7678 (tse.py), documents kept in DIR/tse.
# It also builds DIR/tiocm.so (tiocm.c), which Mono needs in LD_PRELOAD to open a pseudo-terminal
# as a serial port. Writes the pids to the pid file and waits until everything is there.
#
# usage: start.sh --dir DIR --cwd CWD --program-dir BIN --cekmece COM3 --led COM4 --terazi COM5
#                 [--pidfile FILE] [--log FILE]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
dir="" cwd="" bin="" cekmece="" led="" terazi="" tseport=7678 pidfile="" log=""
while [ $# -gt 0 ]; do
    case "$1" in
        --dir) dir=$2 ;;
        --cwd) cwd=$2 ;;
        --program-dir) bin=$2 ;;
        --cekmece) cekmece=$2 ;;
        --led) led=$2 ;;
        --terazi) terazi=$2 ;;
        --pidfile) pidfile=$2 ;;
        --log) log=$2 ;;
        *) echo "start.sh: unknown option $1" >&2; exit 2 ;;
    esac
    shift 2
done
[ -n "$dir" ] && [ -n "$cwd" ] && [ -n "$bin" ] && [ -n "$cekmece" ] && [ -n "$led" ] && [ -n "$terazi" ] ||
    { echo "start.sh: --dir, --cwd, --program-dir, --cekmece, --led and --terazi are required" >&2; exit 2; }
pidfile=${pidfile:-$dir/devices.pid} log=${log:-$dir/devices.log}
mkdir -p "$dir/tse" "$cwd" "$bin" "$(dirname "$pidfile")" "$(dirname "$log")"

if [ -f "$pidfile" ] && kill -0 "$(head -1 "$pidfile")" 2>/dev/null; then
    echo "device stand-ins: already running (pids $(tr '\n' ' ' <"$pidfile"))"
    exit 0
fi
: >"$pidfile"

if [ ! -f "$dir/tiocm.so" ] || [ "$here/tiocm.c" -nt "$dir/tiocm.so" ]; then
    cc -shared -fPIC -O2 -o "$dir/tiocm.so" "$here/tiocm.c" -ldl
fi
cp "$here/kasaac.sh" "$bin/kasaac.exe"

rm -f "$cwd/$cekmece" "$cwd/$led" "$cwd/$terazi" "$dir/terazi"
for p in "$cekmece" "$led"; do
    nohup socat -u "PTY,link=$cwd/$p,raw,echo=0" "OPEN:$dir/$p.bin,creat,append" >>"$log" 2>&1 </dev/null &
    echo $! >>"$pidfile"
done
nohup socat "PTY,link=$cwd/$terazi,raw,echo=0" "PTY,link=$dir/terazi,raw,echo=0" >>"$log" 2>&1 </dev/null &
echo $! >>"$pidfile"

tse=""
if (exec 3<>"/dev/tcp/127.0.0.1/$tseport") 2>/dev/null; then
    echo "device stand-ins: port $tseport is already served by another process; this run uses that one" >&2
else
    nohup /usr/bin/python3 "$here/tse.py" --dir "$dir/tse" --port "$tseport" >>"$log" 2>&1 </dev/null &
    tse=$!
    echo "$tse" >>"$pidfile"
fi

for _ in $(seq 1 100); do
    if [ -e "$cwd/$cekmece" ] && [ -e "$cwd/$led" ] && [ -e "$cwd/$terazi" ] && [ -e "$dir/terazi" ] &&
        { [ -z "$tse" ] || (exec 3<>"/dev/tcp/127.0.0.1/$tseport") 2>/dev/null; }; then
        echo "device stand-ins: drawer $cwd/$cekmece, display $cwd/$led (records in $dir), scale $cwd/$terazi <-> $dir/terazi, TSE 127.0.0.1:$tseport, kasaac.exe in $bin"
        exit 0
    fi
    sleep 0.1
done
echo "device stand-ins: did not start in time (log $log):" >&2
cat "$log" >&2
"$here/stop.sh" --pidfile "$pidfile" >/dev/null
exit 1
