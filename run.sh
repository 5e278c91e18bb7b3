#!/usr/bin/env bash
# ./run.sh test: runs the tests on database nbooks_test. ./run.sh start: starts the program on database nbooks.
set -e
cd "$(dirname "$0")"
PKGS="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth cups printer-driver-cups-pdf postgresql x11-apps poppler-utils xdotool"
MISSING=$(for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$MISSING" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $MISSING
fi
export PATH="/usr/lib/postgresql/15/bin:$PATH"
PGDATA=/tmp/nbooks-pg
if ! pg_isready -q -h 127.0.0.1 -p 5433; then
    if [ ! -f $PGDATA/PG_VERSION ]; then
        mkdir -p $PGDATA && chown postgres $PGDATA
        (cd /tmp && runuser -u postgres -- initdb -A trust -U postgres -D $PGDATA >/dev/null)
    fi
    (cd /tmp && runuser -u postgres -- pg_ctl start -w -D $PGDATA -l $PGDATA/log -o "-p 5433 -c listen_addresses=127.0.0.1 -k /tmp")
fi
PSQL="psql -q -h 127.0.0.1 -p 5433 -U postgres"
lpstat -r | grep -q "is running" || cupsd
for i in {1..50}; do lpstat -r | grep -q "is running" && break; sleep 0.2; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
X=""; [ -n "$DISPLAY" ] || X="xvfb-run -a"
case "$1" in
test)
    $PSQL -c "DROP DATABASE IF EXISTS nbooks_test WITH (FORCE)" -c "CREATE DATABASE nbooks_test"
    export NBOOKS_DB="Host=127.0.0.1;Port=5433;Database=nbooks_test;Username=postgres"
    timeout -k 30 1800 $X dotnet test tests/NBooks.Tests.csproj --blame-hang-timeout 5m ;;
start)
    [ -n "$($PSQL -tAc "SELECT 1 FROM pg_database WHERE datname='nbooks'")" ] || $PSQL -c "CREATE DATABASE nbooks"
    dotnet build NBooks.csproj
    PATH="$PWD/stubs:$PATH" exec $X mono bin/Debug/net48/NBooks.exe ;;
*)
    echo "usage: $0 test|start" >&2; exit 2 ;;
esac
