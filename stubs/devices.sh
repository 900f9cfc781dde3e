#!/usr/bin/env bash
# Runs a command (the program or its tests) with this machine's stand-in devices:
# - the radio stand-in (radio.c) on a pty, which a private mount namespace shows as /dev/ttyS0,
#   so the program's port scan finds it there; this machine's own /dev/ttyS0 (its console) is
#   never opened. Its memory is kept in $RADIO_MEM; $RADIO_PID is its process id.
# - ptyioctl.so preloaded, so that Mono's SerialPort can open that pty;
# - a PDF printer (Debian's cups-pdf) as the default printer, with cupsd started if it is not
#   running. Its PDFs land in ~/PDF.
# Usage: bash stubs/devices.sh COMMAND [ARGS...]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
out=${TMPDIR:-/tmp}/analog1-devices
mkdir -p "$out"
gcc -o "$out/radio" "$here/radio.c"
gcc -shared -fPIC -o "$out/ptyioctl.so" "$here/ptyioctl.c" -ldl
if ! lpstat -r | grep -q "scheduler is running"; then
  cupsd
  for _ in $(seq 50); do lpstat -r | grep -q "scheduler is running" && break; sleep 0.1; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
export RADIO_MEM=${RADIO_MEM:-$out/radio.bin}
coproc RADIO { exec "$out/radio" "$RADIO_MEM"; }
export RADIO_PID=$RADIO_PID
trap 'kill "$RADIO_PID" 2>/dev/null' EXIT
read -r pty <&"${RADIO[0]}"
unshare -m bash -c 'mount --bind "$0" /dev/ttyS0 && LD_PRELOAD="$1" exec "${@:2}"' "$pty" "$out/ptyioctl.so" "$@"
