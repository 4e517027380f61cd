#!/usr/bin/env bash
# ./build.sh        builds every assembly into bin/
# ./build.sh test   builds, then runs the tests under mono (in Xvfb, from bin/)
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -nologo -v q -clp:ErrorsOnly
if [ "${1:-}" = test ]; then
  runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
  cd bin
  # a run that hangs is stopped after 20 minutes (the whole run takes about 2)
  MONO_IOMAP=all xvfb-run -a timeout -k 30 1200 mono "$runner" Tests.dll -noshadow -parallel none
fi
