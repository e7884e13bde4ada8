#!/bin/bash
# Runs the program against the leak detector stand-in (stubs/LeakDetector) over a socat pty pair.
# Build first (dotnet build CALDARO.FENMERO.slnx), then from the repo root:
#   scripts/start.sh [leak rate]      (or LEAK=3.0E-7 scripts/start.sh; default 3.0E-7)
# ./run holds caldaro.db, PlotData/ and logs/.
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
OUT=$ROOT/src/bin/Debug/net48
RUN=$ROOT/run
LEAK=${1:-${LEAK:-3.0E-7}}

mkdir -p "$RUN/PlotData"
cp "$OUT/NLog.config" "$RUN/"
rm -f "$RUN/ttyDETECTOR" "$RUN/ttyPROGRAM"
socat pty,raw,echo=0,link="$RUN/ttyDETECTOR" pty,raw,echo=0,link="$RUN/ttyPROGRAM" &
SOCAT_PID=$!
trap 'kill $DETECTOR_PID $SOCAT_PID 2>/dev/null' EXIT
trap 'exit 130' INT TERM
while [ ! -e "$RUN/ttyPROGRAM" ]; do sleep 0.1; done
mono "$ROOT/stubs/LeakDetector/bin/Debug/net48/LeakDetector.exe" --port "$RUN/ttyDETECTOR" --leak "$LEAK" &
DETECTOR_PID=$!

echo "Detector stand-in running (leak rate $LEAK)."
echo "Serial port to enter for the device: $RUN/ttyPROGRAM"
cd "$RUN"
LD_PRELOAD="$OUT/libserialshim.so" mono "$OUT/CALDARO.FENMERO.exe"
