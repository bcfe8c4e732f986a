#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono inside a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ASR-PC-Demo.sln -c Release
# The serial tests' reader stands behind a pseudo-terminal: the test process runs with the modem-line
# stand-in preloaded (it changes only modem-line calls on pseudo-terminals, which fail without it).
mkdir -p stubs/pty-modem/bin
gcc -shared -fPIC -o stubs/pty-modem/bin/ptymodem.so stubs/pty-modem/ptymodem.c -ldl
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export ASR_PC_DEMO_UPDATE_FOLDER=${ASR_PC_DEMO_UPDATE_FOLDER:-http://127.0.0.1:18765}
run=(xvfb-run -a env LD_PRELOAD="$PWD/stubs/pty-modem/bin/ptymodem.so" MONO_IOMAP=all
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  tests/Priretra.Tests/bin/Release/net48/Priretra.Tests.dll -parallel none -noshadow "$@")
# The serial search probes every serial port: where it can, the run takes a mount namespace of its own in
# which the serial ports the machine has at the start (on a VM its console) read as /dev/null, so the
# tests never open them.
if unshare -m true 2>/dev/null; then
  unshare -m bash -c 'for d in /dev/ttyS* /dev/ttyUSB* /dev/ttyACM*; do [ -c "$d" ] && mount --bind /dev/null "$d"; done; exec "$@"' _ "${run[@]}"
else
  "${run[@]}"
fi
