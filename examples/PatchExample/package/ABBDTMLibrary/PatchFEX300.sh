#!/bin/sh
# The example's stand-in for the FEX300 patch setup that DTM500PatchInfo.xml names (started with /s /v/qn).
echo "PatchFEX300.sh $*: FEX300 driver files patched"
