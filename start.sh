#!/usr/bin/env bash
# Builds everything, starts the device stand-ins on pseudo-terminals (the radio with four PT-61
# targets and a mover on /dev/ttyUSB90, the PTX on /dev/ttyUSB91), runs the program with the
# serial-port shim (under Xvfb where there is no display), and stops the stand-ins when it ends.
# The stand-ins' output goes to /tmp/garvatra-devices/radio.log and ptx.log; a PTX hit is
# counted with: echo "hit 3" > /tmp/garvatra-devices/ptx.in
set -euo pipefail
cd "$(dirname "$0")"

dotnet build GARVATRA.slnx -v q -nologo

run=/tmp/garvatra-devices
mkdir -p "$run"
gcc -shared -fPIC -O2 -o "$run/ptyshim.so" stubs/ptyshim.c -ldl
devices=stubs/Devices/bin/Debug/net48/Devices.exe

rm -f "$run/ptx.in"
mkfifo "$run/ptx.in"
exec 3<>"$run/ptx.in"

mono "$devices" radio /dev/ttyUSB90 1:100001 2:100002 3:100003 4:100004 m5 > "$run/radio.log" 2>&1 &
radio=$!
mono "$devices" ptx /dev/ttyUSB91 < "$run/ptx.in" > "$run/ptx.log" 2>&1 &
ptx=$!
trap 'kill $radio $ptx 2>/dev/null; rm -f /dev/ttyUSB90 /dev/ttyUSB91' EXIT
sleep 1

if [ -n "${DISPLAY:-}" ]; then
    LD_PRELOAD="$run/ptyshim.so" mono src/bin/Debug/net48/GARVATRA.exe
else
    xvfb-run -a env LD_PRELOAD="$run/ptyshim.so" mono src/bin/Debug/net48/GARVATRA.exe
fi
