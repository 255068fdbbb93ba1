# The run settings (SCOPE): sourced by build.sh and start.sh before the add-in's process starts.
export MONO_IOMAP=all
export APPDATA="${APPDATA:-$PWD/run/appdata}"
export USERDNSDOMAIN=example.test
export http_proxy=http://127.0.0.1:8091
mkdir -p "$APPDATA"
