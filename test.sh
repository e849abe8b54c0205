#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, and runs the tests.
set -e
cd "$(dirname "$0")"
. stubs/env.sh
dotnet test AIDA64DisplayControlCenter.slnx "$@"
