#!/usr/bin/env bash
# Starts the SMTP stub (smtp_stub.py), the stand-in for the owner's mail server, on localhost:2525.
# Makes its certificate for CN=localhost when missing and has Mono trust it.
set -e
cd "$(dirname "$0")"
if [ ! -f localhost.crt ]; then
  # A subject of its own: Mono's store names a certificate by its subject's hash, and cert-sync
  # would drop the new one with the stub's certificate of another checkout.
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/O=Game323 SMTP stub $(date +%s%N)/CN=localhost" \
    -addext "subjectAltName=DNS:localhost" -keyout localhost.key -out localhost.crt 2>/dev/null
fi
# cert-sync --user trusts only the list it is given, so the certificate is synced at each start.
cert-sync --user localhost.crt > /dev/null
exec /usr/bin/python3 smtp_stub.py
