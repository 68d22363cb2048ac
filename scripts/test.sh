#!/bin/bash
# The test command: builds, starts the SQL Server stand-ins on fresh databases made from the
# schema scripts, writes the registry values into a test HOME, and runs the xunit tests under
# Mono and Xvfb. Arguments go to xunit.console (e.g. -class Tests.CariTests).
set -e
# Each run has its own ports and folder, so that runs side by side don't share a database.
SQL_PORT=${SQL_PORT:-$((15000 + RANDOM % 20000))}
SUNUCU_PORT=${SUNUCU_PORT:-$((SQL_PORT + 1))}
source "$(dirname "$0")/common.sh"
T="$RUN/test-$SQL_PORT"
install_missing
build
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
RUNNER="$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"

# The stand-ins build with the same package folder whatever HOME the tests get.
export NUGET_PACKAGES="$PACKAGES"
export HOME="$T/home"
rm -rf "$T"
mkdir -p "$T/data" "$HOME"
# The tests run in tests/bin (xunit's folder), where the code's C:\... paths are file names; the
# stand-ins start there too, so that a backup's path means the same to both.
cd "$ROOT/tests/bin"
lay_layouts "$ROOT/tests/bin"
start_stubs "$T/data"
trap 'stop_stubs "$T/data"; rm -rf "$T"' EXIT
seed_registry

set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$RUNNER" "$ROOT/tests/bin/Tests.dll" -noshadow -xml "$T/results.xml" "$@"
rc=$?
python3 - "$T/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find("assembly")
    print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors")), a.get("skipped")))
except Exception as e:
    print("no test results: %s" % e)
PY
exit $rc
