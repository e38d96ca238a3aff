#!/usr/bin/env bash
# Starts the program against the stand-in Yahoo search and SP-API server (stubs/server) on this
# machine: builds what has changed, starts the server on 127.0.0.1 with stubs/data.json, points
# yahoo_api_url and spapi_url of the built exe's config at it, runs the program with Mono, and
# stops the server when the window closes. PORT sets the port (default 8765).
set -euo pipefail
cd "$(dirname "$0")/.."
port=${PORT:-8765}
exe=src/bin/Debug/net48/ShopCompare.exe
server=stubs/server/bin/Debug/net48/StubServer.exe
dotnet build src/ShopCompare.csproj
dotnet build stubs/server/StubServer.csproj
mono "$server" "$port" stubs/data.json &
pid=$!
trap 'kill $pid' EXIT
sed -i -E "s#(key=\"yahoo_api_url\" value=\")[^\"]*#\1http://127.0.0.1:$port/ShoppingWebService/V3/itemSearch#; s#(key=\"spapi_url\" value=\")[^\"]*#\1http://127.0.0.1:$port#" "$exe.config"
mono "$exe"
