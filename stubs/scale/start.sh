#!/usr/bin/env bash
# stubs/scale: stand-in for the serial WEIGHT INDICATOR (COM1) and the PLC
# (COM5) for this program's tests and trial runs on Linux/Mono, where the
# machines have no serial devices. Not part of the program.
#
# Usage:  stubs/scale/start.sh <workdir> [<statedir>]    (statedir defaults to workdir)
#         stubs/scale/stop.sh  <workdir> [<statedir>]
# start.sh puts everything in the BACKGROUND and returns once both ports exist;
# the process group id of the stand-in goes to <statedir>/scale.pids and
# stop.sh kills that group.
#
#   <workdir>/COM1   pty, the indicator port: a frame such as "+0012345 kg\r\n"
#                    about every 100 ms (feeder.sh) with the weight in
#                    <statedir>/weight (an integer; created as 0 if missing;
#                    edit it any time to change the frames).
#   <workdir>/COM5   pty, the PLC port: everything written to it is appended
#                    to <statedir>/plc.out.
#   <statedir>/scale.log  socat's errors; <statedir>/.scale.notify  a fifo
#                    used inside the stand-in (stop.sh removes it).
# Mono opens port "COM1" as a path relative to its current directory, so run
# the program from <workdir>, with LD_PRELOAD=<this dir>/ptyserial.so (built
# by build.sh, called here; see ptyserial.c for why Mono needs it).
#
# How: socat makes each pty pair (raw,echo=0, link=<workdir>/COMn).
# COM5: one socat copies the pty to plc.out for the whole run (ignoreeof:
#   the program closing and reopening the port does not end it).
# COM1: frames must not queue up while the port is closed (a real indicator's
#   are simply lost then), so each open gets a fresh pty: socat waits
#   (wait-slave) until the program opens the pty, then runs feeder.sh, which
#   tells the loop below through a fifo; the loop at once starts the next
#   socat, which points COM1 at a new pty, and only then does the feeder send
#   its first frame. When the program closes its port, the feeder sees EOF
#   and exits, and that socat ends. So a reopen, even immediately after a
#   close, gets a fresh pty, unless the program closed within ~30 ms of
#   opening without having received a frame.
# Paths must not contain characters that socat's address syntax uses.
# Needs socat and gcc (apt-get install socat gcc).
set -euo pipefail
die() { echo "start.sh: $*" >&2; exit 1; }
[[ $# == 1 || $# == 2 ]] || die "usage: start.sh <workdir> [<statedir>]"
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$1" "${2:-$1}"
work=$(cd "$1" && pwd)
state=$(cd "${2:-$1}" && pwd)
for p in "$here" "$work" "$state"; do
  [[ $p =~ [^A-Za-z0-9_./+@%=-] ]] && die "path '$p' has characters socat cannot take"
done
command -v socat >/dev/null || die "socat missing (apt-get install socat)"
pids=$state/scale.pids
if [[ -s $pids ]] && kill -0 -- "-$(cat "$pids")" 2>/dev/null; then
  die "already running (process group $(cat "$pids")); run stop.sh first"
fi
"$here/build.sh" >/dev/null
[[ -e $state/weight ]] || echo 0 > "$state/weight"
touch "$state/plc.out"
rm -f "$work/COM1" "$work/COM5"

fifo=$state/.scale.notify
rm -f "$fifo"; mkfifo "$fifo"
export SCALE_STATE=$state SCALE_NOTIFY=$fifo SCALE_PORT=$work/COM1
pty="PTY,raw,echo=0"
# setsid: loops, socats and feeders form one process group (id = $!).
setsid bash -c '
  pty=$1 work=$2 state=$3 here=$4 fifo=$5
  while :; do
    socat -u "$pty,link=$work/COM5,ignoreeof" "OPEN:$state/plc.out,creat,append" || sleep 1
  done &
  exec {n}<>"$fifo"
  while :; do
    socat -t 0.05 "$pty,link=$work/COM1,unlink-close=0,wait-slave,pty-interval=0.02" \
      "EXEC:$here/feeder.sh" &
    s=$! t=$SECONDS
    until read -r -t 1 -u $n _; do      # until the program opens this pty
      kill -0 $s 2>/dev/null && continue
      (( SECONDS - t < 2 )) && sleep 1  # socat failed at once: do not spin
      break
    done
  done
' serve "$pty" "$work" "$state" "$here" "$fifo" </dev/null >/dev/null 2>>"$state/scale.log" &
echo $! > "$pids"

for _ in $(seq 100); do
  [[ -L $work/COM1 && -L $work/COM5 ]] && exit 0
  sleep 0.05
done
"$here/stop.sh" "$work" "$state" || true
die "ports did not appear; see $state/scale.log"
