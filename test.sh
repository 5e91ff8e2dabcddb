#!/usr/bin/env bash
# Builds, makes a fresh database, starts the site on ${PORT:-8080}, runs tests/ against it and stops the site.
set -e
cd "$(dirname "$0")"
export PORT=${PORT:-8080}
dotnet build src
rm -f src/App_Data/olap.db
./start.sh &
site=$!
trap 'kill $site' EXIT
for i in $(seq 120); do
    curl -sf -o /dev/null "http://127.0.0.1:$PORT/MainPage.aspx" && break
    sleep 1
done
OLAP_URL="http://127.0.0.1:$PORT/" dotnet test tests
