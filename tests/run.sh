#!/usr/bin/env bash
# Builds everything and runs the xunit tests under Mono inside a virtual X display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ASR-PC-Demo.sln -c Release
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export ASR_PC_DEMO_UPDATE_FOLDER=${ASR_PC_DEMO_UPDATE_FOLDER:-http://127.0.0.1:18765}
run=(xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
     tests/Priretra.Tests/bin/Release/net48/Priretra.Tests.dll -parallel none -noshadow "$@")
# The tests write the program's settings folder (/usr/share/Priretra under Mono): as root, a private
# mount keeps this machine's own settings and other test runs apart.
if [ "$(id -u)" = 0 ]; then
  mkdir -p /usr/share/Priretra
  MONO_IOMAP=all unshare -m sh -c 'mount --bind "$0" /usr/share/Priretra && exec "$@"' "$(mktemp -d)" "${run[@]}"
else
  MONO_IOMAP=all "${run[@]}"
fi
