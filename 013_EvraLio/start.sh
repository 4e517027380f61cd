#!/usr/bin/env bash
# Starts EvraLio (电商通) from bin/ with the stand-ins it needs: the web API (stubs/PrisaliaWebApi, on
# the port of bin/baseurl.txt, with its partner-shop path), the open platform (stubs/OpenPlatformServer),
# the JD login (stubs/JdSdk writes authTokenJd.json when there is none) and the image store's folder.
# The database is the .sdf file that EvraLio.exe.config names (made on first start). Without a display
# the program runs in Xvfb. OPEN_PLATFORM_PORT sets the open platform's port (default 8765). The
# stand-ins started here stop when the program ends. The font setting is ../fonts.conf (FONTCONFIG_FILE).
set -euo pipefail
cd "$(dirname "$0")/../bin"
pids=()
trap 'for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT
port=$(sed -E 's#.*:([0-9]+).*#\1#' baseurl.txt)
op=${OPEN_PLATFORM_PORT:-8765}
export OPEN_PLATFORM_URL=http://127.0.0.1:$op/
mono PrisaliaWebApi.exe "$port" & pids+=($!)
mono OpenPlatformServer.exe "$op" YOUR_APP_KEY YOUR_APP_SECRET & pids+=($!)
export PARTNER_SHOP_URL=http://127.0.0.1:$port/partnershop
mkdir -p oss/products
export FONTCONFIG_FILE=$PWD/../fonts.conf
[ -f authTokenJd.json ] || mono JdSdk.exe login
sleep 2
if [ -n "${DISPLAY:-}" ]; then mono EvraLio.exe "$@"; else xvfb-run -a mono EvraLio.exe "$@"; fi
