#!/usr/bin/env bash
# Builds every project and runs the xunit tests under Mono and Xvfb; ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build RenveRel.sln -nologo -v q -clp:NoSummary || exit 1
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
xvfb-run -a mono "$runner" tests/bin/Debug/net48/RenveRel.Tests.dll -noshadow -parallel none -xml tests/bin/results.xml
rc=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('tests/bin/results.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $rc
