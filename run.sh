#!/usr/bin/env bash
# Builds the program if needed, installs its switch lists where it reads them, and starts it under Mono.
# Arguments are passed on: ./run.sh /SIM starts the simulator mode with its device choice.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="$here/002_TorraTix/bin/Debug/net48"

dotnet build "$here/002_TorraTix/TorraTix.csproj" -nologo -v q

# The program reads the switch lists from CommonApplicationData\Bellerio\TorraTix\settings.
settings="/usr/share/Bellerio/TorraTix/settings"
mkdir -p "$settings"
cp "$here"/002_TorraTix/settings/*.xml "$settings/"

cd "$out"
MONO_IOMAP=all exec mono MivoVan-upTool.exe "$@"
