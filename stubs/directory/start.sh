#!/usr/bin/env bash
# Starts the stand-in for Active Directory: OpenLDAP's slapd on 127.0.0.1:${AD_PORT:-3890}, loaded
# from a fresh copy of seed.ldif, its files in ${AD_RUN:-/tmp/adstub}. Bind as
# "cn=admin,DC=corp,DC=local" with "secret". stop.sh stops it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
run=${AD_RUN:-/tmp/adstub}
port=${AD_PORT:-3890}
"$here/stop.sh"
rm -rf "$run"
mkdir -p "$run/data"
sed -e "s|@HERE@|$here|g" -e "s|@RUN@|$run|g" "$here/slapd.conf" > "$run/slapd.conf"
slapadd -q -f "$run/slapd.conf" -l "$here/seed.ldif"
slapd -h "ldap://127.0.0.1:$port/" -f "$run/slapd.conf"
for i in $(seq 50); do
  ldapsearch -x -H "ldap://127.0.0.1:$port" -b "DC=corp,DC=local" -s base >/dev/null 2>&1 && exit 0
  sleep 0.2
done
echo "slapd did not start" >&2
exit 1
