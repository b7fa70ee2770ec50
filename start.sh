#!/usr/bin/env bash
# Starts the controller stand-in with three readers on 127.0.0.1, then the program pointed at it.
# Usage: ./start.sh [port]   (run ./test.sh or dotnet build APS400.sln -c Release first)
set -eu
cd "$(dirname "$0")"
PORT=${1:-10001}
mono stubs/APS400ControllerStandIn/bin/Release/net48/APS400ControllerStandIn.exe "$PORT" --files received \
  1:RDR7612DT_125kHz_WiegandIn_BLE:2.84:12345678:8D:01:card=ABCDEF01 \
  2:REM73__:3.01.7:0A0B0C0D \
  3:RCM77_NOGBKT_xxxxx:7.04:00C0FFEE:80:01 > standin.log &
STANDIN=$!
trap 'kill $STANDIN' EXIT
mkdir -p received; sleep 1
mono APS400.NetworkReader/bin/Release/net48/APS400NetworkReader.exe 127.0.0.1 "$PORT"
