#!/bin/sh
out=$(dotnet run 2>&1)
for m in "player <5, 0>" "6 s: player <5, 0>, 3 cows" "cow sounds" "barn True" "5 s: player <5, 0>, 2 cows, barn False" "gravity 100" quit; do
	echo "$out" | grep -qF "$m" || { echo "missing: $m"; exit 1; }
done
echo "7 passed, 0 failed"
