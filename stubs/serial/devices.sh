#!/usr/bin/env bash
# Starts the register with its serial devices stood in by socat pty pairs (see README).
# For the ports that setting.ini beside cyrenix.exe names in [COMPORT] (DISP: customer display,
# DRAWER: cash drawer), the register opens the named path and the device's end is <path>.dev;
# what reaches a device is appended to <path>.out. An empty entry means no device.
# libptymodem.so in LD_PRELOAD lets Mono's SerialPort open a pty; stubs/windows on PATH stands in
# for the Windows programs it starts (explorer.exe for the manual page).
# Usage: stubs/serial/devices.sh [register directory, default 002_cyrenix/bin/Debug/net48]
set -eu
PATH="$(cd "$(dirname "$0")/../windows" && pwd):$PATH"
dir=$(cd "${1:-$(dirname "$0")/../../002_cyrenix/bin/Debug/net48}" && pwd)
cd "$dir"
ini() {
    awk -v s="[$1]" -v k="$2" '
        { sub(/[ \r]*$/, "") }
        /^\[/ { f = (tolower($0) == tolower(s)); next }
        f && tolower($0) ~ "^ *" tolower(k) " *=" { sub(/^[^=]*= */, ""); print; exit }
    ' setting.ini 2>/dev/null || true
}
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
for port in "$(ini COMPORT DISP)" "$(ini COMPORT DRAWER)"; do
    [ -n "$port" ] || continue
    socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.dev" &
    pids+=($!)
    while [ ! -e "$port.dev" ]; do sleep 0.1; done
    cat "$port.dev" >> "$port.out" &
    pids+=($!)
done
LD_PRELOAD="$dir/libptymodem.so" mono "$dir/cyrenix.exe"
# program.cs restarts the register once when it takes new settings from setting.ini.
while pgrep -f "mono $dir/cyrenix.exe" >/dev/null; do sleep 1; done
