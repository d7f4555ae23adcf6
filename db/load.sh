#!/usr/bin/env bash
# Lays the database fresh: drops and creates it and its user, then loads every db/*.sql in order.
#   bash db/load.sh [database]     (default: enterprise; MariaDB must be running, run as root)
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
DB=${1:-enterprise}
mysql -uroot <<SQL
DROP DATABASE IF EXISTS \`$DB\`;
CREATE DATABASE \`$DB\` DEFAULT CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'enterprise'@'localhost' IDENTIFIED BY 'enterprise';
CREATE USER IF NOT EXISTS 'enterprise'@'127.0.0.1' IDENTIFIED BY 'enterprise';
GRANT ALL PRIVILEGES ON \`$DB\`.* TO 'enterprise'@'localhost';
GRANT ALL PRIVILEGES ON \`$DB\`.* TO 'enterprise'@'127.0.0.1';
SQL
for f in "$here"/*.sql; do
  mysql -uroot --default-character-set=utf8mb4 "$DB" < "$f"
done
