#!/bin/bash
# Starts the stand-ins and local hosts that ConsignmentTill talks to, each unless it already runs:
# the SQL Server stand-in (stubs/SqlServer) first, then the SMTP server (aiosmtpd), the FTP server (pyftpdlib)
# and the CUPS printers. Their files live under data/ (git-ignored). Usage: scripts/services.sh [sql|all]
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
DATA=$ROOT/data
OUT=$ROOT/bin/Release/net48
mkdir -p "$DATA/log"

port_open() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
wait_port() { for i in $(seq 1 100); do port_open $1 && return 0; sleep 0.2; done; echo "$2 did not start (see data/log)"; return 1; }

# SQL Server stand-in on 1433 (TDS) and 1434/udp (SQL Browser); CREATE ASSEMBLY finds the program's DLLs in the build output.
if ! port_open 1433; then
  SQL=stubs/SqlServer/bin/Release/net10.0/SqlServer.dll
  [ -f $SQL ] || dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v:q > "$DATA/log/sqlserver-build.log"
  SQLSERVER_STANDIN_ASSEMBLIES=$OUT nohup dotnet $SQL "$DATA/sql" > "$DATA/log/sqlserver.log" 2>&1 &
  wait_port 1433 "SQL Server stand-in"
fi
[ "${1:-all}" = sql ] && exit 0

# Shopify admin API stand-in on 8810, products and orders in data/shopify; it takes SHOPIFY_STANDIN_TOKEN (default
# shop-password) as the access token, which is the store password to give in Options - All Tills.
if ! port_open 8810; then
  SHOP=stubs/Shopify/bin/Release/net10.0/Shopify.dll
  [ -f $SHOP ] || dotnet build stubs/Shopify/Shopify.csproj -c Release -nologo -v:q > "$DATA/log/shopify-build.log"
  nohup dotnet $SHOP "$DATA/shopify" "${SHOPIFY_STANDIN_TOKEN:-shop-password}" > "$DATA/log/shopify.log" 2>&1 &
  wait_port 8810 "Shopify stand-in" || true
fi

# Card processor stand-in on 8820 (CC_Servers http://127.0.0.1:8820/express|http://127.0.0.1:8820/hosted|http://127.0.0.1:8820/reporting); transactions in data/card.
if ! port_open 8820; then
  CARD=stubs/CardProcessor/bin/Release/net10.0/CardProcessor.dll
  [ -f $CARD ] || dotnet build stubs/CardProcessor/CardProcessor.csproj -c Release -nologo -v:q > "$DATA/log/cardprocessor-build.log"
  nohup dotnet $CARD "$DATA/card" > "$DATA/log/cardprocessor.log" 2>&1 &
  wait_port 8820 "Card processor stand-in" || true
fi

# Mail: the program's EmailServer option names 127.0.0.1; received mail is kept in data/mail (a Maildir).
if ! port_open 25 && /usr/bin/python3 -c "import aiosmtpd" 2>/dev/null; then
  mkdir -p "$DATA"/mail/{cur,new,tmp}
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$DATA/mail" > "$DATA/log/smtp.log" 2>&1 &
  wait_port 25 "SMTP server" || true
fi

# FTP remote backups: user ct / password ct, files in data/ftp.
if ! port_open 21 && /usr/bin/python3 -c "import pyftpdlib" 2>/dev/null; then
  mkdir -p "$DATA/ftp"
  nohup /usr/bin/python3 -c "
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer
a = DummyAuthorizer(); a.add_user('ct', 'ct', '$DATA/ftp', perm='elradfmw')
FTPHandler.authorizer = a
FTPServer(('127.0.0.1', 21), FTPHandler).serve_forever()" > "$DATA/log/ftp.log" 2>&1 &
  wait_port 21 "FTP server" || true
fi

# Printers: CUPS with a PDF queue (cups-pdf) and a raw receipt queue that keeps the bytes in data/receipts.
if command -v cupsd >/dev/null; then
  if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    grep -q '^FileDevice Yes' /etc/cups/cups-files.conf 2>/dev/null || echo 'FileDevice Yes' >> /etc/cups/cups-files.conf
    cupsd
    for i in $(seq 1 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
  fi
  lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || lpadmin -p PDF -E -v cups-pdf:/ -m raw || true
  mkdir -p "$DATA/receipts"; chmod 777 "$DATA/receipts"
  lpstat -p Receipt >/dev/null 2>&1 || lpadmin -p Receipt -E -v "file://$DATA/receipts/receipt.bin" -m raw 2>/dev/null || true
  lpadmin -d PDF 2>/dev/null || true
fi
