#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb, with MariaDB and the SQL Server stand-in
# started on a fresh database and stopped again at the end.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
cd "$root"
bash scripts/install.sh
dotnet build DigitalMalkhana.sln -nologo -v q
bash scripts/services.sh start --fresh
if [ -n "${MALKHANA_TDS_PORT:-}" ]; then   # another copy of the services on other ports
    sed -i "s/127.0.0.1,1433;/127.0.0.1,$MALKHANA_TDS_PORT;/g" tests/DigitalMalkhana.Tests/bin/Debug/net48/DigitalMalkhana.Tests.dll.config
fi
trap 'bash scripts/services.sh stop' EXIT
export MONO_IOMAP=all
# The screens read and write dates day first, as in India.
export LANG=en_IN.UTF-8
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test tests/DigitalMalkhana.Tests --no-build -nologo "$@"
