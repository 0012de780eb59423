#!/usr/bin/env bash
# stubs/scale: stand-in for the serial weight indicator (COM1) / PLC (COM5)
# for this program's tests and runs (see start.sh). Not part of the program.
#
# Usage: stubs/scale/stop.sh <workdir> [<statedir>]   (same arguments as start.sh)
# Kills the process group recorded in <statedir>/scale.pids and removes the
# COM1/COM5 links and the fifo. Leaves weight, plc.out and scale.log in place.
set -uo pipefail
[[ $# == 1 || $# == 2 ]] || { echo "usage: stop.sh <workdir> [<statedir>]" >&2; exit 1; }
work=$1 state=${2:-$1}
pids=$state/scale.pids
if [[ -s $pids ]]; then
  pg=$(cat "$pids")
  if [[ $pg =~ ^[0-9]+$ ]] && kill -TERM -- "-$pg" 2>/dev/null; then
    for _ in $(seq 50); do kill -0 -- "-$pg" 2>/dev/null || break; sleep 0.05; done
    kill -KILL -- "-$pg" 2>/dev/null
  fi
  rm -f "$pids"
fi
rm -f "$state/.scale.notify"
rm -f "$work/COM1" "$work/COM5"
exit 0
