#!/usr/bin/env bash
# Makes this machine ready to run the program: the en_US.UTF-8 locale (US number and currency
# formats, and a locale the help viewer accepts), and CUPS with Debian's cups-pdf as the default
# printer "PDF" (a printed job lands as a PDF in ~/PDF).
set -eu
if ! locale -a 2>/dev/null | grep -qi '^en_US.utf8$'; then
	sed -i 's/^# *en_US.UTF-8 UTF-8/en_US.UTF-8 UTF-8/' /etc/locale.gen
	grep -q '^en_US.UTF-8 UTF-8' /etc/locale.gen || echo 'en_US.UTF-8 UTF-8' >> /etc/locale.gen
	locale-gen >/dev/null
fi
pgrep -x cupsd >/dev/null || cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
