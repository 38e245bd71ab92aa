#!/usr/bin/env bash
# Builds Install.exe, then drives it under Xvfb with xdotool, reading the message box with Ctrl+C and xclip.
set -u
cd "$(dirname "$0")"
if [ -z "${DISPLAY_READY:-}" ]; then
    dotnet build -v q src/setup/src/Install/Install.csproj || { echo "0 passed, 1 failed"; exit 1; }
    DISPLAY_READY=1 exec xvfb-run -a bash "$0"
fi
exe=src/setup/src/Install/bin/Debug/net48/Install.exe
title="WV-ASM200 Setup Wizard"
passed=0; failed=0
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }

# Starts Install.exe in locale $1 and waits for its window; sets pid, win and text (the box's text).
start() {
    LC_ALL=$1 LANG=$1 mono "$exe" 2>/dev/null & pid=$!
    for i in $(seq 150); do win=$(xdotool search --name "$title" 2>/dev/null | head -1); [ -n "$win" ] && break; sleep 0.2; done
    sleep 1; xdotool key ctrl+c; sleep 0.5
    text=$(xclip -o -selection clipboard 2>/dev/null)
}

start en_US.UTF-8
xdotool key Return
timeout 10 tail --pid=$pid -f /dev/null || kill $pid; wait $pid; code=$?
check "en: English text, Cancel quits with 0" '[[ $text == *"Welcome to WV-ASM200 Setup Wizard."* && $code == 0 ]]'

start ja_JP.UTF-8
check "ja: Japanese text" '[[ $text == *"WV-ASM200をセットアップします。"* ]]'
kill $pid; wait $pid

start C
check "C: English text" '[[ $text == *"Welcome to WV-ASM200 Setup Wizard."* ]]'
kill $pid; wait $pid

start en_US.UTF-8
xdotool key shift+Tab Return; sleep 3
form=$(xdotool search --name "$title")
check "OK opens Form1" '! xdotool getwindowname $win 2>/dev/null && [ -n "$form" ] && kill -0 $pid'
kill $pid; wait $pid

echo "$passed passed, $failed failed"
[ $failed == 0 ]
