#!/bin/bash
# Builds the services if needed, creates App_Data/GarlaTo.db from the schema when it is missing and serves
# the web root through fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (8080) until stopped.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
web=$PWD/src/WcfServices
dotnet build src -nologo -v q
[ -f "$web/App_Data/GarlaTo.db" ] || sqlite3 "$web/App_Data/GarlaTo.db" < "$web/App_Data/GarlaTo.sql"
run=$(mktemp -d)
cat > "$run/nginx.conf" <<EOF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  client_body_temp_path $run;
  fastcgi_temp_path $run;
  server {
    listen 127.0.0.1:$PORT;
    root $web;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
    }
  }
}
EOF
# Mono's WCF ends the server on some malformed requests (a body-less POST, a non-numeric id): start it again.
while true; do fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:$FASTCGI_PORT || sleep 1; done &
fastcgi=$!
trap 'kill $fastcgi 2>/dev/null; pkill -f "fastcgi-mono-server4.exe /applications=/:$web"; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
nginx -c "$run/nginx.conf"
