#!/usr/bin/env bash
# Starts what the plug-ins need on this machine, runs the given command, then stops it all:
# MariaDB on 127.0.0.1 (port LEGENDS_DB_PORT, default 3399) with a throwaway data folder, the
# database and user that the settings name (legends / legends / legends), and Xvfb on :99.
# Used by .ci/run and by the README's start commands.
set -u
PORT="${LEGENDS_DB_PORT:-3399}"
DATA="$(mktemp -d /tmp/legends-db.XXXXXX)"
export DISPLAY="${DISPLAY_NUM:-:99}"
export MONO_IOMAP=all
mariadb-install-db --user=root --datadir="$DATA" --auth-root-authentication-method=normal >"$DATA.log" 2>&1
mariadbd --user=root --datadir="$DATA" --bind-address=127.0.0.1 --port="$PORT" \
  --socket="$DATA/mysqld.sock" --skip-log-bin >>"$DATA.log" 2>&1 &
DBPID=$!
Xvfb "$DISPLAY" -screen 0 1280x1024x24 >/dev/null 2>&1 &
XPID=$!
cleanup() { kill "$DBPID" "$XPID" 2>/dev/null; wait "$DBPID" 2>/dev/null; rm -rf "$DATA" "$DATA.log"; }
trap cleanup EXIT
for i in $(seq 1 60); do
  mariadb --socket="$DATA/mysqld.sock" -uroot -e "SELECT 1" >/dev/null 2>&1 && break
  sleep 1
done
mariadb --socket="$DATA/mysqld.sock" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS legends;
CREATE USER IF NOT EXISTS 'legends'@'localhost' IDENTIFIED BY 'legends';
CREATE USER IF NOT EXISTS 'legends'@'127.0.0.1' IDENTIFIED BY 'legends';
GRANT SELECT, INSERT, UPDATE, DELETE, CREATE, ALTER, DROP ON legends.* TO 'legends'@'localhost';
GRANT SELECT, INSERT, UPDATE, DELETE, CREATE, ALTER, DROP ON legends.* TO 'legends'@'127.0.0.1';
SQL
export LEGENDS_DB_PORT="$PORT"
"$@"
