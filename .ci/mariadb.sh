#!/usr/bin/env bash
# Starts a private MariaDB for the suite on 127.0.0.1:${AM_DB_PORT:-3306}, with lower_case_table_names=1
# set before its data folder is first made, and a local user (AM_DB_USER / AM_DB_PASS) for the runs.
set -euo pipefail
DATA=${AM_DB_DATA:-/tmp/am-mariadb}
PORT=${AM_DB_PORT:-3306}
USER_NAME=${AM_DB_USER:-am}
PASS=${AM_DB_PASS:-am}
SOCK=$DATA/mysqld.sock
if mariadb --protocol=socket -S "$SOCK" -uroot -e 'select 1' >/dev/null 2>&1; then echo "MariaDB already up on $SOCK"; exit 0; fi
mkdir -p "$DATA"
cat > "$DATA.cnf" <<CNF
[mysqld]
datadir=$DATA/db
socket=$SOCK
port=$PORT
bind-address=127.0.0.1
lower_case_table_names=1
user=root
sql_mode=NO_ENGINE_SUBSTITUTION
log-error=$DATA/error.log
pid-file=$DATA/mysqld.pid
CNF
if [ ! -d "$DATA/db/mysql" ]; then
  mariadb-install-db --defaults-file="$DATA.cnf" --auth-root-authentication-method=socket >/dev/null
fi
mariadbd --defaults-file="$DATA.cnf" >/dev/null 2>&1 &
for i in $(seq 1 60); do
  mariadb --protocol=socket -S "$SOCK" -uroot -e 'select 1' >/dev/null 2>&1 && break
  sleep 1
done
mariadb --protocol=socket -S "$SOCK" -uroot <<SQL
CREATE USER IF NOT EXISTS '$USER_NAME'@'127.0.0.1' IDENTIFIED BY '$PASS';
CREATE USER IF NOT EXISTS '$USER_NAME'@'localhost' IDENTIFIED BY '$PASS';
GRANT ALL PRIVILEGES ON *.* TO '$USER_NAME'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO '$USER_NAME'@'localhost' WITH GRANT OPTION;
SQL
echo "MariaDB up on 127.0.0.1:$PORT (user $USER_NAME)"
