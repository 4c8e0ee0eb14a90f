#!/usr/bin/env bash
# Starts cupsd when it isn't running and adds the printers the program and its tests print to when
# missing: cups-pdf's queue PDF (default; PDFs land in ~/PDF) and a queue Zebra for label printers
# (raw jobs reach $WINSPOOL_DIR/<printer> through the winspool stand-in, not cups).
command -v cupsd >/dev/null || exit 0
pgrep -x cupsd >/dev/null || cupsd
until [ "$(lpstat -r 2>/dev/null)" = 'scheduler is running' ]; do sleep 0.2; done
# cups-pdf's package only adds its queue when cupsd ran during the install
lpstat -p PDF >/dev/null 2>&1 || { lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF; }
lpstat -p Zebra >/dev/null 2>&1 || lpadmin -p Zebra -E -v socket://127.0.0.1:9100
