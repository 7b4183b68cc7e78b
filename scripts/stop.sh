#!/usr/bin/env bash
# Stops what scripts/start.sh started, by the pids it kept in build/run.
cd "$(dirname "$0")/.."
for f in build/run/nginx.pid build/run/fastcgi.pid build/run/postgresql.pid; do
   if [ -s "$f" ]; then
      pid=$(head -1 "$f")
      if [ "$f" = build/run/postgresql.pid ]; then kill -INT "$pid" 2>/dev/null; else kill "$pid" 2>/dev/null; fi
      while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
   fi
   rm -f "$f"
done
