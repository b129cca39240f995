#!/usr/bin/env bash
# Stand-in signing certificate: the real signing.pfx is not in the repo. This makes a self-signed
# RSA one, with the password MainClass loads it with, in the folder given (default: this one).
# The PBE and MAC options give a PKCS#12 file that Mono can read.
set -e
dir=${1:-.}
key=$(mktemp)
trap 'rm -f "$key" "$key.crt"' EXIT
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=LawServiceConnector stand-in" \
	-keyout "$key" -out "$key.crt" 2>/dev/null
openssl pkcs12 -export -inkey "$key" -in "$key.crt" -out "$dir/signing.pfx" -passout 'pass:<pfx-password>' \
	-certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
