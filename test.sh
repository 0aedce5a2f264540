#!/usr/bin/env bash
# Builds the plug-in, the stand-ins, the example host and the tests, then runs the tests under
# Mono on a virtual display (Xvfb) unless DISPLAY is set. Ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
set -e
dotnet build stubs/SqlServer -c Release -nologo -v q -clp:ErrorsOnly
dotnet build tests -nologo -v q -clp:ErrorsOnly
dotnet build example -nologo -v q -clp:ErrorsOnly
set +e
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
dll=tests/bin/Debug/net48/Sto_Move_Torberel.Tests.dll
if [ -n "${DISPLAY:-}" ]; then
  mono "$runner" "$dll" -noshadow -noappdomain "$@" | tee /tmp/sto_tests.log
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" "$dll" -noshadow -noappdomain "$@" | tee /tmp/sto_tests.log
fi
summary=$(grep -E "Total: [0-9]+" /tmp/sto_tests.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed"
[ "$((failed + errors))" -eq 0 ] && [ "$total" -gt 0 ]
