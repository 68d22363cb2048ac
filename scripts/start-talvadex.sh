#!/bin/bash
# Starts TalvaDex against the stand-ins (their data stays in run/data between starts) on $DISPLAY,
# or under Xvfb when there is none.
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
run_gui TalvaDex.exe "$@"
