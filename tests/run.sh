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
# The log buttons open the log folder with the desktop's opener, which these machines lack: its stand-in.
export PATH="$PWD/stubs/xdg-open:$PATH"
export ASR_PC_DEMO_UPDATE_FOLDER=${ASR_PC_DEMO_UPDATE_FOLDER:-http://127.0.0.1:18765}
run=(xvfb-run -a env LD_PRELOAD="$PWD/stubs/pty-modem/bin/ptymodem.so" MONO_IOMAP=all
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  tests/Priretra.Tests/bin/Release/net48/Priretra.Tests.dll -parallel none -noshadow "$@")
# Where it can, the run takes a mount namespace of its own: the program's settings folder
# (/usr/share/Priretra under Mono) is a private one, so this machine's settings and other test runs
# stay apart, and the serial ports the machine has at the start (on a VM its console) read as
# /dev/null, so the serial search never opens them.
if unshare -m true 2>/dev/null; then
  mkdir -p /usr/share/Priretra
  unshare -m bash -c 'mount --bind "$0" /usr/share/Priretra
    for d in /dev/ttyS* /dev/ttyUSB* /dev/ttyACM*; do [ -c "$d" ] && mount --bind /dev/null "$d"; done; exec "$@"' "$(mktemp -d)" "${run[@]}"
else
  "${run[@]}"
fi
