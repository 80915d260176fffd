#!/usr/bin/env bash
# Starts the stand-in for the Selnorix web service and the Selnorix stats web service
# (stubs/SelnorixStandIn) in the background and waits until both answer.
#   main service:  http://127.0.0.1:18731/svc/Selnorix.svc            (SOAP 1.2, HTTP Basic sign-in)
#   stats service: https://localhost:443/stats/SelnorixStatsService.asmx (SOAP 1.2 + WS-Addressing, HTTPS)
# The stats service is on 443 because the program checks that it is online by opening port 443
# on the web service's host (ConnectionDetector.CanGoOnline), so binding 443 needs root.
# Once per machine it makes a self-signed certificate for localhost / 127.0.0.1, gives it to
# Mono's HttpListener (~/.config/.mono/httplistener/443.cer/.pvk) and trusts it
# (update-ca-certificates, cert-sync). What the client sends is written to the output folder
# (first argument, default: ~/.local/share/selnorix-standin); the log is in that folder too.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:-$HOME/.local/share/selnorix-standin}"
mkdir -p "$out"

listener="$HOME/.config/.mono/httplistener"
if [ ! -f "$listener/443.cer" ] || [ ! -f /usr/local/share/ca-certificates/selnorix-standin.crt ]; then
  work="$(mktemp -d)"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" \
    -keyout "$work/key.pem" -out "$work/cert.pem" 2>/dev/null
  mkdir -p "$listener"
  openssl x509 -in "$work/cert.pem" -outform DER -out "$listener/443.cer"
  openssl rsa -in "$work/key.pem" -outform PVK -pvk-none -out "$listener/443.pvk" 2>/dev/null
  cp "$work/cert.pem" /usr/local/share/ca-certificates/selnorix-standin.crt
  update-ca-certificates >/dev/null 2>&1
  cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
  rm -rf "$work"
fi

answers() {
  (exec 3<>/dev/tcp/127.0.0.1/18731) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null
}
if answers; then
  echo "stand-in already running"
  exit 0
fi

if ! dotnet build "$here/SelnorixStandIn/SelnorixStandIn.csproj" -nologo -v q -o "$here/SelnorixStandIn/bin/run" >"$out/build.log" 2>&1; then
  cat "$out/build.log" >&2
  exit 1
fi
nohup mono "$here/SelnorixStandIn/bin/run/SelnorixStandIn.exe" "$here/SelnorixStandIn/data" "$out" >"$out/standin.log" 2>&1 &
echo $! >"$out/standin.pid"
for _ in $(seq 1 60); do
  if answers; then
    echo "stand-in running (pid $(cat "$out/standin.pid")), output in $out"
    exit 0
  fi
  sleep 1
done
echo "stand-in did not answer; see $out/standin.log" >&2
exit 1
