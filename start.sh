#!/usr/bin/env bash
# Starts TelcomISAG in Mono's ASP.NET host: fastcgi-mono-server4 serves the web root src/TelcomISAG/ and nginx
# passes HTTP to it, both on 127.0.0.1 only. Ports: TELCOMISAG_HTTP_PORT (default 8080) and
# TELCOMISAG_FASTCGI_PORT (default 9000). Stays in the foreground; Ctrl-C or a TERM stops both servers.
set -eu
cd "$(dirname "$0")"
root=$PWD/src/TelcomISAG
http_port=${TELCOMISAG_HTTP_PORT:-8080}
fastcgi_port=${TELCOMISAG_FASTCGI_PORT:-9000}
[ -f "$root/bin/TelcomISAG.dll" ] || dotnet build "$root/TelcomISAG.csproj" -nologo -v q
run=$PWD/run/$http_port
mkdir -p "$run"
sed -e "s|@HTTP_PORT@|$http_port|" -e "s|@FASTCGI_PORT@|$fastcgi_port|" -e "s|@WEB_ROOT@|$root|" \
    nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 --applications=/:"$root" --socket=tcp:127.0.0.1:"$fastcgi_port" &
mono=$!
nginx -p "$run/" -c "$run/nginx.conf" &
web=$!
trap 'kill $mono $web 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
echo "TelcomISAG: http://127.0.0.1:$http_port/IsmpSpEngineServiceEx.asmx"
wait -n
