#!/bin/bash
# Starts the program: builds it if needed, then runs LanbeTor.exe under Mono, under xvfb-run when
# there is no display. Arguments are handed on (a project file to open).
set -e
# A project file given by a relative path is read from where the script was called.
[ -n "$1" ] && [ -f "$1" ] && set -- "$(realpath "$1")" "${@:2}"
cd "$(dirname "$0")/.."
exe=GUI1Main/bin/Debug/net48/LanbeTor.exe
[ -f "$exe" ] || dotnet build GUI1Main/LanbeTor.csproj >/dev/null
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH" FONTCONFIG_FILE="$PWD/stubs/fonts.conf"
bash stubs/printer.sh >/dev/null 2>&1 || true
cd "$(dirname "$exe")"
if [ -n "$DISPLAY" ]; then exec mono LanbeTor.exe "$@"; fi
# The window shows its intro, or opens the project, when it is first activated, which takes a
# window manager: evilwm runs beside it on the virtual display when it is installed.
exec xvfb-run -a -s "-screen 0 1280x1024x24" bash -c 'command -v evilwm >/dev/null && evilwm & exec mono LanbeTor.exe "$@"' bash "$@"
