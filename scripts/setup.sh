#!/usr/bin/env bash
# Prepare a Debian 12 machine: packages, PostgreSQL 15 cluster, role/database einvoice, schema.
# Run as root. Safe to run again. SCHEMA=<file> overrides db/schema.sql.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd -P)"
SCHEMA="${SCHEMA:-$ROOT/db/schema.sql}"
PKGS="mono-devel mono-fastcgi-server4 nginx-light postgresql"

missing=0
for c in mono mcs fastcgi-mono-server4 nginx psql pg_ctlcluster; do
  command -v "$c" >/dev/null 2>&1 || missing=1
done
for p in $PKGS; do
  dpkg -s "$p" >/dev/null 2>&1 || missing=1
done
if [ "$missing" = 1 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update
  apt-get install -y $PKGS
fi

# PostgreSQL 15 cluster "main"
if ! pg_lsclusters -h | awk '$1=="15" && $2=="main"' | grep -q .; then
  pg_createcluster --locale C.UTF-8 15 main
fi
if ! pg_lsclusters -h | awk '$1=="15" && $2=="main" && $4=="online"' | grep -q .; then
  pg_ctlcluster 15 main start
fi
for _ in $(seq 1 30); do
  pg_isready -q -h 127.0.0.1 -p 5432 && break
  sleep 1
done
pg_isready -h 127.0.0.1 -p 5432

pg() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtAX "$@"; }

if [ -z "$(pg -c "SELECT 1 FROM pg_roles WHERE rolname='einvoice'")" ]; then
  pg -c "CREATE ROLE einvoice LOGIN PASSWORD 'einvoice'"
fi
if [ -z "$(pg -c "SELECT 1 FROM pg_database WHERE datname='einvoice'")" ]; then
  pg -c "CREATE DATABASE einvoice OWNER einvoice ENCODING 'UTF8' LC_COLLATE 'C.UTF-8' LC_CTYPE 'C.UTF-8' TEMPLATE template0"
fi

if [ -f "$SCHEMA" ]; then
  PGPASSWORD=einvoice PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -U einvoice -d einvoice -v ON_ERROR_STOP=1 -q -f "$SCHEMA"
  echo "setup: schema loaded from $SCHEMA"
else
  echo "setup: WARNING: $SCHEMA not found, no schema loaded" >&2
fi
echo "setup: done"
