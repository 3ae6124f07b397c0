#!/usr/bin/env bash
# Installs, as root on Debian 12, what the two programs, their stand-ins and the tests need. The
# .NET SDK (dotnet) is expected on the machine already.
set -euo pipefail
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y \
  mono-devel libmono-system-windows-forms4.0-cil libmono-system-ldap4.0-cil libmono-ldap4.0-cil \
  mono-4.0-service libmono-system-serviceprocess4.0-cil libmono-system-configuration-install4.0-cil \
  xvfb xauth slapd ldap-utils python3-aiosmtpd
