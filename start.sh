#!/usr/bin/env bash
# Starts JalmeVex under Mono: builds it if needed, starts the SQL Server stand-in on 127.0.0.1:1433
# (database file jalmevex.db beside this script, made from DAL/sql when missing), the AI provider
# stand-in, and Xvfb when there is no display, then runs the program from its output folder.
set -u
cd "$(dirname "$0")"
root=$(pwd)
export MONO_IOMAP=all FONTCONFIG_FILE=$root/fonts.conf
out=JalmeVex/bin/Release/net48
[ -f "$out/JalmeVex.exe" ] || dotnet build JalmeVex.sln -c Release -nologo -v q || exit 1
for s in SqlServer AIProvider; do
  [ -f stubs/$s/bin/Release/net10.0/$s.dll ] || dotnet build stubs/$s -c Release -nologo -v q || exit 1
done
bash stubs/iText/fill-fonts.sh "$out/Fonts"
pids=()
trap 'for p in "${pids[@]}"; do kill "$p" 2>/dev/null; done' EXIT
log=$(mktemp)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 1433 --db "$root/jalmevex.db" --sql DAL/sql > "$log" 2>&1 & pids+=($!)
dotnet stubs/AIProvider/bin/Release/net10.0/AIProvider.dll --port 18080 > /dev/null 2>&1 & pids+=($!)
for i in $(seq 1 60); do grep -q listening "$log" && break; sleep 1; done
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:98
  Xvfb :98 -screen 0 1600x1000x24 -nolisten tcp >/dev/null 2>&1 & pids+=($!)
  sleep 1
fi
cd "$out" && mono JalmeVex.exe
