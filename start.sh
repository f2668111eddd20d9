#!/usr/bin/env bash
# Builds and starts the program, under Xvfb where there is no display.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build GARVATRA.slnx -v q -nologo

if [ -n "${DISPLAY:-}" ]; then
    mono src/bin/Debug/net48/GARVATRA.exe
else
    xvfb-run -a mono src/bin/Debug/net48/GARVATRA.exe
fi
