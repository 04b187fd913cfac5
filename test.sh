#!/usr/bin/env bash
# Installs what is missing, builds every part and runs every test project under Mono.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null 2>&1; then
  apt-get update
  apt-get install -y mono-complete
fi

# Python 3 and its shared runtime library, which the Python extension part (005) runs in.
if ! dpkg -s libpython3.11 python3 >/dev/null 2>&1; then
  apt-get update
  apt-get install -y libpython3.11 python3
fi

dotnet build torneTec.slnx -c Release

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
for project in tests/*/*.csproj; do
  name=$(basename "$project" .csproj)
  mono "$runner" "$(dirname "$project")/bin/Release/net48/$name.dll" -noshadow || status=1
done
exit $status
