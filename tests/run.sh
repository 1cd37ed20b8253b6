#!/usr/bin/env bash
# Builds the program, the scanner stand-in and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build "EZ Utility.csproj" -nologo -v q
dotnet build stubs/scanner/ScannerStandIn.csproj -nologo -v q
dotnet build tests/Scan_Utility.Tests.csproj -nologo -v q
export MONO_REGISTRY_PATH="$(mktemp -d)"
export MONO_IOMAP=all
export LD_PRELOAD="$PWD/bin/Debug/net48/libptyioctl.so"
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
timeout 1200 xvfb-run -a mono "$runner" tests/bin/Debug/net48/Scan_Utility.Tests.dll -parallel none
