#!/bin/bash
# Stand-in for a printer: starts CUPS (if it is not running) with a PDF printer from Debian's
# cups and printer-driver-cups-pdf as the default printer; printed pages land as PDF in ~/PDF.
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
