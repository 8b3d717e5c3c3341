#!/usr/bin/env bash
# Builds everything and runs all tests (NUnit 2.6 under Xvfb), with what they need on 127.0.0.1:
# the stand-in of stubs/server.py (licence portal and EDI service, account edi:geheim), a real FTP
# server (pyftpdlib, account edi:geheim) and a real SMTP server (aiosmtpd, writing to a maildir).
# Ends with the line 'N passed, N failed'.
set -u
cd "$(dirname "$0")/.."
root=$PWD
xbuild /nologo /verbosity:minimal LanroTec.sln || exit 1
out=tests/bin/Debug
cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config "$out"/

work=$(mktemp -d)
mkdir -p "$work/ftp/edi" "$work/mail/tmp" "$work/mail/new" "$work/mail/cur"
pids=""
trap 'kill $pids 2>/dev/null; rm -rf "$work"' EXIT
python3 stubs/server.py 18080 edi:geheim & pids="$pids $!"
# Mono's FtpWebRequest asks SIZE without TYPE I first; the server starts each session in binary mode.
/usr/bin/python3 -c '
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer
class Handler(FTPHandler):
    def on_login(self, username):
        self._current_type = "i"
Handler.authorizer = DummyAuthorizer()
Handler.authorizer.add_user("edi", "geheim", sys.argv[1], perm="elradfmw")
FTPServer(("127.0.0.1", 18021), Handler).serve_forever()' "$work/ftp" >"$work/ftp.log" 2>&1 & pids="$pids $!"
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:18025 -c aiosmtpd.handlers.Mailbox "$work/mail" & pids="$pids $!"
for port in 18080 18021 18025; do
  for i in $(seq 50); do (echo >/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done

export MONO_IOMAP=all MONO_REGISTRY_PATH="$root/stubs/registry" http_proxy=http://127.0.0.1:18080 no_proxy=127.0.0.1,localhost
export LANROTEC_FTP=127.0.0.1:18021 LANROTEC_SMTP_PORT=18025 LANROTEC_MAIL="$work/mail"
cd "$out"
xvfb-run -a mono nunit-console.exe LanroTecTests.dll -nologo | tee "$work/result.txt"
line=$(grep -m1 '^Tests run:' "$work/result.txt")
run=$(echo "$line" | sed -E 's/^Tests run: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failures=$(echo "$line" | sed -E 's/.*Failures: ([0-9]+).*/\1/')
failed=$(( ${errors:-0} + ${failures:-0} ))
echo "$(( ${run:-0} - failed )) passed, $failed failed"
[ -n "$line" ] && [ "$failed" -eq 0 ]
