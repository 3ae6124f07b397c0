#!/usr/bin/env bash
# Stops the stand-in for Active Directory that start.sh started.
run=${AD_RUN:-/tmp/adstub}
[ -f "$run/slapd.pid" ] || exit 0
pid=$(cat "$run/slapd.pid")
kill -INT "$pid" 2>/dev/null || exit 0
while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done
