#!/usr/bin/env bash
# Starts Gas Monitor together with the device stand-in: a socat pty pair, the stand-in on
# /tmp/ttyGM1, and the program, whose port is /tmp/ttyGM0 (Setup > Haberleşme Ayarları).
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q Gas_Monitor.csproj
dotnet build -nologo -v q stubs/device/DeviceStandIn.csproj
out="$PWD/bin/Debug/net48"
export LANG=tr_TR.UTF-8 MONO_IOMAP=all LD_PRELOAD="$out/ptyshim.so"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then
  Xvfb :99 -screen 0 1280x720x24 &
  export DISPLAY=:99
fi
socat pty,raw,echo=0,link=/tmp/ttyGM0 pty,raw,echo=0,link=/tmp/ttyGM1 &
while [ ! -e /tmp/ttyGM1 ]; do sleep 0.1; done
mono stubs/device/bin/Debug/net48/DeviceStandIn.exe /tmp/ttyGM1 &
cd "$out" && mono Gas_Monitor.exe
