#!/bin/bash
# Runs each job through the start against the stand-in host.
cd "$(dirname "$0")/.." && dotnet build -v q >/dev/null || exit
pass=0 fail=0
export http_proxy=http://127.0.0.1:8080
run="dotnet bin/Debug/net10.0/Patcher.dll"
check() # version, platform, expected line, log it is in
{
	python3 stubs/patchhost.py "$1" 2>tests/host.log & host=$!
	until : 2>/dev/null </dev/tcp/127.0.0.1/8080; do sleep .1; done
	$run $2 >tests/out.log
	kill $host; wait $host 2>/dev/null
	if grep -qF "$3" tests/$4.log; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1 $2"; fi
}
check $'1.01\n' WindowsPlayer "Up To Date" out
check $'1.02\n' OSXPlayer "GET http://yoursite.example/release/build102.app" host
check 1.02 WindowsPlayer "GET http://www.indiedb.com/downloads/start/68182" host
$run OSXPlayer | grep Download && fail=$((fail+1))
echo "$pass passed, $fail failed"
[ $fail = 0 ]
