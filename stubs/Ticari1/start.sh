#!/usr/bin/env bash
# Stand-in for the Ticari1 e-invoice SOAP service (ticari1.py), started in the background on
# 127.0.0.1 with the keys and customer id it accepts; invoices it takes are kept in --dir.
# With --config, points the client's URL setting (TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services,
# an application setting) at it in that .exe.config (e.g. bin/TalvaDex.exe.config).
# Writes a pid file and waits until the port takes connections.
#
# usage: start.sh --api-key K --secret-key S --musteri-id N [--port 14333] [--dir DIR]
#                 [--config FILE] [--pidfile FILE] [--log FILE]
# Defaults: invoices in $TMPDIR/ticari1-standin-PORT/invoices, pid file and log beside it.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=14333 apikey="" secret="" musteri="" dir="" config="" pidfile="" log=""
while [ $# -gt 0 ]; do
    case "$1" in
        --port) port=$2 ;;
        --api-key) apikey=$2 ;;
        --secret-key) secret=$2 ;;
        --musteri-id) musteri=$2 ;;
        --dir) dir=$2 ;;
        --config) config=$2 ;;
        --pidfile) pidfile=$2 ;;
        --log) log=$2 ;;
        *) echo "start.sh: unknown option $1" >&2; exit 2 ;;
    esac
    shift 2
done
[ -n "$apikey" ] && [ -n "$secret" ] && [ -n "$musteri" ] || { echo "start.sh: --api-key, --secret-key and --musteri-id are required" >&2; exit 2; }
base="${TMPDIR:-/tmp}/ticari1-standin-$port"
dir=${dir:-$base/invoices} pidfile=${pidfile:-$base.pid} log=${log:-$base.log}
url="http://127.0.0.1:$port/ticari1_webs/einvoice_con.cfc"
mkdir -p "$dir" "$(dirname "$pidfile")" "$(dirname "$log")"

if [ -n "$config" ]; then
    /usr/bin/python3 - "$config" "$url" <<'PY'
import sys, os
import xml.etree.ElementTree as ET
f, url = sys.argv[1:3]
name = "TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services"
sys_asm = "System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089"
root = ET.parse(f).getroot() if os.path.exists(f) else ET.Element("configuration")
sections = root.find("configSections")
if sections is None:
    sections = ET.Element("configSections")
    root.insert(0, sections)
group = sections.find("sectionGroup[@name='applicationSettings']")
if group is None:
    group = ET.SubElement(sections, "sectionGroup", name="applicationSettings",
                          type="System.Configuration.ApplicationSettingsGroup, " + sys_asm)
if group.find("section[@name='TalvaDex.Properties.Settings']") is None:
    ET.SubElement(group, "section", name="TalvaDex.Properties.Settings",
                  type="System.Configuration.ClientSettingsSection, " + sys_asm, requirePermission="false")
settings = root.find("applicationSettings")
if settings is None:
    settings = ET.SubElement(root, "applicationSettings")
ours = settings.find("TalvaDex.Properties.Settings")
if ours is None:
    ours = ET.SubElement(settings, "TalvaDex.Properties.Settings")
setting = ours.find("setting[@name='%s']" % name)
if setting is None:
    setting = ET.SubElement(ours, "setting", name=name, serializeAs="String")
    ET.SubElement(setting, "value")
setting.find("value").text = url
ET.ElementTree(root).write(f, encoding="utf-8", xml_declaration=True)
PY
fi

if [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "ticari1 stand-in: already running on port $port (pid $(cat "$pidfile"))"
    exit 0
fi

nohup /usr/bin/python3 "$here/ticari1.py" --port "$port" --api-key "$apikey" --secret-key "$secret" \
    --musteri-id "$musteri" --dir "$dir" >"$log" 2>&1 </dev/null &
pid=$!
echo "$pid" >"$pidfile"
for _ in $(seq 1 100); do
    if ! kill -0 "$pid" 2>/dev/null; then
        echo "ticari1 stand-in: failed to start (log $log):" >&2
        cat "$log" >&2
        rm -f "$pidfile"
        exit 1
    fi
    if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
        echo "ticari1 stand-in: $url (pid $pid, invoices in $dir, log $log)"
        exit 0
    fi
    sleep 0.1
done
echo "ticari1 stand-in: port $port did not open in time (log $log)" >&2
kill "$pid" 2>/dev/null || true
exit 1
