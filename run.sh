#!/usr/bin/env bash
# Starts the program under Mono. The unit's Windows host (registry, C:\_Build Description.resx)
# comes from stubs/Host, copied into a writable folder that keeps what the program writes and is
# also the working folder. Settings (all optional):
#   HC06_DATA_FOLDER  the data folder (D:\ on the unit), default ~/.local/share/HydroControl
#   HC06_RS232_PORT   the serial device that stands for COM1, the batching system's port
set -euo pipefail
repo="$(cd "$(dirname "$0")" && pwd)"
export MONO_IOMAP=all
export HC06_DATA_FOLDER="${HC06_DATA_FOLDER:-${XDG_DATA_HOME:-$HOME/.local/share}/HydroControl}"
host="$HC06_DATA_FOLDER/Host"
mkdir -p "$host"
cp -rn "$repo/stubs/Host/." "$host/"
export MONO_REGISTRY_PATH="$host/Registry"
export FONTCONFIG_FILE="$host/fonts.conf"
if [ -n "${HC06_RS232_PORT:-}" ]; then ln -sfn "$HC06_RS232_PORT" "$host/COM1"; elif [ -L "$host/COM1" ]; then rm "$host/COM1"; fi
# A pseudo-terminal (socat) has no DTR/RTS lines, and Mono's SerialPort.Open fails setting them
# ("Inappropriate ioctl for device"): Mono's native set_signal is pointed at isatty instead.
case "$(readlink -f "${HC06_RS232_PORT:-/}")" in /dev/pts/*)
  sed 's#<configuration>#&<dllmap dll="MonoPosixHelper"><dllentry dll="libc.so.6" name="set_signal" target="isatty"/></dllmap>#' \
    /etc/mono/config > "$host/mono-config"
  export MONO_CONFIG="$host/mono-config";;
esac
cd "$host"
exe="$repo/006_HydroControlVI/bin/Debug/net48/Hydro_Control_VI.exe"
if [ -n "${DISPLAY:-}" ]; then
  exec mono "$exe"
else
  exec xvfb-run -a -s "-screen 0 1024x768x24" mono "$exe"
fi
