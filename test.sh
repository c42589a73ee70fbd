#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (inside a virtual display for Windows Forms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PowerUserForOffice.slnx -nologo -v q
runner=$(find "$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')" -path '*xunit.runner.console/2.9.3/tools/net48/xunit.console.exe' | head -1)
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow "$@"
