#!/bin/sh
# Builds p25recv_tuner and starts it. Elsewhere than on Windows it starts the receiver stand-in
# (stubs/receiver) first and stops it when the program ends; --no-receiver leaves it out.
set -e
cd "$(dirname "$0")"
dotnet build src/p25recv_tuner.csproj -nologo -v q
if [ "$1" != "--no-receiver" ]; then
    python3 stubs/receiver/receiver.py &
    receiver=$!
    trap 'kill $receiver 2>/dev/null' EXIT
fi
mono src/bin/Debug/net48/p25recv_tuner.exe
