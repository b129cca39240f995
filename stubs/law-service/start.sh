#!/usr/bin/env bash
# Starts the stand-in law-communication service (Law.Communication.Wsep/Server.asmx) on
# 127.0.0.1:$LAW_SERVICE_PORT (default 8088): mono-fastcgi-server4 on the next port, behind nginx.
# `start.sh stop` ends both. `start.sh COMMAND…` starts them, runs the command, then stops them.
set -e
app=$(cd "$(dirname "$0")" && pwd)
run=$app/run
port=${LAW_SERVICE_PORT:-8088}
if [ "$1" = stop ]; then
	for pid in "$run"/*.pid; do [ -f "$pid" ] && { kill "$(cat "$pid")" 2>/dev/null || true; }; rm -f "$pid"; done
	exit 0
fi
mkdir -p "$run" "$app/bin" "$app/App_Data"
cp "$app/../../src/bin/Debug/net48/LawServiceConnector.exe" "$app/bin/"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
	access_log off;
	client_body_temp_path $run;
	server {
		listen 127.0.0.1:$port;
		root $app;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_param PATH_INFO "";
			fastcgi_pass 127.0.0.1:$((port + 1));
		}
	}
}
CONF
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$((port + 1)) > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
nginx -p "$run" -c "$run/nginx.conf"
url=http://127.0.0.1:$port/Law.Communication.Wsep/Server.asmx
for i in $(seq 60); do curl -sf "$url?wsdl" > /dev/null && break; sleep 1; done
echo "$url"
if [ $# -gt 0 ]; then
	status=0
	"$@" || status=$?
	"$0" stop
	exit $status
fi
