#!/usr/bin/env bash
# Builds, then serves the site with fastcgi-mono-server4 behind nginx at http://127.0.0.1:$PORT/ (8080 by default).
set -e
cd "$(dirname "$0")"
./build.sh
PORT=${PORT:-8080}
RUN=/tmp/tuanstu-$PORT
SITE=$PWD/src/c-sharp/foodtuan
mkdir -p $RUN
cat > $RUN/nginx.conf <<CONF
daemon off;
user root;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location = / { rewrite ^ /Default.aspx last; }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$RUN/mono.sock;
        }
    }
}
CONF
fastcgi-mono-server4 --applications=/:$SITE --socket=unix --filename=$RUN/mono.sock > $RUN/mono.log 2>&1 &
nginx -c $RUN/nginx.conf &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
echo "TuanStu: http://127.0.0.1:$PORT/"
wait
