# Shared by the start and test commands: install, build, the stand-ins and the registry values.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
RUN="$ROOT/run"
# Reports are written as text files, one folder a printer.
export DEVEXPRESS_STUB_PRINT_DIR=${DEVEXPRESS_STUB_PRINT_DIR:-$RUN/yazici}
SQL_PORT=${SQL_PORT:-14330}
SUNUCU_PORT=${SUNUCU_PORT:-14331}
FTP_PORT=${FTP_PORT:-$((SQL_PORT + 2))}
FTP_USER=yedek
FTP_PASS=Yedek.2026
SQL_USER=sa
SQL_PASS=Talva.2026
SQL_DATA=TalvaDex
# The serial ports of the device stand-ins (stubs/Devices), as the settings name them.
CEKMECE_PORT=COM3 LED_PORT=COM4 TERAZI_PORT=COM5

install_missing() {
    local need=""
    command -v mono >/dev/null || need="$need mono-complete"
    command -v xvfb-run >/dev/null || need="$need xvfb"
    command -v xauth >/dev/null || need="$need xauth"
    /usr/bin/python3 -c "import pyftpdlib" 2>/dev/null || need="$need python3-pyftpdlib"
    command -v socat >/dev/null || need="$need socat"
    command -v cc >/dev/null || need="$need gcc libc6-dev"
    if [ -n "$need" ]; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
    fi
}

build() {
    dotnet build "$ROOT/TalvaDex.sln" -nologo -v q -clp:ErrorsOnly
}

# reg_set KEY NAME VALUE: writes a value to Mono's file registry under HKCU (key like software/bs/sql);
# a value already there is kept while REG_KEEP is set.
reg_set() {
    local dir="$HOME/.mono/registry/CurrentUser/$1"
    mkdir -p "$dir"
    python3 - "$dir/values.xml" "$2" "$3" "$REG_KEEP" <<'PY'
import sys, os
import xml.etree.ElementTree as ET
f, name, value, keep = sys.argv[1:5]
root = ET.parse(f).getroot() if os.path.exists(f) else ET.Element("values")
for v in root.findall("value"):
    if v.get("name") == name:
        if keep:
            sys.exit(0)
        root.remove(v)
e = ET.SubElement(root, "value", name=name, type="string")
e.text = value
ET.ElementTree(root).write(f, encoding="utf-8")
PY
}

# The values the settings screen writes: the shop database, and the central server's address
# in place of the fixed one in the code.
seed_registry() {
    # With --if-unset, a value already there (saved in the settings) is kept; missing ones are written.
    local REG_KEEP=""
    [ "$1" = "--if-unset" ] && REG_KEEP=1
    reg_set software/bs/sql SQLServer "127.0.0.1,$SQL_PORT"
    reg_set software/bs/sql SQLData "$SQL_DATA"
    reg_set software/bs/sql SQLUser "$SQL_USER"
    reg_set software/bs/sql SQLPass "$SQL_PASS"
    reg_set software/bs/sql SunucuServer "127.0.0.1,$SUNUCU_PORT"
    # The FTP server that Ftp.Bas sends the backup to.
    reg_set software/bs FtpSunucu "ftp://127.0.0.1:$FTP_PORT/"
    reg_set software/bs FtpKullanici "$FTP_USER"
    reg_set software/bs FtpSifre "$FTP_PASS"
    # The e-invoice keys that the Ticari1 stand-in takes (start_stubs); Ticari1Aktif is left to the settings.
    reg_set software/bs Ticari1ApiKey "$TICARI1_API_KEY"
    reg_set software/bs Ticari1SecretKey "$TICARI1_SECRET_KEY"
    reg_set software/bs Ticari1MusteriId "$TICARI1_MUSTERI_ID"
    # The devices: drawer opened after a sale, pole display, scale (stubs/Devices).
    reg_set software/bs CekmecePort "$CEKMECE_PORT"
    reg_set software/bs SatisSonrasiCekmece 1
    reg_set software/bs 8SatirLedPort "$LED_PORT"
    reg_set software/bs TeraziPort "$TERAZI_PORT"
    reg_set software/bs TeraziModel "TEM EGE NT"
}

