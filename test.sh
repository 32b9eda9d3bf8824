#!/usr/bin/env bash
# Starts the site (start.sh), loads the sample rows and runs the tests against it.
set -euo pipefail
cd "$(dirname "$0")"
bash start.sh
PGPASSWORD=calvalix psql -q -h 127.0.0.1 -U calvalix -d calvalix -f tests/sample.sql
export CALVALIX_URL=${CALVALIX_URL:-http://127.0.0.1:${PORT:-8080}/}
dotnet test tests/CalvaLix.Tests.csproj
