#!/usr/bin/env bash
# Builds ZenmeTix into out/, creates its database from the schema when it is missing, puts the
# Firebird client link (fbclient.dll) in the working directory and the updater stand-in beside the program, and starts it under Mono.
set -e
cd "$(dirname "$0")"
dotnet build ZenmeTix.Presentation -o out -v q -nologo
cd out
ln -sf /usr/lib/*/libfbclient.so.2 fbclient.dll
[ -f Data/ZENMETIX.FDB ] || bash createdb.sh Data/ZENMETIX.FDB
MONO_IOMAP=all exec mono ZenmeTix.exe "$@"
