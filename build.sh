#!/usr/bin/env bash
# Installs what the build needs (Mono, Xvfb), builds every project and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -f /usr/share/zoneinfo/Europe/Berlin ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth tzdata >/dev/null
fi
export MONO_IOMAP=all TZ=Europe/Berlin
PROJECTS="Quavilio/Quavilio.csproj
Quavilio.WebServiceReferences/Quavilio.WebServiceReferences.csproj
stubs/Outlook/Outlook.csproj
JalnoRex/JalnoRex.csproj
JalnoRex.Installer/JalnoRex.Installer.csproj
stubs/QuavilioServer/QuavilioServer.csproj
stubs/InstallUtil/InstallUtil.csproj
tests/Quavilio.Tests/Quavilio.Tests.csproj
tests/JalnoRex.Tests/JalnoRex.Tests.csproj"
for p in $PROJECTS; do
  [ -f "$p" ] || continue
  dotnet build "$p" -c Release -nologo -v q
done
RUNNER=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
status=0; total=0; failed=0
for t in Quavilio.Tests JalnoRex.Tests; do
  dll=tests/$t/bin/Release/net48/$t.dll
  [ -f "$dll" ] || continue
  timeout 1200 xvfb-run -a mono "$RUNNER" "$dll" -parallel none -xml "tests/$t/bin/results.xml" || status=1
  read -r n f < <(python3 -c 'import sys,xml.etree.ElementTree as E;a=E.parse(sys.argv[1]).getroot().find("assembly");print(a.get("total"),int(a.get("failed"))+int(a.get("errors")))' "tests/$t/bin/results.xml" 2>/dev/null || echo "0 1")
  total=$((total + n)); failed=$((failed + f))
done
echo "$((total - failed)) passed, $failed failed"
exit $status
