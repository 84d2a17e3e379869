#!/usr/bin/env bash
# Starts the SINTIA web service stand-in (http://127.0.0.1:$SINTIA_PORT/WSServices.asmx, default 8095) in the background;
# it reads MariaDB on 127.0.0.1:$MARIADB_PORT (default 3307), which stubs/SqlServer/start.sh starts. State lives in <checkout>/run/.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
run=$(cd "$here/../.." && pwd)/run
export SINTIA_PORT=${SINTIA_PORT:-8095} MARIADB_PORT=${MARIADB_PORT:-3307} DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
mkdir -p "$run"
alive() { [ -f "$run/sintia.pid" ] && kill -0 "$(cat "$run/sintia.pid")" 2>/dev/null; }
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$SINTIA_PORT") 2>/dev/null; }

dotnet build "$here/Sintia.csproj" -c Release -nologo -v q -o "$run/sintia" >"$run/sintia-build.log" 2>&1 || { cat "$run/sintia-build.log" >&2; exit 1; }
dll=$run/sintia/Sintia.dll
if alive && [ "$dll" -nt "$run/sintia.pid" ]; then   # rebuilt: restart
  kill "$(cat "$run/sintia.pid")"
  for _ in $(seq 1 40); do alive || break; sleep 0.5; done
fi
if ! alive; then
  nohup dotnet "$dll" >"$run/sintia.log" 2>&1 &
  echo $! >"$run/sintia.pid"
fi
for _ in $(seq 1 60); do listening && break; sleep 0.5; done
listening || { cat "$run/sintia.log" >&2; exit 1; }
echo "SINTIA stand-in on http://127.0.0.1:$SINTIA_PORT/WSServices.asmx"
