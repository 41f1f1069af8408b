#!/bin/sh
# Stand-in for the Windows registry key that OpenNiCool reads and restores (IE's click sound,
# HKEY_CURRENT_USER\AppEvents\Schemes\Apps\Explorer\Navigating\.current), which every Windows has
# and Mono's registry (~/.mono/registry) lacks: creates it, with Windows' default value, where it is missing.
key="$HOME/.mono/registry/CurrentUser/appevents/schemes/apps/explorer/navigating/.current"
[ -f "$key/values.xml" ] && exit 0
mkdir -p "$key"
cat > "$key/values.xml" <<'XML'
<values>
<value name=""
type="string">C:\Windows\media\Windows Navigation Start.wav</value>
</values>
XML
