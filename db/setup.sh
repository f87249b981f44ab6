#!/usr/bin/env bash
# Starts MariaDB on this machine and creates the two databases, their user and their tables
# where they are missing. Sourced by ./start and .ci/run.
set -e
here=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
mysqladmin ping >/dev/null 2>&1 || service mariadb start >/dev/null
for i in $(seq 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
mysql <<SQL
CREATE DATABASE IF NOT EXISTS PCSNPLICENSE;
CREATE DATABASE IF NOT EXISTS TELRONO_FARS;
CREATE USER IF NOT EXISTS 'licuser'@'localhost' IDENTIFIED BY 'licpass';
CREATE USER IF NOT EXISTS 'licuser'@'127.0.0.1' IDENTIFIED BY 'licpass';
GRANT ALL ON PCSNPLICENSE.* TO 'licuser'@'localhost';
GRANT ALL ON TELRONO_FARS.* TO 'licuser'@'localhost';
GRANT ALL ON PCSNPLICENSE.* TO 'licuser'@'127.0.0.1';
GRANT ALL ON TELRONO_FARS.* TO 'licuser'@'127.0.0.1';
SQL
mysql PCSNPLICENSE < "$here/PCSNPLICENSE.sql"
mysql TELRONO_FARS < "$here/TELRONO_FARS.sql"
