#!/usr/bin/env bash
# Starts JalnoRex with the stand-ins it needs: the Quavilio server stand-in on 127.0.0.1 and the Outlook
# stand-in's store and profile. Arguments go to the program ("tray" starts it in the tray).
# JALNOREX_OUTLOOK_STORE and QUAVILIO_SERVER_DATEN choose the data files (default: under ~/.jalnorex).
set -euo pipefail
cd "$(dirname "$0")"
EXE=JalnoRex/bin/Release/net48/Quavilio.JalnoRex.exe
SERVER=stubs/QuavilioServer/bin/Release/net48/QuavilioServer.exe
if [ ! -f "$EXE" ] || [ ! -f "$SERVER" ]; then
  command -v mono >/dev/null || ./build.sh
  dotnet build JalnoRex/JalnoRex.csproj -c Release -nologo -v q
  dotnet build stubs/QuavilioServer/QuavilioServer.csproj -c Release -nologo -v q
fi
export MONO_IOMAP=all TZ=Europe/Berlin
mkdir -p ~/.jalnorex
export JALNOREX_OUTLOOK_STORE=${JALNOREX_OUTLOOK_STORE:-$HOME/.jalnorex/OutlookStore.xml}
export QUAVILIO_SERVER_DATEN=${QUAVILIO_SERVER_DATEN:-$HOME/.jalnorex/quavilio-server.xml}
# The Outlook profile "Outlook" and the Run key that Windows always has (Mono's registry starts without them).
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows nt/currentversion/windows messaging subsystem/profiles/Outlook" \
  "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
mono "$SERVER" 8731 "$QUAVILIO_SERVER_DATEN" > ~/.jalnorex/server.log 2>&1 &
SERVER_PID=$!
trap 'kill $SERVER_PID 2>/dev/null' EXIT
for _ in $(seq 60); do grep -q bereit ~/.jalnorex/server.log && break; sleep 0.5; done
if [ -n "${DISPLAY:-}" ]; then
  mono "$EXE" "$@"
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono "$EXE" "$@"
fi
