#!/bin/bash
# Starts ZEN_Manager: builds it if there is no build, starts the stand-ins of stubs/ that are not running,
# then runs the program under Mono. Without a display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
EXE=src/bin/Debug/net48/ZEN_Manager.exe
[ -f "$EXE" ] || dotnet build src/ZEN_Manager.csproj
[ -f stubs/zenpad/ptyshim.so ] || gcc -shared -fPIC -o stubs/zenpad/ptyshim.so stubs/zenpad/ptyshim.c -ldl

# start NAME COMMAND...: runs a stand-in in the background unless one with that command line runs already.
start() { pgrep -f "$3" > /dev/null || { mkdir -p stubs/run; nohup "${@:2}" > "stubs/run/$1.log" 2>&1 & } ; }
mkdir -p stubs/run
stubs/zenpad/zenpadctl status > /dev/null 2>&1 || nohup python3 stubs/zenpad/zenpad.py > stubs/run/zenpad.log 2>&1 &
start sqlserver python3 stubs/sqlserver/sqlserver.py
start smtp python3 stubs/smtp/smtpserver.py
start web python3 stubs/web/webserver.py
sleep 1
# Mono trusts the mail stand-in's certificate (made at its first start); --user: the user's store only.
for i in $(seq 50); do [ -f stubs/smtp/cert.pem ] && break; sleep 0.2; done
cert-sync --user stubs/smtp/cert.pem > /dev/null
export MONO_IOMAP=all
LD_PRELOAD="$PWD/stubs/zenpad/ptyshim.so" exec mono "$EXE"
