#!/usr/bin/env bash
# Builds WebAppInstaller and starts it with the stand-ins from stubs/: the sample plug-in in
# Plugins, the sample website in the data folder, and an FTP server for that website.
set -e
cd "$(dirname "$0")"
dotnet build src -o build/app
dotnet build stubs/InstallerSample -o build/plugin
mkdir -p build/app/Plugins
cp build/plugin/InstallerSample.dll build/app/Plugins/
data="${XDG_CONFIG_HOME:-$HOME/.config}/Giggig/Web Dev"
mkdir -p "$data"
cp -r stubs/SampleSite "$data/"
ftp="${FTP_ROOT:-/tmp/webappinstaller-ftp}"
mkdir -p "$ftp/public_html"
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -w -d "$ftp" -u webdev -P webdev &
trap 'kill $!' EXIT
MONO_IOMAP=all mono build/app/WebAppInstaller.exe
