#!/bin/bash
# Starts the program against the breathalyser stand-in (stubs/geraet.py): builds the program
# and the ioctl helper, starts the stand-in on COM1 in the program's folder with the device
# file given (default stubs/geraet.txt), and runs Fennetro.exe there under Mono. Further
# arguments go to Fennetro.exe, as a start center passes them (port, window handle).
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
DEVICE=$(realpath "${1:-stubs/geraet.txt}")
shift || true
dotnet build src/Fennetro.csproj -v q -nologo
gcc -shared -fPIC -o stubs/libptyioctl.so stubs/ptyioctl.c -ldl
cd src/bin/Debug/net48
python3 "$ROOT/stubs/geraet.py" "$DEVICE" "${1:-COM1}" &
GERAET=$!
trap 'kill $GERAET' EXIT
sleep 1
MONO_IOMAP=all LD_PRELOAD="$ROOT/stubs/libptyioctl.so" mono Fennetro.exe "$@"
