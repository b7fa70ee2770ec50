#!/usr/bin/env bash
# Builds and runs a README example after the README's build command: examples/run.sh connector|controls
set -eu
cd "$(dirname "$0")/.."
LIB=TF.Winform.Controls/bin/Release/net48
if [ "$1" = connector ]; then
  mono stubs/APS400ControllerStandIn/bin/Release/net48/APS400ControllerStandIn.exe 10002 \
    1:RDR7612DT_125kHz_WiegandIn_BLE:2.84:12345678 > examples/standin.log &
  STANDIN=$!
  trap 'kill $STANDIN; grep "reader 01: [pdb]" examples/standin.log' EXIT
  sleep 1
  mcs -out:examples/ConnectorExample.exe -r:$LIB/APS400.Net.TCPConnector.dll examples/ConnectorExample.cs
  MONO_PATH=$LIB mono examples/ConnectorExample.exe 10002
else
  mcs -out:examples/ControlsExample.exe -r:$LIB/TF.Winform.Controls.dll -r:System.Windows.Forms.dll -r:System.Drawing.dll examples/ControlsExample.cs
  MONO_PATH=$LIB xvfb-run -a mono examples/ControlsExample.exe
fi
