#!/usr/bin/env bash
# Builds the solution, starts the calendar server stand-in with the calendars the tests use,
# runs the tests under Xvfb and stops the server again, whatever the tests did.
set -u
cd "$(dirname "$0")"
export CALENDAR_API_URI="${CALENDAR_API_URI:-http://localhost:8085/}"

dotnet build CalSync.sln || exit 1

log=$(mktemp)
mono stubs/CalendarServer/bin/Debug/net48/CalendarServer.exe CalsyncTest SyncTest DeleteTest PagingTest > "$log" 2>&1 &
server=$!
trap 'kill $server 2>/dev/null; rm -f "$log"' EXIT
for i in $(seq 1 60); do
    grep -q "^Listening" "$log" && break
    sleep 0.5
done
grep -q "^Listening" "$log" || { cat "$log"; exit 1; }

# The first commit's CanGetEntriesFromGoogleV3 registers its own logger and expects an empty
# CalsyncTest, so it runs alone and first.
xvfb-run -a dotnet test tests/CalSync.Tests.csproj --no-build --filter "Name=CanGetEntriesFromGoogleV3"
first=$?
xvfb-run -a dotnet test tests/CalSync.Tests.csproj --no-build --filter "Name!=CanGetEntriesFromGoogleV3"
second=$?
[ $first -eq 0 ] && [ $second -eq 0 ]
