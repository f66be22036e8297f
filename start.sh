#!/usr/bin/env bash
# Starts the backend stand-in on a free loopback port, then the phone stand-in with the settings that point
# the app at it. Arguments go to the phone (--data DIR, --gallery DIR, --turntable NAME). The server's console
# (SMS codes, pushes) goes to server.log in the phone's data folder and on the screen's stderr.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/Server/Server.csproj -v q -nologo > /dev/null
dotnet build stubs/Phone/Phone.csproj -v q -nologo > /dev/null
data="$HOME/.dradatix-phone"
args=("$@")
for ((i = 0; i < ${#args[@]}; i++)); do [[ "${args[i]}" == --data ]] && data="${args[i+1]}"; done
mkdir -p "$data"
log="$data/server.log"
: > "$log"
dotnet stubs/Server/bin/Debug/net10.0/StandInServer.dll --urls http://127.0.0.1:0 > >(tee "$log" >&2) 2>&1 &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
until grep -q "listening on" "$log"; do sleep 0.2; done
url=$(grep -o "listening on http://[0-9.:]*" "$log" | head -1 | cut -d' ' -f3)
key=$(cat stubs/Server/Keys/rsa_public.txt)
DRADATIX_API_URL="$url/GalveTor/" DRADATIX_API_URL2="$url/api/" DRADATIX_MEMBER_URL="$url/member/" \
DRADATIX_RSA_KEY="$key" DRADATIX_RSA_KEY2="$key" \
    dotnet stubs/Phone/bin/Debug/net10.0/Phone.dll "$@"
