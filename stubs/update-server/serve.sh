#!/bin/sh
# Stands in for the vendor's update server, which the program's update check asks for
# http://vendor.example/currVersion/version.txt: serves this folder (currVersion/version.txt
# holds the current version) over HTTP on port ${1:-80}. Map vendor.example to this machine:
#   echo '127.0.0.1 vendor.example' >> /etc/hosts
cd "$(dirname "$0")" && exec python3 -m http.server "${1:-80}"
