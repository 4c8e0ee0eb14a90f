#!/usr/bin/env bash
# Builds the stand-ins, the program and the tests; `bash build.sh test` then runs the tests under Xvfb
# with the Polish culture of the users' workstations (test run's own output stays in English).
set -euo pipefail
cd "$(dirname "$0")"
for stub in SqlServer Courier; do
  if ls stubs/$stub/*.csproj >/dev/null 2>&1; then
    dotnet build stubs/$stub -c Release -o out/$stub -nologo -v q
  fi
done
if [ -f stubs/winspool/winspool.c ]; then
  mkdir -p out/winspool
  gcc -shared -fPIC -O2 -o out/winspool/libwinspool.so stubs/winspool/winspool.c
fi
dotnet build tests/GardeVo.Tests -c Release -nologo -v q
if [ "${1:-}" = test ]; then
  bash cups.sh
  LC_ALL=pl_PL.UTF-8 LANG=pl_PL.UTF-8 DOTNET_CLI_UI_LANGUAGE=en-US xvfb-run -a dotnet test tests/GardeVo.Tests -c Release --no-build --logger "console;verbosity=normal"
fi
