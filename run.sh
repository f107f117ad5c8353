#!/usr/bin/env bash
# Starts the program: builds, creates the SQLite database from schema.sql when it is missing,
# starts the SMTP stand-in and runs the program under Mono.
set -e
cd "$(dirname "$0")"
dotnet build Cyvitec.sln -nologo -v q
out=src/bin/Debug/net48
[ -f "$out/Cyvitec.db" ] || sqlite3 "$out/Cyvitec.db" < src/Database/schema.sql
mono stubs/SmtpStub/bin/Debug/net48/SmtpStub.exe 2525 mail &
smtp=$!
trap 'kill $smtp' EXIT
MONO_IOMAP=all mono "$out/Cyvitec.exe"