# The stand-ins, each with its state under the given folder: the shop's SQL Server and the
# central one (which the code reaches with its own fixed user and password).
start_stubs() {
    "$ROOT/stubs/SqlServer/start.sh" --port "$SQL_PORT" --data "$1/sql" --user "$SQL_USER" --password "$SQL_PASS" \
        --init "$SQL_DATA=$ROOT/002_Lib/sql/schema.sql" --pidfile "$1/sql.pid" --log "$1/sql.log"
    "$ROOT/stubs/SqlServer/start.sh" --port "$SUNUCU_PORT" --data "$1/sunucu" --user "<DB_USER>" --password "<DB_PASSWORD>" \
        --init "pos_veritabani=$ROOT/002_Lib/sql/sunucu.sql" --pidfile "$1/sunucu.pid" --log "$1/sunucu.log"
    # The HTTPS hosts (Api/Sorgu on the central database, the update server serving
    # $GUNCELLE_DIR/VersiyonBs.zip, the licence hosts that refuse), through /etc/hosts and a test CA.
    export GUNCELLE_DIR="$1/guncelle"
    "$ROOT/stubs/Web/start.sh" --sql "127.0.0.1,$SUNUCU_PORT" --user "<DB_USER>" --password "<DB_PASSWORD>" \
        --ca "$RUN/web-ca" --zip-dir "$GUNCELLE_DIR" --pidfile "$1/web.pid" --log "$1/web.log"
    # The FTP server that the backup zip goes to (Ftp.Bas), files in $1/ftp.
    "$ROOT/stubs/Ftp/start.sh" --port "$FTP_PORT" --dir "$1/ftp" --user "$FTP_USER" --password "$FTP_PASS" \
        --pidfile "$1/ftp.pid" --log "$1/ftp.log"
    # The e-invoice provider's SOAP service (APIProcess.Ticari1), taking these keys and customer id;
    # for the start commands the client's URL setting in bin/TalvaDex.exe.config points at it (the
    # tests set it from $TICARI1_URL); invoices kept in $TICARI1_DIR.
    export TICARI1_PORT=${TICARI1_PORT:-$((SQL_PORT + 3))} TICARI1_API_KEY=talva-api TICARI1_SECRET_KEY=Talva.2026 TICARI1_MUSTERI_ID=1001
    export TICARI1_DIR="$1/ticari1" TICARI1_URL="http://127.0.0.1:$TICARI1_PORT/ticari1_webs/einvoice_con.cfc"
    "$ROOT/stubs/Ticari1/start.sh" --port "$TICARI1_PORT" --api-key "$TICARI1_API_KEY" --secret-key "$TICARI1_SECRET_KEY" \
        --musteri-id "$TICARI1_MUSTERI_ID" --dir "$TICARI1_DIR" \
        --config "$([ "$1" = "$RUN/data" ] && echo "$ROOT/bin/TalvaDex.exe.config")" \
        --pidfile "$1/ticari1.pid" --log "$1/ticari1.log"
    # The devices (records and TSE documents in $DEVICES_DIR), their serial ports linked in the
    # folder the program runs in (run/app, or tests/bin for the tests), kasaac.exe in bin/; Mono
    # opens a pseudo-terminal as a serial port only with tiocm.so preloaded.
    export DEVICES_DIR="$1/devices"
    "$ROOT/stubs/Devices/start.sh" --dir "$DEVICES_DIR" --cwd "$([ "$1" = "$RUN/data" ] && echo "$RUN/app" || echo "$ROOT/tests/bin")" \
        --program-dir "$ROOT/bin" --cekmece "$CEKMECE_PORT" --led "$LED_PORT" --terazi "$TERAZI_PORT" --pidfile "$1/devices.pid" --log "$1/devices.log"
    export LD_PRELOAD="$DEVICES_DIR/tiocm.so"
}

stop_stubs() {
    "$ROOT/stubs/SqlServer/stop.sh" --pidfile "$1/sql.pid" || true
    "$ROOT/stubs/SqlServer/stop.sh" --pidfile "$1/sunucu.pid" || true
    "$ROOT/stubs/Web/stop.sh" --pidfile "$1/web.pid" || true
    "$ROOT/stubs/Ftp/stop.sh" --pidfile "$1/ftp.pid" || true
    "$ROOT/stubs/Ticari1/stop.sh" --pidfile "$1/ticari1.pid" || true
    "$ROOT/stubs/Devices/stop.sh" --pidfile "$1/devices.pid" || true
}

# sunucu_sorgu SQL: runs SQL on the central database through the Api/Sorgu stand-in, as the program
# does (e.g. the company row that FirmaId names).
sunucu_sorgu() {
    python3 -c 'import sys, urllib.parse, urllib.request; urllib.request.urlopen(urllib.request.Request("https://api.posvendor.example/Api/Sorgu?Kod=" + urllib.parse.quote(sys.argv[1]), data=b"", method="POST"))' "$1" >/dev/null
}

# lay_layouts DIR: the report layouts (003_TalvaDex/BsDizayn) under the literal names of the
# code's C:\BsDizayn\... paths, which Mono takes as file names in the working folder DIR.
lay_layouts() {
    local src="$ROOT/003_TalvaDex/BsDizayn" f
    (cd "$src" && find . -name "*.repx") | while read -r f; do
        f=${f#./}; cp "$src/$f" "$1/C:\\BsDizayn\\${f//\//\\}"
    done
}

# run_gui EXE ARGS: runs a program of bin/ under Mono on $DISPLAY, or under Xvfb when there is none,
# in the working folder run/app, where the code's C:\... paths are file names.
run_gui() {
    local exe="$1"; shift
    cd "$RUN/app"
    if [ -n "$DISPLAY" ]; then
        mono "$ROOT/bin/$exe" "$@"
    else
        xvfb-run -a -s "-screen 0 1920x1080x24" mono "$ROOT/bin/$exe" "$@"
    fi
}
