# Sourced by start.sh and test.sh from the repository's root: builds the library that lets Mono's
# SerialPort open the board stand-in's pseudo-terminal, sets what the program needs under Mono, and
# when there is no display starts Xvfb with fluxbox, the window manager whose tray holds the icon.
gcc -shared -fPIC -O2 -o stubs/ptyserial.so stubs/ptyserial.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyserial.so" MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb "$DISPLAY" -screen 0 1024x768x24 >/dev/null 2>&1 &
  sleep 1
  fluxbox >/dev/null 2>&1 &
  sleep 2
fi
