#!/bin/bash
# Starts the program: builds it if needed, then runs LanbeTor.exe under Mono, under xvfb-run when
# there is no display. Arguments are handed on (a project file to open).
set -e
cd "$(dirname "$0")/.."
exe=006_GUI1Main/bin/Debug/net48/LanbeTor.exe
[ -f "$exe" ] || dotnet build 006_GUI1Main/LanbeTor.csproj >/dev/null
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
bash stubs/printer.sh >/dev/null 2>&1 || true
cd "$(dirname "$exe")"
if [ -n "$DISPLAY" ]; then exec mono LanbeTor.exe "$@"; else exec xvfb-run -a mono LanbeTor.exe "$@"; fi
