#!/bin/bash
# Inicia webCEDI en http://127.0.0.1:8080/webCEDI.aspx: fastcgi-mono-server4 (src en /, stubs en /stubs) detrás de nginx.
# CEDI_SHAREPOINT nombra la carpeta del sustituto de SharePoint (por omisión stubs/App_Data/SharePoint).
set -e
RAIZ="$(cd "$(dirname "$0")" && pwd)"
export CEDI_SHAREPOINT="${CEDI_SHAREPOINT:-$RAIZ/stubs/App_Data/SharePoint}"
mkdir -p "$RAIZ/src/bin" "$RAIZ/stubs/App_Data"
mcs -target:library -out:"$RAIZ/src/bin/Microsoft.SharePoint.Client.dll" "$RAIZ"/stubs/SharePoint/*.cs

TEMPORAL="$(mktemp -d)" && chmod 755 "$TEMPORAL"
cat > "$TEMPORAL/nginx.conf" <<CONF
pid $TEMPORAL/nginx.pid;
error_log $TEMPORAL/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $TEMPORAL/body;
    fastcgi_temp_path $TEMPORAL/fastcgi;
    client_max_body_size 10m;
    server {
        listen 127.0.0.1:8080;
        root $RAIZ/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF

trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$TEMPORAL"' EXIT
fastcgi-mono-server4 --applications=/:"$RAIZ/src",/stubs:"$RAIZ/stubs" --socket=tcp:127.0.0.1:9000 &
nginx -c "$TEMPORAL/nginx.conf" -g 'daemon off;' &
echo "webCEDI en http://127.0.0.1:8080/webCEDI.aspx (Ctrl+C para detener)"
wait
