#!/usr/bin/env bash
# Starts the installer against the package server's stand-in: builds the installer and the
# mail client's stand-in, zips stubs/package/ with the client into stubs/server/, serves that
# folder on 127.0.0.1 with python3's http.server, and starts the installer under Mono from a
# copy in stubs/run/ whose two download addresses point at that server. The server stops when
# the installer exits.
set -euo pipefail
stubs="$(cd "$(dirname "$0")" && pwd)"
port="${PORT:-8765}"

dotnet build -nologo -v q -clp:ErrorsOnly "$stubs/../src/KuNoMail_WindowsClient_Installer.csproj"
dotnet build -nologo -v q -clp:ErrorsOnly "$stubs/KuNoMail_WindowsClient/KuNoMail_WindowsClient.csproj"

package="$(mktemp -d)"
cp -r "$stubs/package/." "$stubs/KuNoMail_WindowsClient/bin/Debug/net48/KuNoMail_WindowsClient.exe" "$package/"
rm -f "$stubs/server/installpackage.zip"
python3 -m zipfile -c "$stubs/server/installpackage.zip" "$package/."
rm -rf "$package"

mkdir -p "$stubs/run" "$HOME/Desktop"
cp -r "$stubs/../src/bin/Debug/net48/." "$stubs/run/"
sed -i "s|https://[^\"]*/|http://127.0.0.1:$port/|" "$stubs/run/KuNoMail_WindowsClient_Installer.exe.config"

python3 -m http.server "$port" --bind 127.0.0.1 --directory "$stubs/server" > /dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
until python3 -c "import urllib.request; urllib.request.urlopen('http://127.0.0.1:$port/installpackage.inf')" 2> /dev/null; do sleep 0.2; done

cd "$stubs/run"
mono KuNoMail_WindowsClient_Installer.exe
