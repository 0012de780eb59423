#!/usr/bin/env bash
# Part of stubs/scale, the stand-in for the serial weight indicator / PLC used
# by this program's tests and runs (see start.sh). Not part of the program.
#
# Builds the LD_PRELOAD library ptyserial.so (from ptyserial.c) next to this
# script, or into DIR if given, when missing or older than the source, and
# prints its absolute path. Usage: stubs/scale/build.sh [DIR]
# Needs gcc (apt-get install gcc). The .so is not committed (.gitignore).
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
out=$(cd "${1:-$here}" && pwd)/ptyserial.so
if [[ ! -e $out || $here/ptyserial.c -nt $out ]]; then
  command -v gcc >/dev/null || { echo "build.sh: gcc missing (apt-get install gcc)" >&2; exit 1; }
  gcc -O2 -Wall -shared -fPIC -o "$out.tmp.$$" "$here/ptyserial.c" -ldl
  mv -f "$out.tmp.$$" "$out"
fi
echo "$out"
