#!/bin/bash
# Starts the program against the breathalyser stand-in (stubs/geraet.py): builds the program,
# the report viewer stand-in (into the program's folder) and the native stand-ins, starts the
# stand-in device on COM1 (or the port given) in the program's folder with the device file
# given (default stubs/geraet.txt), and runs Fennetro.exe there under Mono. Further arguments
# go to Fennetro.exe, as a start center passes them (port, window handle).
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
DEVICE=$(realpath "${1:-stubs/geraet.txt}")
shift || true
dotnet build src/Fennetro.csproj -v q -nologo
dotnet build stubs/ReportViewer -v q -nologo -o src/bin/Debug/net48
bash stubs/build.sh
cd src/bin/Debug/net48
python3 "$ROOT/stubs/geraet.py" "$DEVICE" "${1:-COM1}" &
GERAET=$!
trap 'kill $GERAET' EXIT
sleep 1
MONO_IOMAP=all LD_PRELOAD="$ROOT/stubs/libptyioctl.so" LD_LIBRARY_PATH="$ROOT/stubs" mono Fennetro.exe "$@"
