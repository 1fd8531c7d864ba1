#!/bin/bash
# Starts the kiosk on http://127.0.0.1:8080 (dispatcher stand-in, Mono FastCGI server, nginx):
#   ./kiosk.sh start [CREDIT]     ./kiosk.sh stop
set -e
cd "$(dirname "$0")"
run=/tmp/evvidor-kiosk
if [ "$1" = stop ]; then
    for p in "$run"/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null; rm -f "$p"; done
    exit 0
fi
mkdir -p "$run"
app="$PWD/src"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx-master.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run; proxy_temp_path $run; fastcgi_temp_path $run; uwsgi_temp_path $run; scgi_temp_path $run;
    server {
        listen 127.0.0.1:8080;
        root $app;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
python3 stubs/dispatcher.py "${2:-5}" > "$run/dispatcher.log" 2>&1 & echo $! > "$run/dispatcher.pid"
(cd src && exec fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:9000) > "$run/fastcgi.log" 2>&1 & echo $! > "$run/fastcgi.pid"
nginx -c "$run/nginx.conf" -p "$run" > "$run/nginx.log" 2>&1 & echo $! > "$run/nginx.pid"
echo "kiosk: http://127.0.0.1:8080/ (logs in $run)"
