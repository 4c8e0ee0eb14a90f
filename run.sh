#!/usr/bin/env bash
# Starts the SQL Server stand-in (port 1433, catalog SubiektDemo seeded on first run), the courier
# stand-in (port 8088) and cups, then the program with the Polish culture of its users' workstations.
# Stops the stand-ins when the program ends.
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
bash cups.sh
LC_ALL=pl_PL.UTF-8 LANG=pl_PL.UTF-8 mono src/bin/Release/net48/GardeVo.exe
