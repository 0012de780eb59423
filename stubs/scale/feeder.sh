#!/usr/bin/env bash
# Stand-in for the serial WEIGHT INDICATOR, used only by this program's tests
# and trial runs (stubs/scale, see start.sh). Not part of the program.
#
# Writes one indicator frame about every 100 ms to stdout. start.sh runs it
# under socat (EXEC), whose pty is the program's COM1; it exits when its stdin
# reaches EOF, i.e. when the program closes COM1, so no stale frames pile up.
# Frame: sign, 7 digits zero-padded, space, "kg", CR LF,
# e.g. "+0012345 kg\r\n", "-0000020 kg\r\n".
# The weight is read anew for every frame from $SCALE_STATE/weight (an integer,
# whitespace ignored); a missing or unparsable file counts as 0.
# Magnitudes above 9999999 are clamped to 9999999.
# If $SCALE_NOTIFY names a fifo, a line is written to it at start, telling
# start.sh's loop that the program has opened this pty, so it points the link
# $SCALE_PORT (<workdir>/COM1) at a new pty; the first frame waits (<= 0.3 s)
# until it has, so a program that closes and reopens gets the new pty.
f="${SCALE_STATE:?SCALE_STATE not set}/weight"
if [[ -p ${SCALE_NOTIFY:-} && -n ${SCALE_PORT:-} ]]; then
  mine=$(readlink -f "$SCALE_PORT")
  echo "$$" > "$SCALE_NOTIFY"
  for _ in {1..60}; do
    [[ $SCALE_PORT -ef $mine ]] || break
    read -r -t 0.005 -d '' _; [[ $? == 1 ]] && exit 0
  done
fi
while :; do
  w=$(tr -d ' \t\r\n' 2>/dev/null < "$f")
  s=+ n=0
  if [[ $w =~ ^([+-]?)0*([0-9]+)$ ]]; then
    n=${BASH_REMATCH[2]}; (( ${#n} > 7 )) && n=9999999; n=$((10#$n))
    [[ ${BASH_REMATCH[1]} == - && $n != 0 ]] && s=-
  fi
  printf '%s%07d kg\r\n' "$s" "$n" || exit 0
  # Wait ~100 ms. Bytes the program sends to the indicator are read and
  # ignored; EOF on stdin (socat saw the program close COM1) ends the feeder.
  read -r -t 0.1 -d '' _; [[ $? == 1 ]] && exit 0
done
