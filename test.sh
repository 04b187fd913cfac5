#!/usr/bin/env bash
# Installs what is missing, builds every part and runs every test project under Mono.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null 2>&1; then
  apt-get update
  apt-get install -y mono-complete
fi

dotnet build torneTec.slnx -c Release

# VEOS simulator kernel stand-in (stubs/SimulatorKernelServer): bundled into a native executable so that
# VEOS Access recognises it as running, installed under Mono's CommonApplicationData (/usr/share) with its
# .skv installation description, a Messages folder and the VeosPlayer stand-in.
veos=/usr/share/torneTec/OfflineSimulator
mkdir -p "$veos/Bin" "$veos/Messages"
mkbundle --simple -o "$veos/Bin/SimulatorKernelServer.new" stubs/SimulatorKernelServer/bin/Release/net48/SimulatorKernelServer.exe \
  -L stubs/SimulatorKernelServer/bin/Release/net48 -L /usr/lib/mono/4.5 --machine-config /etc/mono/4.5/machine.config --no-config >/dev/null
mv "$veos/Bin/SimulatorKernelServer.new" "$veos/Bin/SimulatorKernelServer"
install -m 755 stubs/SimulatorKernelServer/VeosPlayer.sh "$veos/Bin/VeosPlayer.exe"
cat > "$veos/SimulatorKernel30.skv" <<SKV
<SimulatorKernelInstallationDescription xmlns="http://www.tornetec.de/SimulatorKernelInstallationSchema/1.0.0">
  <SimulatorKernelInstallationSettings><InstallationPath>$veos/Bin</InstallationPath></SimulatorKernelInstallationSettings>
  <SimulatorKernelInstallationVersionInfo><Name>SimulatorKernelServer</Name><Version>3.0</Version></SimulatorKernelInstallationVersionInfo>
</SimulatorKernelInstallationDescription>
SKV
export VEOS_SIMULATOR_KERNEL_ADDRESS=${VEOS_SIMULATOR_KERNEL_ADDRESS:-net.tcp://localhost:8523/OffSimSimulatorKernel}

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0
for project in tests/*/*.csproj; do
  name=$(basename "$project" .csproj)
  mono "$runner" "$(dirname "$project")/bin/Release/net48/$name.dll" -noshadow || status=1
done

# No simulator kernel stand-in outlives the tests.
for exe in /proc/[0-9]*/exe; do
  if [ "$(readlink "$exe" 2>/dev/null)" = "$veos/Bin/SimulatorKernelServer" ]; then kill "$(basename "$(dirname "$exe")")"; fi
done
exit $status
