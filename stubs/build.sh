#!/bin/bash
# Builds the native stand-ins: the pty ioctl helper (LD_PRELOAD) and the user32 stand-in
# (found by Mono as libuser32.so through LD_LIBRARY_PATH).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o libptyioctl.so ptyioctl.c -ldl
gcc -shared -fPIC -o libuser32.so user32.c
