#!/usr/bin/env bash
# Stand-in for an ES-748 on a USB virtual COM port, to run the editor without the hardware.
# Brings up a socat pty pair whose program end is /dev/ttyUSB748 (a name SerialPort.GetPortNames
# lists; making it needs root), starts the device stand-in ES748Device.exe on the other end, waits
# for the port, then runs the command given, the editor, with the modem-line stand-in ptyioctl.so
# preloaded. When that command ends, the port and the device stop with it.
#   bash stubs/es748-port.sh mono src/ES-748/bin/Debug/ES-748.exe
# ES748_FORMAT sets the device's time code format (see ES748Device.cs).
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=/dev/ttyUSB748
device_end=$(mktemp -u /tmp/es748-device.XXXXXX)
device_pid=

socat pty,raw,echo=0,link=$port pty,raw,echo=0,link="$device_end" &
socat_pid=$!
trap 'kill $socat_pid $device_pid 2>/dev/null; wait' EXIT

for i in $(seq 100); do
  [ -e $port ] && [ -e "$device_end" ] && break
  sleep 0.1
done
[ -e $port ] || { echo "es748-port.sh: $port did not come up" >&2; exit 1; }

mono "$here/bin/Debug/ES748Device.exe" "$device_end" &
device_pid=$!

LD_PRELOAD="$here/bin/Debug/ptyioctl.so" "$@"
