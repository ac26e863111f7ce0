#!/usr/bin/env bash
# 构建并运行全部测试：读头模拟在测试输出目录启动（COM3），测试结束后停止
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
out=$root/tests/bin/Debug/net48
dotnet build "$root/Recharge.slnx"
eval "$("$root/stubs/reader/start.sh" "$out/card.bin" "$out")"
trap '"$root/stubs/reader/stop.sh" "$out"' EXIT
LD_PRELOAD=$READER_PRELOAD xvfb-run -a dotnet test "$root/Recharge.slnx" --no-build "$@"
