#!/bin/bash
# Starts the program after `bash build.sh`: the stand-in services, then the mail client stand-in
# with the add-in registered, on $DISPLAY or under xvfb-run when there is none.
set -e
cd "$(dirname "$0")"
bash stubs/services.sh start
trap "bash stubs/services.sh stop" EXIT
source stubs/settings.sh
if [ -n "$DISPLAY" ]; then
    mono example/bin/Debug/net48/Example.exe
else
    xvfb-run -a mono example/bin/Debug/net48/Example.exe
fi
