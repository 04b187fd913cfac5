#!/bin/sh
# Stands in for VeosPlayer, the VEOS editor that StartEditor opens an OSA file in:
# it records the file it was asked to open in VeosPlayer.log beside itself.
echo "$1" >> "$(dirname "$0")/VeosPlayer.log"
