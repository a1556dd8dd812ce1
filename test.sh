#!/bin/bash
# Builds everything and runs all tests under Mono (see README).
set -e
cd "$(dirname "$0")"
dotnet build QuickTicket.slnx -nologo -v q
export MONO_IOMAP=all
mono "$HOME/.nuget/packages/nunit.consolerunner/3.22.0/tools/nunit3-console.exe" tests/Broker.Tests/bin/Debug/net48/Broker.Tests.dll --inprocess --noresult
