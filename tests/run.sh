#!/bin/sh
# Test of the job: Program.exe deletes Root/BelleTec.cer, keeps the other certificate and leaves no batch file.
cd "$(dirname "$0")/.."
t=$(mktemp -d); export TMPDIR=$t/tmp CERTSTORE=$t/store
mkdir -p $TMPDIR $CERTSTORE/Root && touch $CERTSTORE/Root/BelleTec.cer $CERTSTORE/Root/Other.cer
PATH="$PWD/stubs:$PATH" mono src/bin/Debug/net48/Program.exe
if [ ! -e $CERTSTORE/Root/BelleTec.cer ] && [ -e $CERTSTORE/Root/Other.cer ] && [ -z "$(ls -A $TMPDIR)" ]
then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
