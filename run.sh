#!/usr/bin/env bash
# bash run.sh test: builds, starts a fresh MariaDB and Xvfb on :99, runs the tests.
# bash run.sh start: builds, starts a fresh MariaDB (and Xvfb when there is no display), then the host
# program with the board page.
set -euo pipefail
cd "$(dirname "$0")"
setting() { echo "${!1:-$(grep "^$1=" stubs/Host/host.settings | cut -d= -f2)}"; }

dotnet build tests/Tests.csproj -v q -nologo

db=$(realpath -m "$(setting DbFolder)")
[ -f "$db/pid" ] && kill "$(cat "$db/pid")" 2>/dev/null && sleep 2
rm -rf "$db" "$(setting FilesFolder)"
mkdir -p "$db"
mariadb-install-db --datadir="$db/data" --user=root --auth-root-authentication-method=normal >"$db/install.log" 2>&1
mariadbd --no-defaults --datadir="$db/data" --socket="$db/sock" --port="$(setting DbPort)" --bind-address=127.0.0.1 \
  --pid-file="$db/pid" --log-error="$db/error.log" --user=root >/dev/null 2>&1 &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
until grep -q "ready for connections" "$db/error.log" 2>/dev/null; do sleep 0.5; done
sql() { mariadb --socket="$db/sock" -u root "$@"; }
sql -e "CREATE DATABASE $(setting DbName) CHARACTER SET utf8mb4"
cat stubs/host.sql sql/board.sql | sql "$(setting DbName)"

if [ -z "${DISPLAY:-}" ] || [ "${1:-}" != start ]; then
  Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 & export DISPLAY=:99; sleep 1
fi
if [ "${1:-}" = start ]; then
  mono stubs/Host/bin/Debug/net48/Host.exe
else
  packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: //')
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -parallel none
fi
