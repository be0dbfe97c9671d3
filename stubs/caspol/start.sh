#!/usr/bin/env bash
# Starts a built program (DeletePermission.exe or SetPermission.exe) with mono in its own folder,
# after laying the caspol stand-in out there under the Windows path the program calls, with the
# Windows folder (windir) set to c:\windows.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$(dirname "$1")"
dir='c:/windows/microsoft.net/framework/v2.0.50727'
mkdir -p "$dir"
install -m 755 "$here/bin/Debug/net48/caspol.exe" "$dir/caspol.exe"
ln -sf "$dir/caspol.exe" 'c:\windows\microsoft.net\framework\v2.0.50727\caspol.exe'
export windir='c:\windows'
exec mono "$(basename "$1")" "${@:2}"
