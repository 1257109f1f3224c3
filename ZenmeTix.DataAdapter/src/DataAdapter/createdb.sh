#!/usr/bin/env bash
# Creates a fresh Firebird database from Schema.sql beside this script, through the embedded engine.
# Usage: createdb.sh <database file>
set -e
db=$(realpath -m "$1")
mkdir -p "$(dirname "$db")"
{ echo "CREATE DATABASE '$db' USER 'SYSDBA' DEFAULT CHARACTER SET UTF8;"; cat "$(dirname "$0")/Schema.sql"; } | isql-fb -q -b -user SYSDBA
