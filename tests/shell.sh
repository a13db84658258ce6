#!/bin/sh
# Runs the shell in a terminal, presses a key, and checks that its script printed aa111.
set -e
cd "$(dirname "$0")/.."
dotnet build
out=$(echo | timeout 120 script -qec "dotnet run --no-build" /dev/null)
echo "$out"
echo "$out" | grep -q aa111 && echo "1 passed, 0 failed" || { echo "0 passed, 1 failed"; exit 1; }
