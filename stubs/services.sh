#!/bin/bash
# Starts or stops the stand-in services of a run in run/: the backup service replacement on
# 127.0.0.1:8091. Usage: stubs/services.sh start|stop
cd "$(dirname "$0")/.."
mkdir -p run
case "$1" in
start)
    dotnet stubs/Service/bin/Debug/net10.0/Service.dll --data run/service >run/service.log 2>&1 &
    echo $! >run/service.pid
    for i in $(seq 50); do
        (echo >/dev/tcp/127.0.0.1/8091) 2>/dev/null && break
        sleep 0.2
    done
    ;;
stop)
    [ -f run/service.pid ] && kill "$(cat run/service.pid)" 2>/dev/null
    rm -f run/service.pid
    ;;
esac
true
