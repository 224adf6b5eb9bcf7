#!/usr/bin/env bash
# Starts PhotoRename (after the build): ./start.sh [photos... | file.prc]
# The update check goes to the update-server stand-in (stubs/update-server), started here on a
# free local port and reached through http_proxy; it stops when the program ends.
here="$(cd "$(dirname "$0")" && pwd)"
files="$here/stubs/update-server/files"
mkdir -p "$files"
port="$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')"
python3 "$here/stubs/update-server/server.py" "$port" "$files" > "${UPDATE_SERVER_LOG:-/dev/null}" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
export http_proxy="http://127.0.0.1:$port" MONO_IOMAP=all
mono "$here/src/PhotoRename/bin/Debug/net48/PhotoRename.exe" "$@"
