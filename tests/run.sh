#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/CaptureITProApplication.Tests -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
work=$(mktemp -d)
# the runner runs beside the program's files, where Application.StartupPath finds them (the report layouts)
runner=tests/CaptureITProApplication.Tests/bin/Debug/net48
cp "$packages/xunit.runner.console/2.9.3/tools/net48/"* "$runner/"
# the tests keep their settings, lock and data files in a folder of their own
HOME="$work" TMPDIR="$work" MONO_REGISTRY_PATH="$work/registry" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" \
  mono "$runner/xunit.console.exe" \
  tests/CaptureITProApplication.Tests/bin/Debug/net48/CaptureITProApplication.Tests.dll -parallel none -noshadow "$@"
