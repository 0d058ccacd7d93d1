#!/usr/bin/env bash
# Stop the nginx and fastcgi-mono-server4 started by scripts/start.sh.
set -euo pipefail

RUN=/tmp/einvoice-host

stop_pid() { # name pidfile
  local pid
  [ -f "$2" ] || return 0
  pid="$(cat "$2")"
  if [ -n "$pid" ] && kill -0 "$pid" 2>/dev/null; then
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null || true
    echo "stop: $1 (pid $pid) stopped"
  fi
  rm -f "$2"
}

stop_pid nginx "$RUN/nginx/logs/nginx.pid"
stop_pid fastcgi-mono-server4 "$RUN/fastcgi.pid"
