#!/usr/bin/env bash
# Creates the database NORROLIA afresh from db/*.sql (tables, reference rows, procedures, in
# file-name order) on the MariaDB server listening on the socket given.
#   bash db/load.sh SOCKET
set -euo pipefail
cd "$(dirname "$0")"
mariadb -S "$1" -uroot -e "DROP DATABASE IF EXISTS NORROLIA; CREATE DATABASE NORROLIA CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
for f in *.sql; do
  mariadb -S "$1" -uroot NORROLIA < "$f"
done
