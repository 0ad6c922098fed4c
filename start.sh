#!/usr/bin/env bash
# Starts LB124_LB134_Com under Mono with its stand-ins: builds the solution and the native
# stand-in (stubs/instrument/monitor_preload.c), makes a pseudo-terminal pair with socat, runs the
# instrument simulator on one end and the program on the other.
# Without a display it runs under xvfb-run. Everything it started is stopped when the program ends.
# LB_MONITOR_FILE=<file> mirrors the serial traffic there, as the Windows Monitor mailslot would.
set -e
root=$(cd "$(dirname "$0")" && pwd)
run=${LB_RUN_DIR:-$root/run}
mkdir -p "$run/Data" "$run/Backup" "$run/Clearance" "$run/SystemTest"
dotnet build "$root/LB124_LB134_Com.sln" -nologo -v q
gcc -shared -fPIC -O2 -o "$run/monitor_preload.so" "$root/stubs/instrument/monitor_preload.c" -ldl

pids=()
cleanup() {
    kill "${pids[@]}" 2>/dev/null || true
    [ -L /dev/ttyUSB_LB134 ] && rm -f /dev/ttyUSB_LB134
    true
}
trap cleanup EXIT
# The program runs in $run, so its default port name COM1 opens the link $run/COM1.
rm -f "$run/instrument" "$run/COM1"
socat pty,raw,echo=0,link="$run/instrument" pty,raw,echo=0,link="$run/COM1" & pids+=($!)
for i in $(seq 50); do [ -e "$run/COM1" ] && [ -e "$run/instrument" ] && break; sleep 0.1; done
# Mono lists only /dev/ttyS*, ttyUSB*, ttyACM* as ports: where /dev is writable, the instrument
# search of the options dialog finds the simulator under this name too.
[ -w /dev ] && ln -sf "$(readlink -f "$run/COM1")" /dev/ttyUSB_LB134 || true
mono "$root/stubs/instrument/bin/Debug/net48/InstrumentSimulator.exe" "$run/instrument" 2>"$run/simulator.log" & pids+=($!)

bin="$root/LB124_LB134_Com/bin/Debug/net48"
cd "$run"
export MONO_IOMAP=all LD_PRELOAD="$run/monitor_preload.so"
if [ -n "$DISPLAY" ]; then
    mono "$bin/LB124_LB134_Com.exe" "$@"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin/LB124_LB134_Com.exe" "$@"
fi
