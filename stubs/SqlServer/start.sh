#!/usr/bin/env bash
# Starts MariaDB (127.0.0.1:$MARIADB_PORT, default 3307) with the schema of db/*.sql and the SQL Server stand-in
# (127.0.0.1:$TDS_PORT, default 1433) in the background. State lives in <checkout>/run/. Re-runs reload db/ from scratch.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
root=$(cd "$here/../.." && pwd)
run=$root/run
export MARIADB_PORT=${MARIADB_PORT:-3307} TDS_PORT=${TDS_PORT:-1433} DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
data=$run/mariadb/data sock=$run/mariadb/mysqld.sock
mkdir -p "$run/mariadb"
as_root=(); [ "$(id -u)" = 0 ] && as_root=(--user=root)
alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }
wait_for() { for _ in $(seq 1 "$2"); do eval "$1" && return 0; sleep 0.5; done; echo "timed out: $1" >&2; return 1; }

if [ ! -d "$data/mysql" ]; then
  mariadb-install-db --no-defaults --datadir="$data" "${as_root[@]}" --auth-root-authentication-method=normal \
    --skip-test-db --lower-case-table-names=1 >"$run/mariadb/install.log" 2>&1 || { cat "$run/mariadb/install.log" >&2; exit 1; }
fi
if ! alive "$run/mariadb/mysqld.pid"; then
  mariadbd --no-defaults --datadir="$data" --port="$MARIADB_PORT" --bind-address=127.0.0.1 --socket="$sock" \
    --pid-file="$run/mariadb/mysqld.pid" --lower-case-table-names=1 --skip-log-bin "${as_root[@]}" \
    >"$run/mariadb/mariadbd.log" 2>&1 &
  wait_for "mariadb-admin --no-defaults --socket='$sock' -uroot ping >/dev/null 2>&1" 120 || { tail "$run/mariadb/mariadbd.log" >&2; exit 1; }
fi

sql=(mariadb --no-defaults --socket="$sock" -uroot)
"${sql[@]}" -e "CREATE USER IF NOT EXISTS 'fenrador'@'%' IDENTIFIED BY 'fenrador';
  CREATE USER IF NOT EXISTS 'fenrador'@'localhost' IDENTIFIED BY 'fenrador';
  GRANT ALL PRIVILEGES ON *.* TO 'fenrador'@'%'; GRANT ALL PRIVILEGES ON *.* TO 'fenrador'@'localhost';
  DROP DATABASE IF EXISTS RESPOSTOCK; DROP DATABASE IF EXISTS Alpha2000;"
for f in "$root"/db/*.sql; do
  [ -e "$f" ] || continue
  "${sql[@]}" <"$f" || { echo "start.sh: error loading $f" >&2; exit 1; }
done

dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q -o "$run/sqlserver" >"$run/sqlserver-build.log" 2>&1 || { cat "$run/sqlserver-build.log" >&2; exit 1; }
dll=$run/sqlserver/SqlServer.dll
if alive "$run/sqlserver.pid" && [ "$dll" -nt "$run/sqlserver.pid" ]; then   # rebuilt: restart
  kill "$(cat "$run/sqlserver.pid")"
  wait_for "! alive '$run/sqlserver.pid'" 20
fi
if ! alive "$run/sqlserver.pid"; then
  nohup dotnet "$dll" >"$run/sqlserver.log" 2>&1 &
  echo $! >"$run/sqlserver.pid"
fi
wait_for "(exec 3<>/dev/tcp/127.0.0.1/$TDS_PORT) 2>/dev/null" 60 || { cat "$run/sqlserver.log" >&2; exit 1; }
echo "MariaDB on 127.0.0.1:$MARIADB_PORT, SQL Server stand-in on 127.0.0.1:$TDS_PORT"

# --- SINTIA web service stand-in (stubs/Sintia), beside the SQL Server stand-in ---
bash "$root/stubs/Sintia/start.sh"
