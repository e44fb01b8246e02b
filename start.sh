#!/bin/bash
# Builds the site if needed, creates its database from src/App_Data/schema.sql if missing, and serves
# it on http://127.0.0.1:$PORT/ (default 8080): nginx in front of Mono's FastCGI server.
# SITE (default src) is the folder served; FCGI_PORT (default 9000) is the FastCGI server's port.
set -e
cd "$(dirname "$0")"
SITE=$(realpath "${SITE:-src}"); PORT=${PORT:-8080}; FCGI_PORT=${FCGI_PORT:-9000}
[ -f src/bin/SQLite.Interop.dll ] || dotnet build src
[ -f "$SITE/App_Data/Library.db" ] || sqlite3 "$SITE/App_Data/Library.db" < src/App_Data/schema.sql
RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
daemon off; pid nginx.pid; error_log error.log;
events {}
http {
    access_log off; client_body_temp_path tmp; fastcgi_temp_path tmp;
    server {
        listen 127.0.0.1:$PORT; root $SITE;
        location / {
            include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FCGI_PORT &
trap 'kill $!; rm -rf "$RUN"' EXIT
echo "Serving http://127.0.0.1:$PORT/"
nginx -p "$RUN" -c nginx.conf
