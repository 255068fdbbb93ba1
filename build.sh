#!/bin/bash
# Installs what is missing (Debian packages), builds the solution and runs the tests under Mono
# and Xvfb with the run settings of README.md.
set -e
cd "$(dirname "$0")"
missing=""
for package in mono-complete xvfb xauth slapd; do
    dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
    # The stand-in directory runs from run/ (stubs/services.sh), not as the machine's service.
    service slapd stop >/dev/null 2>&1 || true
fi
dotnet build OutlookTemplates.slnx
bash stubs/services.sh start
trap "bash stubs/services.sh stop" EXIT
source stubs/settings.sh
log=$(mktemp)
set +e
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -noappdomain 2>&1 | tee "$log"
status=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/echo $((\1-\2-\3-\4)) passed, $((\2+\3)) failed/p' "$log" | bash
exit $status
