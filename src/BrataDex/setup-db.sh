#!/usr/bin/env bash
# Starts MariaDB, creates the database bratadex and its user bratadex (no password, as pos.ini
# has no password key) if they are missing, and loads schema.sql.
set -e
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS bratadex;
    CREATE USER IF NOT EXISTS 'bratadex'@'localhost';
    GRANT ALL ON bratadex.* TO 'bratadex'@'localhost';"
mariadb bratadex < "$(dirname "$0")/schema.sql"
