#!/bin/bash
# Starts ConsignmentTill as a shop runs it: builds it if needed, starts the stand-ins it talks to
# (the SQL Server stand-in first, see scripts/services.sh), creates the database from the program's own
# scripts when it is missing, then runs the program from its build folder, which is its working folder.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all LANG=en_US.UTF-8
OUT=bin/Release/net48
[ -f $OUT/ConsignmentTill.exe ] || dotnet build ConsignmentTill.csproj -c Release -nologo -v:q
scripts/services.sh all
[ -f data/sql/ConsignmentTill.db ] || scripts/createdb.sh
cd $OUT
exec mono ConsignmentTill.exe "$@"
