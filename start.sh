#!/usr/bin/env bash
# Starts the label designer under Mono (under Xvfb where no display is set), with the stand-in
# PDF printer running. Build first with ./test.sh or `dotnet build LabelDesigner.slnx -c Release`.
# Mono's named mutexes do not reach across processes, so the single-instance rule of Program.cs
# is kept here by a lock file: a second start exits at once.
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/printer.sh start >/dev/null
exe=VeltaTor/bin/Release/net48/VeltaTor.exe
if [ -n "${DISPLAY:-}" ]; then
    exec flock -n /tmp/veltator.lock mono "$exe"
else
    exec flock -n /tmp/veltator.lock xvfb-run -a mono "$exe"
fi
