#!/usr/bin/env bash
# Starts ShortCutsManager under Mono, as its users start it on Windows: builds it (the build makes
# the database beside the program when it is missing), then runs it from its output folder.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src/ShortCutsManager.csproj" -nologo -v quiet
cd "$root/src/bin/Debug/net48"
exec mono ShortCutsManager.exe
