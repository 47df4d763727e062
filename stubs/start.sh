#!/usr/bin/env bash
# Starts ShortCutsManager under Mono, as its users start it on Windows, with stand-ins for the
# hosts it calls on: builds it (the build makes the database beside the program when it is
# missing), puts the browser and Explorer stand-ins of this folder on PATH, registers the browser
# in Mono's registry, creates the user's Run key, starts the versioning service stand-in, then
# runs the program from its output folder.
# Usage: bash stubs/start.sh [VERSION]   VERSION: what the versioning service answers (1.0.0.0,
# the program's own, by default). The stand-ins record what they open in $STUBS_LOG
# (/tmp/ShortCutsManager.stubs.log by default).
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$stubs")
version=${1:-1.0.0.0}
dotnet build "$stubs/Versioning/Versioning.csproj" -nologo -v quiet
dotnet build "$root/src/ShortCutsManager.csproj" -nologo -v quiet
export PATH="$stubs:$PATH"
csharp -e 'Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"HTTP\shell\open\command").SetValue("", "\"browser.exe\" \"%1\"");
Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();'
# The address is the resource webserviceEndPoint of src/Languages.
mono "$stubs/Versioning/bin/Debug/net48/Versioning.exe" "$version" http://localhost:8733/ShortCutsManager/Versioning &
trap 'kill $!' EXIT
cd "$root/src/bin/Debug/net48"
mono ShortCutsManager.exe
