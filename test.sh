#!/bin/sh
# Builds everything and runs all the tests, under Mono and Xvfb, with a window manager so that
# the keys the wedge types reach the focused window.
set -e
cd "$(dirname "$0")"
dotnet build tests/UhfSmartWedge.Tests -nologo -v q
export MONO_IOMAP=all
xvfb-run -a sh -c 'openbox >/dev/null 2>&1 & sleep 1; mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.4.1/tools/net472/xunit.console.exe" tests/UhfSmartWedge.Tests/bin/Debug/net48/UhfSmartWedge.Tests.dll -noshadow'
