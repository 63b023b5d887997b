#!/usr/bin/env bash
# Starts the label designer under Mono (under Xvfb where no display is set), with the stand-in
# PDF printer running. Build first with ./test.sh or `dotnet build LabelDesigner.slnx -c Release`.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/printer.sh start >/dev/null
exe=002_VeltaTor/bin/Release/net48/VeltaTor.exe
if [ -n "${DISPLAY:-}" ]; then
    exec mono "$exe"
else
    exec xvfb-run -a mono "$exe"
fi
