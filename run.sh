#!/usr/bin/env bash
# Starts the SQL Server stand-in (port 1433, catalog SubiektDemo seeded on first run), the courier
# stand-in (port 8088) and cups, then the program. Stops the stand-ins when the program ends.
set -euo pipefail
cd "$(dirname "$0")"
[ -f src/bin/Release/net48/GardeVo.exe ] || bash build.sh
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
start() {
  local log=out/$1.log
  dotnet out/$1/$1StandIn.dll --port "$2" --data "stubs/$1/data" > "$log" 2>&1 &
  pids+=($!)
  until grep -q '^LISTENING' "$log"; do kill -0 "${pids[-1]}" || { cat "$log"; exit 1; }; sleep 0.2; done
}
start SqlServer 1433
start Courier 8088
if command -v cupsd >/dev/null; then
  pgrep -x cupsd >/dev/null || cupsd
  until [ "$(lpstat -r 2>/dev/null)" = 'scheduler is running' ]; do sleep 0.2; done
  # cups-pdf's queue (PDFs land in ~/PDF); its package only adds it when cupsd ran during the install
  lpstat -p PDF >/dev/null 2>&1 || { lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd && lpadmin -d PDF; }
  # a label printer to pick for Zebra labels; raw jobs reach $WINSPOOL_DIR/<printer>, not cups
  lpstat -p Zebra >/dev/null 2>&1 || lpadmin -p Zebra -E -v socket://127.0.0.1:9100
fi
mono src/bin/Release/net48/GardeVo.exe
