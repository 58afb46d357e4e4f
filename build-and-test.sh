#!/bin/sh
# Builds everything in Backend.sln (library, service, stand-ins, example, tests), then runs the tests
# under Mono. Event-log entries written by the tests land in build/eventlog. Tests that need
# PostgreSQL use the database that .ci/run prepares.
set -e
cd "$(dirname "$0")"
dotnet build Backend.sln
rm -rf build/eventlog && mkdir -p build/eventlog
export MONO_EVENTLOG_TYPE="local:$PWD/build/eventlog"
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
