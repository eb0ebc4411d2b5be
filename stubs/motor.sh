#!/usr/bin/env bash
# Runs the command it is given beside the stand-in motor controller: builds MotorSim.cs (the
# controller) and ptyline.c (the serial adapter's modem lines), puts the controller behind the
# pseudo-terminal $MOTOR_PORT (default /tmp/ttyMotor) with socat, runs the command with
# LD_PRELOAD, MONO_IOMAP=all and MOTOR_PORT set (under xvfb-run when there is no DISPLAY), and
# stops socat after.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
out=$(mktemp -d)
export MOTOR_PORT=${MOTOR_PORT:-/tmp/ttyMotor}
mcs -nologo -out:"$out/MotorSim.exe" "$here/MotorSim.cs"
cc -shared -fPIC -o "$out/ptyline.so" "$here/ptyline.c" -ldl
socat pty,raw,echo=0,link="$MOTOR_PORT" EXEC:"mono $out/MotorSim.exe" &
sim=$!
trap 'kill $sim 2>/dev/null; rm -rf "$out"' EXIT
while [ ! -e "$MOTOR_PORT" ]; do sleep 0.1; done
export LD_PRELOAD="$out/ptyline.so" MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a "$@"; else "$@"; fi
