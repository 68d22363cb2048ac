#!/usr/bin/env bash
# Stand-in for the web servers (stubs/Web, see Program.cs): makes a test CA and a server
# certificate for the program's host names when they are missing (openssl, kept in the --ca
# folder, never committed), has the system and Mono trust that CA (update-ca-certificates,
# cert-sync), maps the host names to 127.0.0.1 in /etc/hosts, builds when needed and starts the
# server in the background; writes a pid file and waits until the port takes connections.
# Needs root (port 443, /etc/hosts, the trust stores). Every step is idempotent.
#
# usage: start.sh --sql 127.0.0.1,PORT --user U --password P
#                 [--zip-dir DIR] [--ca DIR] [--pidfile FILE] [--log FILE]
# --sql, --user, --password: the central database (the SQL Server stand-in) that Api/Sorgu runs on.
# --zip-dir: the folder whose VersiyonBs.zip the update server serves.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
HOSTS="api.posvendor.example api.vendor.example www.updates.example api.pos-lisans.example api.lisans.example"
port=443 ca="" pidfile="" log="" zipdir="" args=()
while [ $# -gt 0 ]; do
    case "$1" in
        --ca) ca=$2; shift 2 ;;
        --pidfile) pidfile=$2; shift 2 ;;
        --log) log=$2; shift 2 ;;
        --zip-dir) zipdir=$(realpath -m "$2"); shift 2 ;;
        *) args+=("$1" "$2"); shift 2 ;;
    esac
done
base="${TMPDIR:-/tmp}/web-standin-$port"
ca=${ca:-$base.ca} pidfile=${pidfile:-$base.pid} log=${log:-$base.log} zipdir=${zipdir:-$base.zip}
mkdir -p "$ca" "$zipdir" "$(dirname "$pidfile")" "$(dirname "$log")"

if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "web stand-in: already running on port $port (pid $(cat "$pidfile"))"
    exit 0
fi

# The test CA and the server certificate for every host name. The CA's name is its own, so that a
# CA of another checkout that the trust stores still hold is not taken for it.
if [ ! -f "$ca/server.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=TalvaDex test CA $(date +%s%N)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout "$ca/ca.key" -out "$ca/ca.crt" 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=api.posvendor.example" \
        -keyout "$ca/server.key" -out "$ca/server.csr" 2>/dev/null
    printf 'subjectAltName=%s\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' \
        "$(printf 'DNS:%s,' $HOSTS | sed 's/,$//')" >"$ca/server.ext"
    openssl x509 -req -in "$ca/server.csr" -CA "$ca/ca.crt" -CAkey "$ca/ca.key" -CAcreateserial \
        -days 825 -extfile "$ca/server.ext" -out "$ca/server.crt" 2>/dev/null
fi
# Trusted by the system store and by Mono's (cert-sync copies the system bundle into Mono's).
trusted="/usr/local/share/ca-certificates/talvadex-test-ca-$(openssl x509 -in "$ca/ca.crt" -noout -fingerprint -sha256 | tr -d ':' | tail -c 9).crt"
if [ ! -f "$trusted" ]; then
    cp "$ca/ca.crt" "$trusted"
    update-ca-certificates >/dev/null 2>&1
    if command -v cert-sync >/dev/null; then cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null; fi
fi
# The host names, on this machine.
for h in $HOSTS; do
    awk -v h="$h" '$1 == "127.0.0.1" { for (i = 2; i <= NF; i++) if ($i == h) f = 1 } END { exit !f }' /etc/hosts ||
        echo "127.0.0.1 $h" >>/etc/hosts
done

if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
    echo "web stand-in: port $port is already served by another process; this run uses that one" >&2
    exit 0
fi

out="$here/bin/Release/net10.0"
if [ ! -f "$out/WebStandIn.dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$out/WebStandIn.dll")" ]; then
    dotnet build "$here/Web.csproj" -c Release -nologo -v q -clp:"ErrorsOnly;NoSummary" >&2
fi
# Each server runs from its own copy (beside its pid file), so a later build does not change files
# under a running one.
bin="${pidfile%.pid}.bin"
rm -rf "$bin" && cp -r "$out" "$bin"

nohup dotnet "$bin/WebStandIn.dll" "${args[@]}" --zip-dir "$zipdir" --cert "$ca/server.crt" --key "$ca/server.key" \
    >"$log" 2>&1 </dev/null &
pid=$!
echo "$pid" >"$pidfile"
for _ in $(seq 1 300); do
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "web stand-in: failed to start (log $log):" >&2
        cat "$log" >&2
        rm -f "$pidfile"
        exit 1
    fi
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "web stand-in: https on 127.0.0.1:$port for $HOSTS (pid $pid, zip folder $zipdir, log $log)"
        exit 0
    fi
    sleep 0.2
done
echo "web stand-in: port $port did not open in time (log $log)" >&2
kill "$pid" 2>/dev/null || true
exit 1
