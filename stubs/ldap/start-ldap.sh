#!/bin/sh
# Start step of the calendar replicator's directory (stand-in for Active Directory): a real slapd
# on 127.0.0.1 with a configuration made in a temp folder, the proxyAddresses schema beside this
# script and the entries of users.ldif. Bind as cn=admin,dc=standin,dc=local / ldappass.
# Usage: sh stubs/ldap/start-ldap.sh [port] [folder]   (defaults 3890, a new temp folder)
# Stop:  kill $(cat <folder>/slapd.pid)
set -e
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-3890}
dir=${2:-$(mktemp -d)}
mkdir -p "$dir/db"
cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include $here/proxyaddresses.schema
pidfile $dir/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "dc=standin,dc=local"
rootdn "cn=admin,dc=standin,dc=local"
rootpw ldappass
directory $dir/db
CONF
slapadd -q -f "$dir/slapd.conf" -l "$here/users.ldif"
slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:$port/"
for i in 1 2 3 4 5 6 7 8 9 10; do [ -s "$dir/slapd.pid" ] && break; sleep 0.3; done
echo "slapd on ldap://127.0.0.1:$port/ (pid $(cat "$dir/slapd.pid"), folder $dir)"
