#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs every test under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/PavementAnalysis.Tests.csproj -nologo -v quiet
out=tests/bin/Debug/net48
xvfb-run -a env MONO_IOMAP=all LANG=en_US.UTF-8 mono "$out/xunit.console.exe" "$out/PavementAnalysis.Tests.dll" -parallel none -noshadow
