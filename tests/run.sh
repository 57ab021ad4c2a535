#!/usr/bin/env bash
# Installs what the build needs (Debian packages, NuGet restore), builds the program and its tests,
# runs the tests under Xvfb and prints "N passed, N failed". Run as root: bash tests/run.sh
set -euo pipefail
cd "$(dirname "$0")/.."
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth > /dev/null
dotnet build tests/CatchYourDream.Tests -c Release -nologo -v q

# The tests point the storage at their own folders below TMPDIR; this keeps the user's diaries
# out of reach, and the folder goes when the run ends.
testordner=$(mktemp -d)
trap 'rm -rf "$testordner"' EXIT
export XDG_CONFIG_HOME="$testordner" TMPDIR="$testordner"
ausgabe="$testordner/ausgabe.txt"
set +e
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/CatchYourDream.Tests/bin/Release/net48/CatchYourDream.Tests.dll | tee "$ausgabe"
rc=${PIPESTATUS[0]}
set -e
zeile=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$ausgabe" | tail -n 1)
read -r total fehler failed skipped <<< "$(echo "$zeile" | tr -cs '0-9' ' ')"
echo "$((total - fehler - failed - skipped)) passed, $((fehler + failed)) failed, ${skipped:-0} skipped"
exit "$rc"
