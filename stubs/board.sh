#!/bin/bash
# Stand-in for the ESP32 board on a serial port: a pty that socat links at /dev/ttyUSB0,
# up while the command given runs, then ended by its pid.
socat pty,link=/dev/ttyUSB0,raw,echo=0 pty,raw,echo=0 &
board=$!
trap 'kill $board' EXIT
for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
"$@"
