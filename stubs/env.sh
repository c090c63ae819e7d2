#!/bin/bash
# Runs CMD with the stand-ins of stubs/: Windows' font (fonts.conf) and the cable's modem
# lines (ptymodem.c, built here when missing). Usage: stubs/env.sh CMD...
stubs=$(cd "$(dirname "$0")" && pwd)
[ -f "$stubs/ptymodem.so" ] || gcc -shared -fPIC -o "$stubs/ptymodem.so" "$stubs/ptymodem.c" -ldl || exit 1
export FONTCONFIG_FILE="$stubs/fonts.conf"
export LD_PRELOAD="$stubs/ptymodem.so${LD_PRELOAD:+:$LD_PRELOAD}"
exec "$@"
