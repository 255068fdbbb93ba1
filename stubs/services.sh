#!/bin/bash
# Starts or stops the stand-in services of a run, in run/: the backup service replacement on
# 127.0.0.1:8091 and the directory (Debian's slapd) on ldap://127.0.0.1:389/, whose one user
# entry belongs to the login name of the run. Usage: stubs/services.sh start|stop
cd "$(dirname "$0")/.."
run=$PWD/run
mkdir -p "$run"
wait_port() {
    for i in $(seq 50); do
        (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null && break
        sleep 0.2
    done
}
case "$1" in
start)
    dotnet stubs/Service/bin/Debug/net10.0/Service.dll --data run/service >run/service.log 2>&1 &
    echo $! >run/service.pid
    rm -rf "$run/ldap"
    mkdir -p "$run/ldap"
    sed "s#@RUN@#$run#g; s#@DIR@#$PWD/stubs/directory#g" stubs/directory/slapd.conf >"$run/slapd.conf"
    sed "s#@USER@#$(id -un)#g" stubs/directory/entries.ldif | slapadd -q -f "$run/slapd.conf"
    slapd -f "$run/slapd.conf" -h ldap://127.0.0.1:389/
    wait_port 8091
    wait_port 389
    ;;
stop)
    for pid in run/service.pid run/slapd.pid; do
        [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null
        rm -f "$pid"
    done
    ;;
esac
true
