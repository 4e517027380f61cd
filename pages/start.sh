#!/usr/bin/env bash
# Starts one page from bin/ (Pages.exe, see README "Start") with the stand-ins the pages need: the web
# API (stubs/PrisaliaWebApi, on the port of bin/baseurl.txt), the image store's folder (bin/oss) and, for
# Dealings and StockForm, the printers (printers.sh: PDF the default one for receipts, GoDEX for labels).
# Arguments: the page (Dealings, StockForm, StatisticForm, FormLeagueProduct), then optionally account
# and password.
# The font setting is ../fonts.conf (FONTCONFIG_FILE). Without a display the page runs in Xvfb. The stand-in stops when the page is closed.
set -euo pipefail
cd "$(dirname "$0")/../bin"
port=$(sed -E 's#.*:([0-9]+).*#\1#' baseurl.txt)
mono PrisaliaWebApi.exe "$port" & api=$!
trap 'kill $api 2>/dev/null || true' EXIT
mkdir -p oss/products
export FONTCONFIG_FILE=$PWD/../fonts.conf
case "${1:-}" in *Dealings|*StockForm) ../printers.sh GoDEX ;; esac
sleep 2
if [ -n "${DISPLAY:-}" ]; then mono Pages.exe "$@"; else xvfb-run -a mono Pages.exe "$@"; fi
