#!/usr/bin/env bash
# Builds, starts the DSWS stand-in server on 127.0.0.1:8731 (the baseServiceUrl of example/App.config)
# with its data file, runs the example with the arguments given, and stops the server.
# Usage: bash example/run.sh <user> <password> [<SSO system> [<key>=<value> ...]]
set -e
cd "$(dirname "$0")/.."
build=$(dotnet build Security.slnx -nologo 2>&1) || { echo "$build" >&2; exit 1; }
mono stubs/DswsServer/bin/Debug/net48/DswsServer.exe http://127.0.0.1:8731/ stubs/DswsServer/users.xml >&2 &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
mono example/bin/Debug/net48/Example.exe "$@"
