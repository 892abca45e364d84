#!/usr/bin/env bash
# Builds the program and starts it against the chassis stand-in (stubs/chassis.py), from the
# program's folder, where the stand-in links COM1. Options are passed on to the stand-in,
# e.g. --without-bite.
set -euo pipefail
cd "$(dirname "$0")"
top=$PWD
dotnet build PCSS600.csproj -nologo -v q
mkdir -p obj
cc -shared -fPIC -o obj/ptyioctl.so stubs/ptyioctl.c -ldl
cd bin/Debug/net48
rm -f COM1
python3 "$top/stubs/chassis.py" "$@" &
chassis=$!
trap 'kill $chassis' EXIT
while [ ! -e COM1 ]; do sleep 0.1; done
display=()
[ -n "${DISPLAY:-}" ] || display=(xvfb-run -a)
MONO_IOMAP=all LD_PRELOAD="$top/obj/ptyioctl.so" "${display[@]}" mono PCSS600.exe
