#!/usr/bin/env bash
# Builds the solution and runs every test under Mono; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build ComHP.sln -nologo -v q || exit 1
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
mono "$runner" bin/Tests.dll -noshadow -parallel none | tee /tmp/xunit-summary.txt
status=${PIPESTATUS[0]}
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) } }
     END { printf "%d passed, %d failed\n", t - f - e, f + e }' /tmp/xunit-summary.txt
exit $status
