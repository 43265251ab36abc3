#!/usr/bin/env bash
# Starts the reader in the current folder, which keeps Last_Text.txt, building it first when a
# source is newer than the program. It runs with the stand-ins from stubs/: the kernel32 library
# (built with the program) and the update page server, which the program's fixed address reaches
# through http_proxy. With no $DISPLAY it runs on Xvfb. Arguments go to the program (-cleanup).
set -u
root=$(cd "$(dirname "$0")" && pwd)
exe="$root/SpeedReaderEnhanced/bin/Debug/net48/SpeedReaderEnhanced.exe"
newer=$(find "$root/AboPersistanceUpdating" "$root/SpeedReaderEnhanced" "$root/stubs" -type f \
  \( -name '*.cs' -o -name '*.resx' -o -name '*.csproj' -o -name '*.config' -o -name '*.c' \) \
  -not -path '*/obj/*' -newer "$exe" 2>/dev/null | head -n 1)
if [ ! -f "$exe" ] || [ -n "$newer" ]; then
  dotnet build "$root/SpeedReaderEnhanced/SpeedReaderEnhanced.csproj" -nologo -v q || exit 1
fi

port=8765
if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  python3 "$root/stubs/update_server.py" "$port" 2>/dev/null &
  server=$!
  trap 'kill $server 2>/dev/null' EXIT
  sleep 0.5
fi
export http_proxy="http://127.0.0.1:$port"

if [ -n "${DISPLAY:-}" ]; then
  mono "$exe" "$@"
else
  xvfb-run -a mono "$exe" "$@"
fi
