#!/bin/bash
# Plain stand-in for the hardware test jig (not the real device).
# Builds the pty helper, the stand-in and the program, joins them with a socat pty pair,
# then runs the program; on exit it stops socat and the stand-in. Run from anywhere; the caller gives DISPLAY
# (e.g. xvfb-run -a stubs/jig/run.sh).
set -e
cd "$(dirname "$0")/../.."
JIG=$PWD/stubs/jig
DEV=/tmp/atif16d-jig       # the stand-in's end of the line
PORT=/tmp/ttyATIF16D       # the program's end: the port name for the Connect dialog
EXE=src/bin/Release/net48/ATIF16D.exe

mkdir -p "$JIG/bin"
gcc -shared -fPIC -o "$JIG/bin/ptyfix.so" "$JIG/ptyfix.c" -ldl
dotnet build "$JIG/JigStandIn.csproj" -c Release -nologo -v q
dotnet build src/ATIF16D.csproj -c Release -nologo -v q

rm -f "$DEV" "$PORT"
socat pty,raw,echo=0,link="$DEV" pty,raw,echo=0,link="$PORT" &
SOCAT_PID=$!
trap 'kill $JIG_PID $SOCAT_PID 2>/dev/null || true' EXIT
trap 'exit 1' INT TERM
for i in $(seq 50); do [ -e "$DEV" ] && [ -e "$PORT" ] && break; sleep 0.1; done
[ -e "$PORT" ] || { echo "socat did not make the pty pair"; exit 1; }
dotnet "$JIG/bin/Release/net10.0/JigStandIn.dll" "$DEV" > /tmp/atif16d-jig.log 2>&1 &
JIG_PID=$!

echo "Jig stand-in running (log: /tmp/atif16d-jig.log)."
echo "Port name for the Connect dialog: $PORT   (same line: $(readlink "$PORT"))"
LD_PRELOAD="$JIG/bin/ptyfix.so" mono "$EXE"
