#!/bin/bash
# Creates the ConsignmentTill database through the SQL Server stand-in with the program's own
# DatabaseSetup.CreateDatabase (Properties.Resources CreateDB, CreateDBAssembly, the CLR function, CreateDBTables),
# as the database setup window does after installing SQL Server. Needs the program built and a display.
set -e
cd "$(dirname "$0")/../bin/Release/net48"
export MONO_IOMAP=all LANG=en_US.UTF-8
csharp -r:ConsignmentTill.exe -r:System.Windows.Forms -e '
var setup = new ConsignmentTill.DatabaseSetup();
typeof(ConsignmentTill.DatabaseSetup).GetMethod("CreateDatabase", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(setup, null);'
