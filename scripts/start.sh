#!/usr/bin/env bash
# Installs what is missing, starts MariaDB (loading db/ if the database is missing), builds and
# starts the program under Mono; under Xvfb where there is no display.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/Enterprise.csproj
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/Enterprise.exe
else
  xvfb-run -a mono src/bin/Debug/net48/Enterprise.exe
fi
