#!/usr/bin/env bash
# Starts the program: the SQL Server stand-in on a database made from db/ (a fresh file unless
# STO_DB names one), then the example host opening a module of the plug-in.
#   ./start.sh                 opens PMain
#   ./start.sh FManage 5       opens the document window on document 5 (-1: a new document)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/SqlServer -c Release -nologo -v q -clp:ErrorsOnly
dotnet build example -nologo -v q -clp:ErrorsOnly
export STO_SQL_PORT=${STO_SQL_PORT:-14330}
db=${STO_DB:-$(mktemp -u /tmp/sto_XXXXXX.sqlite)}
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll --port "$STO_SQL_PORT" --db "$db" --schema db > /tmp/sto_sqlserver.log 2>&1 &
server=$!
trap 'kill $server' EXIT
until grep -q listening /tmp/sto_sqlserver.log; do sleep 0.2; done
echo "database: $db (port $STO_SQL_PORT)"
mono example/bin/Debug/net48/Example.exe "$@"
