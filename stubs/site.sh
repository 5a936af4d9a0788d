#!/bin/bash
# Stand-in for the rekhta.org site: sets this machine up for it and serves it until stopped (Ctrl+C).
# A self-signed certificate for www.rekhta.org and ebooksapi.rekhta.org that Mono trusts, both names on
# 127.0.0.1 in /etc/hosts, and the server (stubs/site) on port 443. Usage: stubs/site.sh [data folder]
set -e
here=$(cd "$(dirname "$0")" && pwd)
data=${1:-$here/site-data}
work=$here/site/obj/stand-in
# One certificate a machine: Mono would not trust a second one of the same name.
cert=${XDG_DATA_HOME:-$HOME/.local/share}/rekhta-site-stand-in
mkdir -p "$work" "$cert"
if [ ! -f "$cert/site.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=www.rekhta.org \
    -addext "subjectAltName=DNS:www.rekhta.org,DNS:ebooksapi.rekhta.org" \
    -keyout "$cert/key.pem" -out "$cert/cert.pem" 2>/dev/null
  openssl pkcs12 -export -in "$cert/cert.pem" -inkey "$cert/key.pem" -out "$cert/site.pfx" -passout pass: \
    -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
fi
cert-sync --quiet --user "$cert/cert.pem"
grep -q "ebooksapi.rekhta.org" /etc/hosts || echo "127.0.0.1 www.rekhta.org ebooksapi.rekhta.org" >> /etc/hosts
dotnet build "$here/site/Site.csproj" -nologo -v q -o "$work/bin"
exec mono "$work/bin/Site.exe" "$data" "$cert/site.pfx"
