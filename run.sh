#!/bin/sh
# Starts the site at http://127.0.0.1:8080: nginx and Mono's FastCGI server.
cd "$(dirname "$0")/src/AdvMasterDetails"
[ -f App_Data/MyDatabase.db ] || sqlite3 App_Data/MyDatabase.db < App_Data/MyDatabase.sql
nginx -p . -c ../../stubs/nginx.conf &
exec fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
