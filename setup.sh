#!/bin/bash
# Installs what the build and the tests need (run as root): Mono with libgdiplus, Xvfb, and a
# CUPS PDF printer so that printing works; printed pages land in /var/spool/cups-pdf/out as PDF.
set -e
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel libgdiplus xvfb cups printer-driver-cups-pdf poppler-utils
sed -i 's|^#\?Out .*|Out /var/spool/cups-pdf/out|' /etc/cups/cups-pdf.conf
mkdir -p /var/spool/cups-pdf/out && chmod 1777 /var/spool/cups-pdf/out
lpstat -r | grep -q "not running" && /usr/sbin/cupsd && sleep 2
lpstat -p PDF >/dev/null 2>&1 || { lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -o PageSize=A4; lpadmin -d PDF; }
