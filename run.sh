#!/usr/bin/env bash
# 启动小区充值管理系统：按需构建，启动读头模拟（卡片为 CARD 文件，默认 ./card.bin）和 PDF 打印机，再运行程序
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
out=$root/src/bin/Debug/net48
[ -f "$out/Recharge.exe" ] || dotnet build "$root/src/Recharge.csproj" -v q
card=$(realpath -m "${CARD:-card.bin}")
eval "$("$root/stubs/reader/start.sh" "$card" "$out")"
trap '"$root/stubs/reader/stop.sh" "$out"' EXIT
if command -v cupsd >/dev/null && [ -f /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ]; then
    pgrep -x cupsd >/dev/null || cupsd
    lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
fi
xvfb=()
[ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a)
cd "$out"
"${xvfb[@]}" env LD_PRELOAD="$READER_PRELOAD" mono Recharge.exe
