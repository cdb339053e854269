#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono with xunit's console runner.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build BRAROLIO.sln -c Debug
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
# No app domain of its own: Mono now and then aborts (double free) and hangs when the runner unloads it.
# One test class at a time: forms built on two threads at once crash libgdiplus's font lookup (fontconfig).
xvfb-run -a mono "$runner" tests/UnitTests/bin/Debug/net48/UnitTests.dll -noshadow -appdomains denied -parallel none -xml TestResults.xml | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
total=$(grep -o 'total="[0-9]*"' TestResults.xml | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' TestResults.xml | head -1 | grep -o '[0-9]*')
skipped=$(grep -o 'skipped="[0-9]*"' TestResults.xml | head -1 | grep -o '[0-9]*')
echo "$((total - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $rc
