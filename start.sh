#!/bin/bash
# Builds, then serves the application root on http://127.0.0.1:8080 (nginx.conf)
# through Mono's FastCGI server on 127.0.0.1:9000, until stopped.
set -e
cd "$(dirname "$0")"
dotnet build -nologo -v q
tmp=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$tmp"' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/:"$PWD" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/" -c nginx.conf -g "pid $tmp/nginx.pid; error_log $tmp/error.log;" &
wait
