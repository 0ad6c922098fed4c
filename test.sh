#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb. The instrument tests run the
# simulator on a socat pseudo-terminal pair; the native stand-in (modem-line ioctls, mailslot
# calls) is built here and preloaded, as start.sh does for the program.
set -e
root=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$root/run"
gcc -shared -fPIC -O2 -o "$root/run/monitor_preload.so" "$root/stubs/instrument/monitor_preload.c" -ldl
export MONO_IOMAP=all LD_PRELOAD="$root/run/monitor_preload.so"
log=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test "$root/LB124_LB134_Com.sln" "$@" | tee "$log"
status=${PIPESTATUS[0]}
# The plain closing line: "N passed, N failed".
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' "$log"
rm -f "$log"
exit "$status"
