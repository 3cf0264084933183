#!/usr/bin/env bash
# Stand-in for the receipt and kitchen printers, written for this project: CUPS queues that
# write each job as a PDF (cups-pdf). Sets up "Receipt" (default) and "Kitchen"; safe to rerun.
# Prints the folder that holds the default queue's PDFs ($CUPS_PDF_OUT/<queue>, default /var/spool/cups-pdf).
# Under Mono (libgdiplus 6.1) PrintDocument.Print() needs no X display and returns in well under a
# second; the PDF appears a moment later. libgdiplus places text in points whatever the page unit,
# so the program's and the SDK's print handlers draw in points under Mono (pdftotext reads the text;
# pango's "ff" ligature comes out as \001).
set -e
OUT=${CUPS_PDF_OUT:-/var/spool/cups-pdf}
if ! command -v cupsd >/dev/null || [ ! -x /usr/lib/cups/backend/cups-pdf ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null
fi
running() { [ "$(lpstat -r 2>/dev/null)" = "scheduler is running" ]; }
if ! running; then
    mkdir -p /run/cups /var/log/cups /var/spool/cups/tmp
    cupsd
    for i in $(seq 50); do running && break; sleep 0.2; done
fi
for q in Receipt Kitchen; do
    mkdir -p "$OUT/$q"
    chmod 1777 "$OUT/$q"
    # cups-pdf reads cups-pdf-<queue>.conf for a device URI cups-pdf:/<queue>.
    printf 'Out %s\nAnonDirName %s\nLabel 0\nUserUMask 0000\n' "$OUT/$q" "$OUT/$q" > "/etc/cups/cups-pdf-$q.conf"
    if ! lpstat -v "$q" >/dev/null 2>&1; then
        lpadmin -p "$q" -E -v "cups-pdf:/$q" -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>&1 | grep -v "drivers are deprecated" >&2 || true
    fi
    cupsenable "$q"
    cupsaccept "$q"
done
lpadmin -d Receipt
echo "$OUT/Receipt"
