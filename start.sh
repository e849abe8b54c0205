#!/usr/bin/env bash
# Builds the program and its stand-ins, starts the board stand-in on /dev/ttyUSB0 (what it receives
# goes to board.log here) and runs the program from its output folder through the AIDA64 stand-in,
# which publishes stubs/sensors.xml (edit it while the program runs to change the readings).
set -e
cd "$(dirname "$0")"
dotnet build AIDA64DisplayControlCenter.slnx
. stubs/env.sh
stubs/board.sh /dev/ttyUSB0 "$PWD/board.log" &
board=$!
trap 'kill $board' EXIT
cd src/bin/Debug/net48
mono ../../../../stubs/AIDA64Stub/bin/Debug/net48/AIDA64Stub.exe ../../../../stubs/sensors.xml AIDA64DisplayControlCenter.exe
