#!/usr/bin/env bash
# Stand-in for a real printer: starts a local CUPS server with one queue, PDF, on the cups-pdf
# backend, and makes it the default printer, so that what the program prints lands as a PDF file
# in $LABEL_PDF_OUT (default /tmp/label-pdf). Needs Debian's cups, printer-driver-cups-pdf and
# poppler-utils. `stubs/printer.sh start` starts it (once), `stubs/printer.sh stop` stops it.
set -eu
OUT="${LABEL_PDF_OUT:-/tmp/label-pdf}"
PIDFILE=/tmp/label-cupsd.pid
case "${1:-start}" in
start)
    mkdir -p "$OUT"
    chmod 1777 "$OUT"
    sed -i "s|^Out .*|Out $OUT|" /etc/cups/cups-pdf.conf
    if ! lpstat -r 2>/dev/null | grep -q "is running"; then
        /usr/sbin/cupsd -f >/dev/null 2>&1 &
        echo $! > "$PIDFILE"
        for _ in $(seq 1 50); do
            lpstat -r 2>/dev/null | grep -q "is running" && break
            sleep 0.2
        done
    fi
    lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
    lpadmin -d PDF
    echo "printer PDF ready, output in $OUT"
    ;;
stop)
    [ -f "$PIDFILE" ] && kill "$(cat "$PIDFILE")" 2>/dev/null || true
    rm -f "$PIDFILE"
    ;;
esac
