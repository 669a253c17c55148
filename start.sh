#!/usr/bin/env bash
# Starts the stand-in server (127.0.0.1:5080, log in server.log) and the app on the stand-in
# device; the arguments go to the device (--data DIR, --fresh, --server URL). SERVER_CONTENT=DIR
# gives the server another content folder (data.txt, app.json, images/), DEVICE_DATA another
# device data folder.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/Server/Server.csproj -v q -nologo > /dev/null
dotnet build stubs/Device/Device.csproj -v q -nologo > /dev/null
dotnet stubs/Server/bin/Debug/net10.0/Server.dll --urls http://127.0.0.1:5080 ${SERVER_CONTENT:+--content "$SERVER_CONTENT"} > server.log 2>&1 &
server=$!
trap 'kill $server' EXIT
sleep 2
dotnet stubs/Device/bin/Debug/net10.0/Device.dll --data "${DEVICE_DATA:-device-data}" "$@"
