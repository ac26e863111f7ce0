#!/usr/bin/env bash
# Stand-in for the card reader device (test helper): stops what start.sh started.
# Usage: stop.sh [LINK_DIR]   (default: current dir)
dir=${1:-.}
pidfile=$dir/reader.pid
[[ -f $pidfile ]] || { echo "stop.sh: no $pidfile" >&2; exit 0; }
pid=$(cat "$pidfile")
kill "$pid" 2>/dev/null
for _ in $(seq 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.05; done
rm -f "$pidfile" "$dir/COM3"
