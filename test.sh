#!/usr/bin/env bash
# Builds the module, its stand-ins, the example host and the tests, then runs the tests under Mono
# in a virtual display, one at a time.
set -eu
cd "$(dirname "$0")"
dotnet build example/Host.csproj -nologo -v q
dotnet build tests/StockManager.Tests.csproj -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/StockManager.Tests.dll -parallel none
