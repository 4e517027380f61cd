#!/usr/bin/env bash
# The shop's printers on this machine: CUPS (Debian cups + printer-driver-cups-pdf) with PDF printers,
# started when it is not running. "PDF" is the default printer (012's receipts); each further argument
# adds a printer of that name (019's label printer: ./printers.sh GoDEX). Every job becomes a PDF file
# in ~/PDF of the user who printed it.
set -euo pipefail
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
for p in PDF "$@"; do
  lpstat -p "$p" >/dev/null 2>&1 || lpadmin -p "$p" -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
done
lpstat -d | grep -q ": PDF$" || lpadmin -d PDF
