#!/usr/bin/env bash
# Starts the Registrar Perda site on http://127.0.0.1:$PERDA_PORT/perda.aspx (8080 by default):
# installs what is missing, starts PostgreSQL, creates the database and the table, builds, and
# starts fastcgi-mono-server4 behind nginx. The pids of what it starts go to build/run/*.pid.
# PERDA_DATABASE names the database (perda by default).
set -euo pipefail
cd "$(dirname "$0")/.."
PORT=${PERDA_PORT:-8080}
FCGI_PORT=${PERDA_FCGI_PORT:-9000}
DB=${PERDA_DATABASE:-perda}
ROOT=$PWD
RUN=$ROOT/build/run
SITE=$ROOT/build/site
export MONO_IOMAP=all

need=()
command -v fastcgi-mono-server4 >/dev/null || need+=(mono-fastcgi-server4)
[ -x /usr/sbin/nginx ] || need+=(nginx-light)
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
   apt-get update
   DEBIAN_FRONTEND=noninteractive apt-get install -y "${need[@]}"
fi

mkdir -p "$RUN/tmp"
scripts/stop.sh
if ! pg_lsclusters -h | grep -q online; then
   service postgresql start
   pg_lsclusters -h | awk '$4 == "online" { print $6 "/postmaster.pid" }' | head -1 | xargs head -1 > "$RUN/postgresql.pid"
fi
psql_admin() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -v db="$DB" -tA <<< "$1"; }
psql_admin "SELECT 1 FROM pg_roles WHERE rolname = 'perda'" | grep -q 1 || psql_admin "CREATE ROLE perda LOGIN PASSWORD 'perda'"
psql_admin "SELECT 1 FROM pg_database WHERE datname = :'db'" | grep -q 1 || psql_admin "CREATE DATABASE :\"db\" OWNER perda"
PGPASSWORD=perda psql -v ON_ERROR_STOP=1 -q -h 127.0.0.1 -U perda -d "$DB" -f db/perda.sql

dotnet build perda.csproj -nologo -v q
sed -i "s/Database=perda;/Database=$DB;/" "$SITE/web.config"

cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
daemon off;
pid $RUN/tmp/nginx-master.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
   include /etc/nginx/mime.types;
   access_log off;
   client_body_temp_path $RUN/tmp/body;
   fastcgi_temp_path $RUN/tmp/fastcgi;
   proxy_temp_path $RUN/tmp/proxy;
   uwsgi_temp_path $RUN/tmp/uwsgi;
   scgi_temp_path $RUN/tmp/scgi;
   server {
      listen 127.0.0.1:$PORT;
      root $SITE;
      location / {
         fastcgi_pass 127.0.0.1:$FCGI_PORT;
         include /etc/nginx/fastcgi_params;
         fastcgi_param PATH_INFO "";
         fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      }
   }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nohup /usr/sbin/nginx -c "$RUN/nginx.conf" -p "$RUN" > "$RUN/nginx.log" 2>&1 &
echo $! > "$RUN/nginx.pid"

URL="http://127.0.0.1:$PORT/perda.aspx?INS,00000000-0000-0000-0000-000000000000"
for i in $(seq 1 120); do
   if [ "$(curl -s -o /dev/null -w '%{http_code}' "$URL")" = 200 ]; then
      echo "Registrar Perda: $URL"
      exit 0
   fi
   sleep 1
done
echo "the site did not answer; see $RUN/fastcgi.log and $RUN/nginx-error.log" >&2
exit 1
