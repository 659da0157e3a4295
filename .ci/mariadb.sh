#!/bin/sh
# Starts MariaDB without systemd (CI runs as root in a sandbox), creates the database and user
# that tests/SqlTests.cs uses and loads sql/xcodes.sql into it. Safe to run again.
set -e
cd "$(dirname "$0")/.."
DB="${V4_DB_NAME:-v4}" U="${V4_DB_USER:-v4}" P="${V4_DB_PASS:-v4pass}"
SOCK=/run/mysqld/mysqld.sock
if ! mariadb-admin --socket=$SOCK ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  mysqld_safe --user=mysql >/dev/null 2>&1 &
  i=0
  until mariadb-admin --socket=$SOCK ping >/dev/null 2>&1; do
    i=$((i+1)); [ $i -le 60 ] || { echo "MariaDB did not start" >&2; exit 1; }; sleep 1
  done
fi
mariadb --socket=$SOCK <<SQL
CREATE DATABASE IF NOT EXISTS \`$DB\`;
CREATE USER IF NOT EXISTS '$U'@'localhost' IDENTIFIED BY '$P';
GRANT ALL ON \`$DB\`.* TO '$U'@'localhost';
SQL
mariadb --socket=$SOCK "$DB" < sql/xcodes.sql
echo "MariaDB ready: database $DB, user $U"
