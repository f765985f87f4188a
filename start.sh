#!/usr/bin/env bash
# Starts the program as a user would: builds everything, starts the SQL Server stand-in on the
# data folder run/data (created from database/*.sql when new), then runs galriVik with Mono on the
# current DISPLAY from its output folder (maquina.xml, teclas.xml, DllBridge.exe lie there).
# PORT=<n> runs the stand-in on another port and points the output's maquina.xml at it.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build galriVik.sln -nologo -v:q -clp:ErrorsOnly
mkdir -p run/data
PORT=${PORT:-1433}
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --data run/data --init database --port "$PORT" > run/sqlserver.log 2>&1 &
sql=$!
trap 'kill $sql 2>/dev/null' EXIT
until grep -q "listening on 127.0.0.1:$PORT" run/sqlserver.log; do
  kill -0 $sql 2>/dev/null || { cat run/sqlserver.log; exit 1; }
  sleep 0.5
done
cd 002_galriVik/bin/Debug/net48
sed -i "s|<servidor>[^<]*</servidor>|<servidor>127.0.0.1$([ "$PORT" = 1433 ] || echo ,$PORT)</servidor>|" maquina.xml
MONO_IOMAP=all LANG=es_ES.UTF-8 mono galriVik.exe "$@"
