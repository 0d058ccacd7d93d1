#!/usr/bin/env bash
# Start the local host: database (via setup.sh), fastcgi-mono-server4 on 127.0.0.1:9000, nginx on 127.0.0.1:8080.
# Logs: /tmp/einvoice-host/fastcgi.log (mono), /tmp/einvoice-host/nginx/logs/ (nginx). Stop with scripts/stop.sh.
set -euo pipefail

DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd -P)"
ROOT="$(cd "$DIR/.." && pwd -P)"
RUN=/tmp/einvoice-host
PREFIX="$RUN/nginx"

bash "$DIR/setup.sh"
bash "$DIR/stop.sh"
dotnet build "$ROOT/sobreeefacturaelectronicamanualwc.csproj" -nologo -v q

mkdir -p "$PREFIX/logs" "$PREFIX/tmp"
ln -sfn "$ROOT" "$PREFIX/app"

MONO_IOMAP=all nohup fastcgi-mono-server4 \
  "/applications=/:$ROOT" /socket=tcp:127.0.0.1:9000 \
  "/logfile=$RUN/fastcgi.log" /loglevels=Standard /printlog=true \
  >"$RUN/fastcgi.out" 2>&1 </dev/null &
echo $! >"$RUN/fastcgi.pid"

nginx -e "$PREFIX/logs/error.log" -c "$DIR/nginx.conf" -p "$PREFIX/"

# wait until mono answers through nginx (502/504 = backend not ready yet)
code=000
for _ in $(seq 1 60); do
  code="$(curl -s -o /dev/null -m 30 -w '%{http_code}' http://127.0.0.1:8080/ || true)"
  case "$code" in 000|502|503|504) sleep 1 ;; *) break ;; esac
  kill -0 "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || { echo "start: mono server died, see $RUN/fastcgi.out" >&2; exit 1; }
done
case "$code" in
  000|502|503|504) echo "start: no answer from the host (last status $code), see $RUN/fastcgi.out" >&2; exit 1 ;;
esac

echo "Open http://127.0.0.1:8080/sobreeefacturaelectronicamanualwc.aspx?1,10"
