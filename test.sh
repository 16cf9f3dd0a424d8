#!/usr/bin/env bash
# Installs what is missing, starts MariaDB and the SQL Server stand-in, builds and runs the tests.
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mariadb-server unixodbc odbc-mariadb
src/BrataDex/setup-db.sh
dotnet build
export ODBCINI=$PWD/src/BrataDex/odbc.ini MONO_IOMAP=all
mono stubs/SqlServerStandIn/bin/Debug/net48/SqlServerStandIn.exe 14330 &
standin=$!
trap "kill $standin" EXIT
until (exec 3<>/dev/tcp/localhost/14330) 2>/dev/null; do sleep 0.2; done
dotnet test --no-build
