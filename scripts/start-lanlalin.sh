#!/bin/bash
# Starts LanlaLin against the stand-ins (their data stays in run/data between starts) on $DISPLAY,
# or under Xvfb when there is none: scripts/start-lanlalin.sh [VersiyonBs.zip [version]].
# The zip given is what the update server stand-in serves (none: it answers 404); the version is
# the server version ("SV") that TalvaDex's update check would write.
set -e
source "$(dirname "$0")/common.sh"
install_missing
build
mkdir -p "$RUN/data" "$RUN/app"
cd "$RUN/app"
lay_layouts "$RUN/app"
start_stubs "$RUN/data"
trap 'stop_stubs "$RUN/data"' EXIT
seed_registry --if-unset
mkdir -p "$GUNCELLE_DIR"
rm -f "$GUNCELLE_DIR/VersiyonBs.zip"
[ -n "$1" ] && cp "$1" "$GUNCELLE_DIR/VersiyonBs.zip"
reg_set software/bs SV "${2:-1}"
reg_set software/bs FirmaId 1
# The company row that the version report updates on the central database.
sunucu_sorgu "insert into frFirma (FirmaAdi, Aktif, Aktarim, AktarimGun) select 'Demo', 1, 1, 2 where not exists (select 1 from frFirma where Id = 1)"
# The updater starts TalvaDex from its folder; Mono finds the libraries beside it through MONO_PATH.
export MONO_PATH="$ROOT/bin"
run_gui LanlaLin.exe
# The updater ends by starting TalvaDex: the stand-ins stay up while that runs.
while pgrep -f 'TalvaDex\.exe' >/dev/null; do sleep 1; done
