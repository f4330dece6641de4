#!/usr/bin/env bash
# The README's test command: builds, makes the test network and runs the tests inside it.
# Namespace app (where the tests run) shares link 10.200.1.0/24 with namespace peer, where
# Debian's rarpd answers from an ethers file of its own; a second link reaches the peer's far
# address 10.200.3.2 through namespace router, so that a trace passes one router. App's address
# 10.200.2.1 on that link has no name. Nothing leaves these namespaces; they are removed again
# when the tests end.
set -eu
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build N3tShark.sln -v q -nologo

made_ethers=
cleanup() {
	for ns in app peer router; do ip netns pids $ns 2>/dev/null | xargs -r kill; ip netns del $ns 2>/dev/null || true; done
	rm -rf /etc/netns/app /etc/netns/peer
	if [ -n "$made_ethers" ]; then rm -f /etc/ethers; fi
}
cleanup
trap cleanup EXIT

for ns in app peer router; do ip netns add $ns; ip -n $ns link set lo up; done
ip link add a0 netns app address 02:00:00:00:01:01 type veth peer name p0 netns peer address 02:00:00:00:01:02
ip link add a1 netns app type veth peer name r0 netns router
ip link add r1 netns router type veth peer name p1 netns peer
ip -n app addr add 10.200.1.1/24 dev a0
ip -n peer addr add 10.200.1.2/24 dev p0
ip -n app addr add 10.200.2.1/24 dev a1
ip -n router addr add 10.200.2.2/24 dev r0
ip -n router addr add 10.200.3.1/24 dev r1
ip -n peer addr add 10.200.3.2/24 dev p1
for dev in app:a0 app:a1 peer:p0 peer:p1 router:r0 router:r1; do ip -n ${dev%:*} link set ${dev#*:} up; done
ip -n app route add 10.200.3.0/24 via 10.200.2.2
ip -n peer route add 10.200.2.0/24 via 10.200.3.1
ip netns exec router sysctl -q -w net.ipv4.ip_forward=1

# ip netns exec binds /etc/netns/NAME/FILE over /etc/FILE only where /etc/FILE exists.
mkdir -p /etc/netns/app /etc/netns/peer
printf '127.0.0.1 localhost\n10.200.1.1 %s\n10.200.1.2 peer\n10.200.3.2 far\n' "$(hostname)" > /etc/netns/app/hosts
printf '02:00:00:00:01:99 10.200.1.99\n' > /etc/netns/peer/ethers
if [ ! -e /etc/ethers ]; then touch /etc/ethers; made_ethers=1; fi
ip netns exec peer rarpd -d -e p0 >/dev/null 2>&1 &
sleep 1

ip netns exec app env MONO_IOMAP=all \
	APP_IP=10.200.1.1 APP_MAC=02:00:00:00:01:01 UNNAMED_IP=10.200.2.1 PEER_IP=10.200.1.2 PEER_MAC=02-00-00-00-01-02 FAR_IP=10.200.3.2 \
	RARP_MAC=02:00:00:00:01:99 RARP_IP=10.200.1.99 \
	xvfb-run -a dotnet test tests/N3tShark.Tests.csproj --no-build "$@"
