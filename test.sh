#!/usr/bin/env bash
# Builds the program and its tests and runs them under Xvfb; the tests start the chassis
# stand-in (stubs/chassis.py) themselves.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p obj
cc -shared -fPIC -o obj/ptyioctl.so stubs/ptyioctl.c -ldl
MONO_IOMAP=all LD_PRELOAD="$PWD/obj/ptyioctl.so" xvfb-run -a dotnet test tests/PCSS600.Tests "$@"
