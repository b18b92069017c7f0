#!/usr/bin/env bash
# Starts the stand-ins for the backup service's hosts and for SQL Server on this machine; safe to run twice.
# Web site :80 and :443 over TLS (www/, its certificate made in dane/ and trusted here), FTP :2121, SMTP :2525 (Maildir dane/poczta), SQL Server :1433 (sql/, databases in dane/sql).
set -e
tu=$(cd "$(dirname "$0")" && pwd)
dane="$tu/dane"
mkdir -p "$dane/poczta/tmp" "$dane/poczta/new" "$dane/poczta/cur" "$dane/sql"
for dzien in Monday Tuesday Wednesday Thursday Friday Saturday Sunday
do
    mkdir -p "$dane/ftp/$dzien"
done
[ -n "$(ls "$dane/sql")" ] || { echo "baza sklep" > "$dane/sql/sklep"; echo "baza kadry" > "$dane/sql/kadry"; }

grep -q "backupservice.example" /etc/hosts || echo "127.0.0.1 www.backupservice.example backupservice.example" >> /etc/hosts
if [ ! -f "$dane/www.crt" ]
then
    # a subject of its own each time: Mono's store keeps a certificate by its subject and skips a new one with an old subject
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/O=stand-in $(date +%s%N)/CN=www.backupservice.example" -addext "subjectAltName=DNS:www.backupservice.example,DNS:backupservice.example" -keyout "$dane/www.key" -out "$dane/www.crt" 2> /dev/null
fi
if ! cmp -s "$dane/www.crt" /usr/local/share/ca-certificates/backupservice-stub.crt
then
    # update-ca-certificates hands the certificate on to Mono's store too (ca-certificates-mono)
    cp "$dane/www.crt" /usr/local/share/ca-certificates/backupservice-stub.crt
    update-ca-certificates > /dev/null
fi

uruchom()
{
    local port=$1 nazwa=$2
    shift 2
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && return 0
    setsid nohup "$@" > "$dane/$nazwa.log" 2>&1 < /dev/null &
    for i in $(seq 50)
    do
        (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && return 0
        sleep 0.2
    done
    echo "$nazwa nie wystartował, zobacz $dane/$nazwa.log" >&2
    return 1
}

uruchom 80 www /usr/bin/python3 -m http.server 80 --bind 127.0.0.1 --directory "$tu/www"
uruchom 443 https /usr/bin/python3 -c '
import functools, http.server, ssl, sys
serwer = http.server.ThreadingHTTPServer(("127.0.0.1", 443), functools.partial(http.server.SimpleHTTPRequestHandler, directory=sys.argv[1]))
kontekst = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
kontekst.load_cert_chain(sys.argv[2], sys.argv[3])
serwer.socket = kontekst.wrap_socket(serwer.socket, server_side=True)
serwer.serve_forever()' "$tu/www" "$dane/www.crt" "$dane/www.key"
uruchom 2121 ftp /usr/bin/python3 -m pyftpdlib -p 2121 -i 127.0.0.1 -w -d "$dane/ftp" -u klient -P "hasloFTP_PASSWORD_SUFFIX_PLACEHOLDER"
uruchom 2525 smtp /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$dane/poczta"
uruchom 1433 sql /usr/bin/python3 "$tu/sql/tds_serwer.py" --port 1433 --login sa --haslo haslo --dane "$dane/sql"
