#!/usr/bin/env bash
# Stand-in for the card reader device (test helper), written from the frames that
# src/OperateCard.cs sends; not based on any vendor document.
#
# Usage: start.sh CARD_IMAGE [LINK_DIR]
#   Builds build/reader and build/libioctl_preload.so (if missing or older than source),
#   creates a blank 1 KiB CARD_IMAGE if there is none, and starts socat in the background:
#   a pty pair whose program end is the link LINK_DIR/COM3 (default LINK_DIR: current dir)
#   and whose other end runs the reader. Returns once the link exists.
#   Prints shell lines on stdout, so a caller can:  eval "$(stubs/reader/start.sh card.bin)"
#     READER_PID=...        (socat; the reader exits with it)
#     READER_PRELOAD=.../libioctl_preload.so
#     READER_PORT=LINK_DIR/COM3
#   Run the program in LINK_DIR as:  LD_PRELOAD=$READER_PRELOAD mono Recharge.exe
#   Stop:  stubs/reader/stop.sh [LINK_DIR]   (or kill the pid in LINK_DIR/reader.pid)
#   Log of every frame and reply: LINK_DIR/reader.log
set -euo pipefail

here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
card=${1:?usage: start.sh CARD_IMAGE [LINK_DIR]}
dir=${2:-.}
mkdir -p "$dir" "$here/build"
dir=$(cd "$dir" && pwd)
card=$(cd "$(dirname "$card")" && pwd)/$(basename "$card")

build() { # build OUT SRC gcc-args...
    local out=$1 src=$2; shift 2
    if [[ ! -e $out || $src -nt $out ]]; then
        gcc -std=c99 -O2 -Wall -o "$out" "$src" "$@"
    fi
}
build "$here/build/reader" "$here/reader.c"
build "$here/build/libioctl_preload.so" "$here/ioctl_preload.c" -shared -fPIC -ldl

[[ -e $card ]] || head -c 1024 /dev/zero > "$card"

link=$dir/COM3
if [[ -f $dir/reader.pid ]] && kill -0 "$(cat "$dir/reader.pid")" 2>/dev/null; then
    echo "start.sh: already running (pid $(cat "$dir/reader.pid"))" >&2
    exit 1
fi
rm -f "$link"
# socat's argument syntax treats ':' and ',' specially, so quote the paths inside EXEC.
setsid socat -d "pty,raw,echo=0,link=$link" \
    "SYSTEM:exec \"$here/build/reader\" \"$card\"" \
    </dev/null >>"$dir/reader.log" 2>&1 &
pid=$!
echo "$pid" > "$dir/reader.pid"

for _ in $(seq 100); do
    [[ -L $link ]] && break
    kill -0 "$pid" 2>/dev/null || { echo "start.sh: socat died, see $dir/reader.log" >&2; exit 1; }
    sleep 0.05
done
[[ -L $link ]] || { echo "start.sh: $link did not appear" >&2; kill "$pid"; exit 1; }

printf 'READER_PID=%q\nREADER_PRELOAD=%q\nREADER_PORT=%q\n' \
    "$pid" "$here/build/libioctl_preload.so" "$link"
