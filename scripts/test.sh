#!/usr/bin/env bash
# Builds and starts the site (scripts/start.sh), runs the tests against it, then stops what it
# started, by pid (scripts/stop.sh).
set -euo pipefail
cd "$(dirname "$0")/.."
trap scripts/stop.sh EXIT
scripts/start.sh
dotnet test tests/PerdaTests.csproj -nologo
