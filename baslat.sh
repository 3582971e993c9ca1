#!/usr/bin/env bash
# Starts the program here: builds it and the device stand-in, makes the program's own network
# namespace (lo up, a veth pair with both ends up), starts the device stand-in in it on
# 127.0.0.1:9760 and the program in it, with the device address setting pointed at 127.0.0.1,
# the netsh and tftp stand-ins first on PATH and MONO_IOMAP=all. Needs root (ip netns).
set -euo pipefail
cd "$(dirname "$0")"
kok=$PWD
ag=cihazag

dotnet build src -v q -nologo
dotnet build stubs/Cihaz -v q -nologo
program=$kok/src/bin/Debug/net48/WindowsFormsApplication1.exe
sed -i 's#<value>10\.0\.34\.184</value>#<value>127.0.0.1</value>#' "$program.config"

ip netns del $ag 2>/dev/null || true
ip netns add $ag
ip -n $ag link set lo up
ip -n $ag link add veth0 type veth peer name veth1
ip -n $ag link set veth0 up
ip -n $ag link set veth1 up

if [ -z "${DISPLAY:-}" ]; then
    export DISPLAY=:77
    Xvfb :77 -screen 0 1600x1000x24 >/dev/null 2>&1 &
    sleep 1
fi

ip netns exec $ag mono "$kok/stubs/Cihaz/bin/Debug/net48/Cihaz.exe" 9760 "$kok/stubs/kanal_tablosu.txt" "$@" &
cihaz=$!
trap 'kill $cihaz 2>/dev/null || true' EXIT
sleep 1
ip netns exec $ag env PATH="$kok/stubs:$PATH" MONO_IOMAP=all mono "$program"
# The program restarts itself after the IP set-up and on "Yenile": wait for the last copy.
while pgrep -f "$program" >/dev/null; do sleep 1; done
