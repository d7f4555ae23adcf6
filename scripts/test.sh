#!/usr/bin/env bash
# Installs what is missing, starts MariaDB, loads db/ fresh, builds and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/setup.sh fresh
xvfb-run -a dotnet test tests/Enterprise.Tests/Enterprise.Tests.csproj
