#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL, the FastCGI Mono server and nginx, and waits for the page.
set -e
cd "$(dirname "$0")"
pkgs="mono-fastcgi-server4 nginx-light postgresql odbc-postgresql libodbc2 curl"
dpkg -s $pkgs >/dev/null 2>&1 || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $pkgs; }
service postgresql start >/dev/null
runuser -u postgres -- psql -qc "CREATE ROLE physio LOGIN PASSWORD 'physio'" 2>/dev/null || true
runuser -u postgres -- createdb -O physio physio 2>/dev/null || true
PGPASSWORD=physio PGOPTIONS="-c client_min_messages=warning" psql -qh 127.0.0.1 -U physio physio -f src/App_Data/schema.sql
url=http://127.0.0.1:8080/AppointmentDetails.aspx
listening() { (: </dev/tcp/127.0.0.1/$1) 2>/dev/null; }
if ! listening 9000; then
    PATH=$PWD/stubs:$PATH setsid fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 >/tmp/physio-fastcgi.log 2>&1 </dev/null &
fi
listening 8080 || nginx -p "$PWD" -c nginx.conf
for i in $(seq 60); do curl -sf $url >/dev/null && echo "Serving $url" && exit 0; sleep 2; done
echo "The page does not answer; see /tmp/physio-fastcgi.log" >&2; exit 1
