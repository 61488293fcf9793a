#!/usr/bin/env bash
# Installs what the tests need (Debian packages, as root), builds, and runs every test under Mono,
# on the display set in DISPLAY or on an Xvfb display of its own.
set -e
cd "$(dirname "$0")/.."
packages="mono-devel libmono-system-windows-forms4.0-cil libmono-sqlite4.0-cil xvfb socat sqlite3 gcc poppler-utils libreoffice-calc-nogui fonts-dejavu-core"
dpkg -s $packages >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $packages; }
dotnet build tests/Gas_Monitor.Tests
if [ -z "$DISPLAY" ]; then
  Xvfb :98 -screen 0 1280x720x24 &
  trap "kill $! 2>/dev/null || true" EXIT
  export DISPLAY=:98
fi
LANG=tr_TR.UTF-8 MONO_IOMAP=all LD_PRELOAD="$PWD/bin/Debug/net48/ptyshim.so" timeout 1800 dotnet test tests/Gas_Monitor.Tests --no-build
