#!/usr/bin/env bash
# Installs the Debian packages the program, its tests and the stand-ins need (once).
set -euo pipefail
packages="mono-devel libgdiplus xvfb xauth mariadb-server mariadb-client mdbtools xdg-utils fonts-dejavu-core $*"
missing=""
for p in $packages; do
    dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    export DEBIAN_FRONTEND=noninteractive
    apt-get update -qq
    apt-get install -y -qq $missing >/dev/null
fi
