#!/bin/bash
# Starts the program with no input and checks what it prints.
set -eo pipefail
out=$(dotnet run --project src </dev/null | tr -d '\r')
[ "$(grep -c '^Test ' <<<"$out")" = 2 ]
grep -qx 'Test RunPass: Passed ' <<<"$out"
grep -A2 -x 'Test RunFail: Failed ' <<<"$out" | tr -d '\n' | grep -q 'Expected: False *But was: *True'
echo '1 passed, 0 failed'
