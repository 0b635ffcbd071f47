#!/usr/bin/env bash
# Starts the SMTP stub (smtp_stub.py), the stand-in for the owner's mail server, on localhost:2525.
# Makes its certificate for CN=localhost when missing and has Mono trust it.
set -e
cd "$(dirname "$0")"
if [ ! -f localhost.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost" -keyout localhost.key -out localhost.crt 2>/dev/null
  cert-sync --user localhost.crt > /dev/null
fi
exec /usr/bin/python3 smtp_stub.py
