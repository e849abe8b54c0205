#!/usr/bin/env bash
# Stand-in for the display board: a pseudo-terminal linked at the port path (default /dev/ttyUSB0)
# that writes every byte the program sends it to a log file (default board.log), until killed.
# Mono's SerialPort opens it only with ptyserial.so in LD_PRELOAD (see ptyserial.c).
exec socat -u pty,rawer,link="${1:-/dev/ttyUSB0}" OPEN:"${2:-board.log}",creat,trunc
