#!/bin/bash
# Runs a command beside the camera stand-in (there are no real cameras here), in two private
# network namespaces joined by one veth pair and nothing else: no link to the machine's own
# network, so the tool's camera search (UDP broadcast 255.255.255.255:80 and multicast
# 239.0.255.255:80) stays inside them.
#
#   usage (as root): bash stubs/netns.sh COMMAND [ARGS...]
#
# Builds nothing: expects stubs/CameraStandIn/bin/Debug/net48/CameraStandIn.exe (or $CAMERA_STANDIN).
# Cameras namespace: the stand-in on 10.213.0.11-13, port 80, models NC-H657, NC-D157, NC-E137.
# App namespace: 10.213.0.2; /etc/hosts maps $(hostname) to it, so the tool binds its search
# sockets there. COMMAND runs in the app namespace with CAMERA_HOSTS, CAMERA_MODELS,
# CAMERA_PASSWORD (default admin) and MT_NETNS set and the rest of the environment (DISPLAY too)
# kept. CAMERA_FOCUS_SECONDS (default 3) is passed to the stand-in. Everything is removed
# afterwards, also on failure or Ctrl-C; the exit status is COMMAND's.

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
exe="${CAMERA_STANDIN:-$here/CameraStandIn/bin/Debug/net48/CameraStandIn.exe}"
app="mt-app-$$"
cam="mt-cam-$$"
app_ip=10.213.0.2
cam_ips="10.213.0.11 10.213.0.12 10.213.0.13"
models="NC-H657 NC-D157 NC-E137"
export CAMERA_PASSWORD="${CAMERA_PASSWORD:-admin}"

if [ $# -eq 0 ]; then
    echo "usage: bash $0 COMMAND [ARGS...]" >&2
    exit 2
fi
if [ "$(id -u)" != 0 ]; then
    echo "netns.sh: must run as root" >&2
    exit 2
fi
if [ ! -f "$exe" ]; then
    echo "netns.sh: $exe not found; build stubs/CameraStandIn first" >&2
    exit 2
fi

tmp="$(mktemp -d)"
standin=""
made_etc_netns=""
[ -d /etc/netns ] || made_etc_netns=1

cleanup() {
    trap - EXIT INT TERM
    if [ -n "$standin" ]; then
        kill "$standin" 2>/dev/null
        wait "$standin" 2>/dev/null
    fi
    # Whatever COMMAND left running in the namespaces was started by this script.
    for ns in "$app" "$cam"; do
        pids="$(ip netns pids "$ns" 2>/dev/null)"
        [ -n "$pids" ] && kill $pids 2>/dev/null
        ip netns del "$ns" 2>/dev/null
    done
    rm -rf "/etc/netns/$app" "$tmp"
    [ -n "$made_etc_netns" ] && rmdir /etc/netns 2>/dev/null
}
trap cleanup EXIT
trap 'exit 130' INT
trap 'exit 143' TERM

fail() {
    echo "netns.sh: $*" >&2
    exit 1
}

setup() {
    ip netns add "$app" && ip netns add "$cam" || return 1
    # Both ends are made straight inside the namespaces: nothing touches the host's namespace.
    ip link add va$$ netns "$app" type veth peer name vc$$ netns "$cam" || return 1
    ip -n "$app" link set lo up && ip -n "$cam" link set lo up || return 1
    ip -n "$app" addr add "$app_ip/24" dev va$$ || return 1
    for a in $cam_ips; do
        ip -n "$cam" addr add "$a/24" dev vc$$ || return 1
    done
    ip -n "$app" link set va$$ up && ip -n "$cam" link set vc$$ up || return 1
    # A default route on the veth is what 255.255.255.255 and multicast sends need.
    ip -n "$app" route add default dev va$$ && ip -n "$cam" route add default dev vc$$ || return 1
    mkdir -p "/etc/netns/$app" || return 1
    printf '127.0.0.1 localhost\n%s %s\n' "$app_ip" "$(hostname)" > "/etc/netns/$app/hosts"
}
setup || fail "could not set up the namespaces"

ips=($cam_ips)
mods=($models)
args=()
for i in "${!ips[@]}"; do
    args+=("${ips[i]},${mods[i]},$CAMERA_PASSWORD")
done
ip netns exec "$cam" mono "$exe" --port 80 --focus-seconds "${CAMERA_FOCUS_SECONDS:-3}" "${args[@]}" \
    > "$tmp/standin.log" 2>&1 &
standin=$!
for ((n = 0; n < 300; n++)); do
    grep -q '^ready' "$tmp/standin.log" && break
    if ! kill -0 "$standin" 2>/dev/null; then
        cat "$tmp/standin.log" >&2
        standin=""
        fail "camera stand-in ended"
    fi
    sleep 0.1
done
grep -q '^ready' "$tmp/standin.log" || { cat "$tmp/standin.log" >&2; fail "camera stand-in not ready in 30 s"; }

ip netns exec "$app" env CAMERA_HOSTS="$cam_ips" CAMERA_MODELS="$models" \
    CAMERA_PASSWORD="$CAMERA_PASSWORD" MT_NETNS="$app" "$@"
exit $?
