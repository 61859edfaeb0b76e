#!/usr/bin/env bash
# Builds the program if needed, installs its switch lists where it reads them, and starts it under Mono.
# Arguments are passed on: ./run.sh /SIM starts the simulator mode with its device choice.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="$here/TorraTix/bin/Debug/net48"

dotnet build "$here/TorraTix/TorraTix.csproj" -nologo -v q

# The program reads the switch lists from CommonApplicationData\Bellerio\TorraTix\settings.
settings="/usr/share/Bellerio/TorraTix/settings"
mkdir -p "$settings"
cp "$here"/TorraTix/settings/*.xml "$settings/"

# The program opens its event log with notepad.exe; stubs/ holds a stand-in for it.
export PATH="$here/stubs:$PATH"

# Mono keeps a named mutex inside its own process, so the program's one-copy check (Program.cs)
# cannot see a copy started by another mono; a lock on a file beside the exe stands in for it.
exec 9>"$out/MivoVan-upTool.lock"
if ! flock -n 9; then
    msg="TorraTix is already running."
    xmessage -center -title Error "$msg" 2>/dev/null || echo "$msg" >&2
    exit 1
fi

cd "$out"
MONO_IOMAP=all exec mono MivoVan-upTool.exe "$@"
