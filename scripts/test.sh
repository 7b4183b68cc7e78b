#!/usr/bin/env bash
# Builds and starts the site (scripts/start.sh), runs the tests against it, then stops what it
# started, by pid (scripts/stop.sh). The tests have a database of their own, perda_test.
set -euo pipefail
cd "$(dirname "$0")/.."
export PERDA_DATABASE=perda_test
export PERDA_DB="Host=127.0.0.1;Database=perda_test;Username=perda;Password=perda"
trap scripts/stop.sh EXIT
scripts/start.sh
dotnet test tests/PerdaTests.csproj -nologo
