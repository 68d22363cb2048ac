# Shared by the start and test commands: install, build, the stand-ins and the registry values.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
RUN="$ROOT/run"
export MONO_IOMAP=all
SQL_PORT=${SQL_PORT:-14330}
SUNUCU_PORT=${SUNUCU_PORT:-14331}
SQL_USER=sa
SQL_PASS=Talva.2026
SQL_DATA=TalvaDex

install_missing() {
    local need=""
    command -v mono >/dev/null || need="$need mono-complete"
    command -v xvfb-run >/dev/null || need="$need xvfb"
    command -v xauth >/dev/null || need="$need xauth"
    if [ -n "$need" ]; then
        apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
    fi
}

build() {
    dotnet build "$ROOT/TalvaDex.sln" -nologo -v q -clp:ErrorsOnly
}

# reg_set KEY NAME VALUE: writes a value to Mono's file registry under HKCU (key like software/bs/sql).
reg_set() {
    local dir="$HOME/.mono/registry/CurrentUser/$1"
    mkdir -p "$dir"
    python3 - "$dir/values.xml" "$2" "$3" <<'PY'
import sys, os
import xml.etree.ElementTree as ET
f, name, value = sys.argv[1:4]
root = ET.parse(f).getroot() if os.path.exists(f) else ET.Element("values")
for v in root.findall("value"):
    if v.get("name") == name:
        root.remove(v)
e = ET.SubElement(root, "value", name=name, type="string")
e.text = value
ET.ElementTree(root).write(f, encoding="utf-8")
PY
}

# The values the settings screen writes: the shop database, and the central server's address
# in place of the fixed one in the code.
seed_registry() {
    if [ "$1" = "--if-unset" ] && grep -qs 'name="SQLServer"' "$HOME/.mono/registry/CurrentUser/software/bs/sql/values.xml"; then
        return
    fi
    reg_set software/bs/sql SQLServer "127.0.0.1,$SQL_PORT"
    reg_set software/bs/sql SQLData "$SQL_DATA"
    reg_set software/bs/sql SQLUser "$SQL_USER"
    reg_set software/bs/sql SQLPass "$SQL_PASS"
    reg_set software/bs/sql SunucuServer "127.0.0.1,$SUNUCU_PORT"
}

# The stand-ins, each with its state under the given folder: the shop's SQL Server and the
# central one (which the code reaches with its own fixed user and password).
start_stubs() {
    "$ROOT/stubs/SqlServer/start.sh" --port "$SQL_PORT" --data "$1/sql" --user "$SQL_USER" --password "$SQL_PASS" \
        --init "$SQL_DATA=$ROOT/002_Lib/sql/schema.sql" --pidfile "$1/sql.pid" --log "$1/sql.log"
    "$ROOT/stubs/SqlServer/start.sh" --port "$SUNUCU_PORT" --data "$1/sunucu" --user "<DB_USER>" --password "<DB_PASSWORD>" \
        --pidfile "$1/sunucu.pid" --log "$1/sunucu.log"
}

stop_stubs() {
    "$ROOT/stubs/SqlServer/stop.sh" --pidfile "$1/sql.pid" || true
    "$ROOT/stubs/SqlServer/stop.sh" --pidfile "$1/sunucu.pid" || true
}

# run_gui EXE ARGS: runs a program of bin/ under Mono on $DISPLAY, or under Xvfb when there is none,
# from a working folder where the code's C:\ paths land (C: is a folder there).
run_gui() {
    local exe="$1"; shift
    mkdir -p "$RUN/app/C:"
    cd "$RUN/app"
    if [ -n "$DISPLAY" ]; then
        mono "$ROOT/bin/$exe" "$@"
    else
        xvfb-run -a -s "-screen 0 1280x1024x24" mono "$ROOT/bin/$exe" "$@"
    fi
}
