#!/usr/bin/env bash
# Serves src/ at http://127.0.0.1:${PORT:-8080}/MainPage.aspx (nginx in front of fastcgi-mono-server4) until Ctrl-C.
# Builds when src/bin lacks the site, and makes src/App_Data/olap.db from db/ when it is missing.
set -e
cd "$(dirname "$0")"
root=$PWD/src
[ -f src/bin/OLAP_RPT3.dll ] || dotnet build src
mkdir -p src/App_Data
[ -f src/App_Data/olap.db ] || cat db/schema.sql db/sample.sql | sqlite3 src/App_Data/olap.db
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
user root;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/body;
  fastcgi_temp_path $run/fastcgi;
  server {
    listen 127.0.0.1:${PORT:-8080};
    root $root;
    index MainPage.aspx;
    location / {
      include /etc/nginx/fastcgi.conf;
      fastcgi_param PATH_INFO "";
      fastcgi_pass unix:$run/mono.sock;
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
fastcgi-mono-server4 /applications=/:$root /socket=unix:$run/mono.sock &
nginx -p "$run" -e "$run/error.log" -c "$run/nginx.conf" &
wait
