#!/usr/bin/env bash
# Builds the program and starts it with MariaDB and the SQL Server stand-in (under Xvfb when
# there is no display).
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
bash scripts/install.sh mupdf
dotnet build DigitalMalkhana.WFA/DigitalMalkhana.WFA.csproj -nologo -v q
bash scripts/services.sh start
trap 'bash scripts/services.sh stop' EXIT
export MONO_IOMAP=all
# The screens read and write dates day first, as in India.
export LANG=en_IN.UTF-8
exe=DigitalMalkhana.WFA/bin/Debug/net48/DigitalMalkhana.WFA.exe
if [ -n "${DISPLAY:-}" ]; then
    mono "$exe"
else
    xvfb-run -a -s "-screen 0 1600x1000x24" mono "$exe"
fi
