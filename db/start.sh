#!/usr/bin/env bash
# Installs MariaDB when absent, starts it when it is not running, creates database and user `hospital`, loads the schema.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mariadbd >/dev/null && [ ! -x /usr/sbin/mariadbd ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS hospital CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'hospital'@'localhost' IDENTIFIED BY 'hospital';
GRANT ALL ON hospital.* TO 'hospital'@'localhost';"
mariadb hospital < hospital.sql
