#!/bin/sh
# Stand-in for the host programs the window starts: the PDF viewer (AcroRd32.exe, Acrobat.exe)
# and the web browser (IEXPLORE.EXE). It shows nothing; it records the program and what it was
# asked to open, one line each, in $LANBETOR_VIEWER_LOG (default: viewer.log in the temp folder).
echo "$(basename "$0") $*" >> "${LANBETOR_VIEWER_LOG:-${TMPDIR:-/tmp}/viewer.log}"
