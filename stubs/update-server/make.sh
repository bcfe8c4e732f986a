#!/usr/bin/env bash
# Stand-in for the program's update server: builds the version file and the setup zip that the
# online update reads, into a folder that `python3 -m http.server` serves.
#   make.sh <version e.g. 9.9.9.9> <folder>           builds <folder>/ASR-PC-DemoVersion.txt and ASRPCUpdate.zip
#   make.sh <version> <folder> --bad-id               the PackageID does not match the zip
# Serve:  python3 -m http.server 8765 --bind 127.0.0.1 --directory <folder>
# Point the program at it:  export ASR_PC_DEMO_UPDATE_FOLDER=http://127.0.0.1:8765
set -euo pipefail
version=$1; out=$2; bad=${3:-}
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$out"
mcs -out:"$out/Setup.exe" "$here/Setup.cs" >/dev/null
python3 - "$version" "$out" "$bad" <<'PY'
import hashlib, os, sys, zipfile
version, out, bad = sys.argv[1], sys.argv[2], sys.argv[3]
zip_path = os.path.join(out, "ASRPCUpdate.zip")
with zipfile.ZipFile(zip_path, "w") as z:
    z.write(os.path.join(out, "Setup.exe"), "Setup.exe")
digest = bytearray(hashlib.sha256(open(zip_path, "rb").read()).digest())
if bad:
    digest[0] ^= 0xFF
key = os.urandom(8)
# 64 bytes: every second byte carries a digest byte XOR the key, the others are filler.
body = bytearray()
for i, d in enumerate(digest):
    body += bytes([os.urandom(1)[0], d ^ key[i % 8]])
package_id = "ASRPCDEMO" + key.hex().upper() + body.hex().upper()
with open(os.path.join(out, "ASR-PC-DemoVersion.txt"), "w") as f:
    f.write("ASR-PC-DemoUpdate\nAppVersion=%s\nPackage=ASRPCUpdate.zip\nInstaller=Setup.exe\nPackageID=%s\n"
            "[Info]\nVersion %s of the service tool.\n[End]\n" % (version, package_id, version))
PY
rm "$out/Setup.exe"
