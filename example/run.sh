#!/usr/bin/env bash
# Starts a plug-in as the toolset would (example/Host) on a copy of the sample module
# (example/module), whose settings then point at the MariaDB of tools/with-services.sh:
#   tools/with-services.sh example/run.sh quest
#   tools/with-services.sh example/run.sh se --select-instance Mill/mill_rat
set -eu
cd "$(dirname "$0")/.."
case "${1:-}" in
  quest) PLUGIN=001_LegendsQuestPlugin/LegendsQuestPlugin ;;
  se) PLUGIN=002_LegendsSEPlugin/LegendsSEPlugin ;;
  *) echo "usage: $0 quest|se [--select-instance <area>/<tag>] [--select-blueprint <resref>]" >&2; exit 2 ;;
esac
shift
dotnet build -nologo -v q "$PLUGIN.csproj"
dotnet build -nologo -v q example/Host/Host.csproj
MODULE="$(mktemp -d /tmp/legends-module.XXXXXX)"
cp -r example/module/. "$MODULE"
sed -i "s/^PORT=.*/PORT=${LEGENDS_DB_PORT:-3399}/" "$MODULE/leg_master.ini"
mono example/Host/bin/Debug/net48/LegendsHost.exe "$(dirname "$PLUGIN")/bin/Debug/net48/$(basename "$PLUGIN").dll" "$MODULE" "$@"
echo "The module as the plug-in left it: $MODULE"
