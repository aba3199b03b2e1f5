#!/usr/bin/env bash
# Stand-in for the Windows registry keys that every Windows already has and that RightMenu opens
# with OpenSubKey: HKEY_CLASSES_ROOT\*\shell and
# HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\CommandStore\shell.
# Mono's own Microsoft.Win32.Registry keeps keys as folders under MONO_REGISTRY_PATH; this script
# creates the two keys there (keeping a MONO_REGISTRY_PATH the caller has set, else
# ~/.mono/registry) and then runs the command it is given, e.g.
#   bash stubs/windows-registry.sh mono src/bin/Debug/net48/RightMenu.exe
set -e
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$HOME/.mono/registry}"
mkdir -p "$MONO_REGISTRY_PATH/ClassesRoot/*/shell" \
  "$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion/explorer/commandstore/shell"
exec "$@"
