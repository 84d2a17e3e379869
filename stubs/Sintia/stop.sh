#!/usr/bin/env bash
# Stops the SINTIA web service stand-in started by start.sh (by its pid file under <checkout>/run/).
f=$(cd "$(dirname "$0")/../.." && pwd)/run/sintia.pid
[ -f "$f" ] || exit 0
pid=$(cat "$f")
if kill "$pid" 2>/dev/null; then
  for _ in $(seq 1 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
fi
rm -f "$f"
