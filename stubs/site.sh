#!/bin/bash
# Stand-in for the rekhta.org site: sets this machine up for it and serves it until stopped (Ctrl+C).
# A self-signed certificate for www.rekhta.org and ebooksapi.rekhta.org that Mono trusts, both names on
# 127.0.0.1 in /etc/hosts, and the server (stubs/site) on port 443. Usage: stubs/site.sh [data folder]
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-$here/site-data}
work=$here/site/obj/stand-in
mkdir -p "$work"
if [ ! -f "$work/site.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=www.rekhta.org \
    -addext "subjectAltName=DNS:www.rekhta.org,DNS:ebooksapi.rekhta.org" \
    -keyout "$work/key.pem" -out "$work/cert.pem" 2>/dev/null
  openssl pkcs12 -export -in "$work/cert.pem" -inkey "$work/key.pem" -out "$work/site.pfx" -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
fi
cert-sync --quiet --user "$work/cert.pem"
grep -q "ebooksapi.rekhta.org" /etc/hosts || echo "127.0.0.1 www.rekhta.org ebooksapi.rekhta.org" >> /etc/hosts
dotnet build "$here/site/Site.csproj" -nologo -v q -o "$work/bin"
exec mono "$work/bin/Site.exe" "$data" "$work/site.pfx"
