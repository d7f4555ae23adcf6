#!/usr/bin/env bash
# Installs what the program needs on a new Debian machine (as root), starts MariaDB and lays the
# database from db/ when it is missing, or always with "fresh".
#   bash scripts/setup.sh [fresh]
set -euo pipefail
cd "$(dirname "$0")/.."
need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
command -v mysqld >/dev/null || command -v mariadbd >/dev/null || need+=(mariadb-server)
fc-list :lang=ko 2>/dev/null | grep -q . || need+=(fonts-nanum)   # Korean text on screen
if [ ${#need[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi
command -v dotnet >/dev/null || { echo "the .NET SDK (dotnet) is needed" >&2; exit 1; }
mysqladmin -uroot status >/dev/null 2>&1 || service mariadb start
if [ "${1:-}" = fresh ] || ! mysql -uroot -e "USE enterprise" 2>/dev/null; then
  bash db/load.sh enterprise
fi
