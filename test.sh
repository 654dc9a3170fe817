#!/bin/bash
# Builds the whole solution and runs every test under Mono (headless, German number format,
# fresh settings folder). Ends with "N passed, N failed" and xunit's exit code.
cd "$(dirname "$0")"
dotnet build PointlessResistance.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
export LANG=de_DE.UTF-8
export XDG_DATA_HOME="$(mktemp -d)"
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out="$(mktemp)"
xvfb-run -a mono --debug "$runner" tests/bin/Tests.dll -parallel none -nocolor "$@" 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
line="$(grep -E 'Total: [0-9]+' "$out" | tail -1)"
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$line" ]; then total=1; failed=1; errors=0; skipped=0; [ "$rc" = 0 ] && rc=1; fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
