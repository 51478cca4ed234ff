#!/usr/bin/env bash
# Starts the services that the modules use, on this machine only, and leaves them running:
# MariaDB on 127.0.0.1:3406 with its data in .run/ and db/schema.sql loaded, and the FTP server
# for DocUp on 127.0.0.1:2121 with its root in .run/ftp. Safe to run again: what is already running is left as it is.
set -euo pipefail
cd "$(dirname "$0")"
RUN="$PWD/.run"
mkdir -p "$RUN"
SOCK="$RUN/mysql.sock"

if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$RUN/mysql/mysql" ]; then
    mariadb-install-db --user=root --datadir="$RUN/mysql" --lower-case-table-names=1 >"$RUN/install-db.log" 2>&1
  fi
  (mariadbd --no-defaults --user=root --datadir="$RUN/mysql" --socket="$SOCK" --port=3406 \
     --bind-address=127.0.0.1 --lower-case-table-names=1 --character-set-server=utf8mb4 \
     --pid-file="$RUN/mysql.pid" >"$RUN/mariadb.log" 2>&1 &)
  for _ in $(seq 60); do
    mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
mariadb --socket="$SOCK" -uroot < db/schema.sql
mariadb --socket="$SOCK" -uroot -e "CREATE USER IF NOT EXISTS 'assess'@'127.0.0.1' IDENTIFIED BY 'assess';
  GRANT ALL ON AssessmentData.* TO 'assess'@'127.0.0.1'; GRANT ALL ON ManagementData.* TO 'assess'@'127.0.0.1';"
echo "MariaDB ready on 127.0.0.1:3406"

# FTP for DocUp's documents: the user and password that the code holds, a writable root holding khdoc.
mkdir -p "$RUN/ftp/khdoc"
if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
  (/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$RUN/ftp" -u FTP_USER -P FTP_PASSWORD >"$RUN/ftp.log" 2>&1 &)
  for _ in $(seq 40); do (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break; sleep 0.25; done
  (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null || { cat "$RUN/ftp.log"; exit 1; }
fi
echo "FTP ready on 127.0.0.1:2121"
