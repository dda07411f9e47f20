#!/bin/bash
# Installs what building, running and testing need on a machine that has only the .NET SDK:
# Mono (with Windows Forms and SqlClient), Xvfb for the window, and the regasm stand-in in
# Mono's runtime directory, where RegAsmApp looks for regasm.exe.
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends mono-devel xvfb xauth
dotnet build stubs/regasm -nologo -v q
install -m 755 stubs/regasm/bin/Debug/net48/regasm.exe /usr/lib/mono/4.5/regasm.exe
