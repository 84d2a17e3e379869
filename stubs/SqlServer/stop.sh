#!/usr/bin/env bash
# Stops the SQL Server stand-in and MariaDB started by start.sh (by their pid files under <checkout>/run/).
here=$(cd "$(dirname "$0")" && pwd)
run=$(cd "$here/../.." && pwd)/run
for f in "$run/sqlserver.pid" "$run/mariadb/mysqld.pid"; do
  [ -f "$f" ] || continue
  pid=$(cat "$f")
  if kill "$pid" 2>/dev/null; then
    for _ in $(seq 1 120); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
  fi
  rm -f "$f"
done

# --- SINTIA web service stand-in (stubs/Sintia) ---
bash "$here/../Sintia/stop.sh"
