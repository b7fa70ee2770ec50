#!/usr/bin/env bash
# Builds every project of the solution and runs all tests under Xvfb; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build APS400.sln -c Release -nologo -v q -clp:ErrorsOnly
G=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
RUNNER="${G%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export XDG_CONFIG_HOME="$(mktemp -d)"
rc=0
timeout 1200 xvfb-run -a mono --debug "$RUNNER" tests/APS400.Tests/bin/Release/net48/APS400.Tests.dll -xml test-results.xml -noshadow || rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('test-results.xml').getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), a.get('failed')))
PY
exit $rc
