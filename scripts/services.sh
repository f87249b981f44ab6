# Starts what LICENSE_DETAIL needs on this machine: MariaDB with the databases PCSNPLICENSE and
# TELRONO_FARS (and PCSNPLICENSE_TEST and TELRONO_FARS_TEST for the tests), their user and their
# tables (created where missing), the SQL Server stand-in from stubs/ in front of PCSNPLICENSE, and
# Xvfb where there is no display.
# Sourced by ./start and ./test; stop_services stops what it started.
root=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
for db in PCSNPLICENSE TELRONO_FARS PCSNPLICENSE_TEST TELRONO_FARS_TEST; do
    mysql <<SQL
CREATE DATABASE IF NOT EXISTS $db;
CREATE USER IF NOT EXISTS 'licuser'@'localhost' IDENTIFIED BY 'licpass';
CREATE USER IF NOT EXISTS 'licuser'@'127.0.0.1' IDENTIFIED BY 'licpass';
GRANT ALL ON $db.* TO 'licuser'@'localhost';
GRANT ALL ON $db.* TO 'licuser'@'127.0.0.1';
SQL
    mysql $db < "$root/db/${db%_TEST}.sql"
done

dotnet build "$root/stubs/TdsStub" -c Release -v q -nologo "-clp:ErrorsOnly;NoSummary"
STUB_PID=
if ! (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    dotnet "$root/stubs/TdsStub/bin/Release/net10.0/TdsStub.dll" >/tmp/tdsstub.log 2>&1 &
    STUB_PID=$!
fi
for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done

XVFB_PID=
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
    XVFB_PID=$!
    export DISPLAY=:99
    sleep 1
fi

stop_services() {
    kill $STUB_PID $XVFB_PID 2>/dev/null || true
}
