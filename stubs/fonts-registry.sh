#!/bin/sh
# Stands in for Windows' font registry and font folder, which the burn-in font picker reads:
# fills Mono's HKLM\Software\Microsoft\Windows NT\CurrentVersion\Fonts (the registry files under
# /etc/mono/registry, or $MONO_REGISTRY_PATH) with one value "<family>[ <style>] (TrueType)" =
# "<file>" per TrueType font of this machine, and links each file into /Windows/Fonts, the folder
# the program hands ffmpeg. Run as root, once, after the fonts are installed.
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/windows nt/currentversion/fonts"
mkdir -p "$key" /Windows/Fonts
fc-list -f '%{file}\t%{family[0]}\t%{style[0]}\n' :fontformat=TrueType | sed 's/&/\&amp;/g; s/</\&lt;/g; s/"/\&quot;/g' |
  awk -F'\t' 'BEGIN { print "<values>" } END { print "</values>" }
    { f = $1; sub(/.*\//, "", f); name = $2 ($3 ~ /^(Regular|Book|Roman|Normal)$/ ? "" : " " $3) " (TrueType)"
      if (!(name in seen)) { seen[name]; printf "<value name=\"%s\"\ntype=\"string\">%s</value>\n", name, f } }' > "$key/values.xml"
fc-list -f '%{file}\n' :fontformat=TrueType | while read -r f; do ln -sf "$f" "/Windows/Fonts/${f##*/}"; done
