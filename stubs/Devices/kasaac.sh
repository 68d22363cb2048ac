#!/bin/sh
# Stand-in for kasaac.exe, the shop's helper that opens the cash drawer through the receipt
# printer (Cekmece.Ac(path, printer) starts <program folder>\kasaac.exe when the drawer port
# setting is "YZC"). start.sh copies it into the program folder as kasaac.exe; each start adds a
# line to kasaac.log in $DEVICES_DIR (the stand-ins' folder), or beside itself without it.
echo "$(date '+%Y-%m-%d %H:%M:%S') kasaac $*" >>"${DEVICES_DIR:-$(dirname "$0")}/kasaac.log"
