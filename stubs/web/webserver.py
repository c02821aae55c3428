#!/usr/bin/env python3
"""Stand-in for ZEN_Manager's download site (not a real web site).

It listens on 127.0.0.1 (default port 18080) and serves what frmOpzioni's update check and the
DownloadNewVersion window read through the `urlDownload` setting (http://127.0.0.1:18080/download/):
  GET /download/                             a page naming Setup_ZEN_Manager_v<version>
  GET /download/Setup_ZEN_Manager_v<v>.exe   that setup file (filler bytes, sent in pieces)
The version it offers is given at start (--offer) and can be changed while it runs:

    python3 stubs/web/webserver.py [--port 18080] [--offer 1.0.1.0]      start the site
    python3 stubs/web/webserver.py [--port 18080] --set 1.0.0.0          change the offered version
"""
import argparse
import http.server
import re
import time
import urllib.request

SETUP_SIZE = 256 * 1024
CHUNK = 16 * 1024


class Site(http.server.BaseHTTPRequestHandler):
    offer = "1.0.1.0"

    def send(self, code, body, ctype):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        for i in range(0, len(body), CHUNK):
            self.wfile.write(body[i:i + CHUNK])
            self.wfile.flush()
            if ctype == "application/octet-stream":
                time.sleep(0.05)

    def do_GET(self):
        path = self.path.split("?")[0]
        setup = "Setup_ZEN_Manager_v%s.exe" % Site.offer
        if path in ("/", "/download", "/download/"):
            page = ("<html><head><title>ZEN Manager - Download</title></head><body>\n"
                    "<h1>ZEN Manager</h1>\n<p><a href=\"%s\">%s</a></p>\n</body></html>\n" % (setup, setup))
            self.send(200, page.encode("utf-8"), "text/html; charset=utf-8")
        elif path == "/download/" + setup:
            self.send(200, bytes(i % 251 for i in range(SETUP_SIZE)), "application/octet-stream")
        else:
            self.send(404, b"Not found\n", "text/plain")

    def do_POST(self):
        m = re.fullmatch(r"/_offer/([0-9.]+)", self.path)
        if m:
            Site.offer = m.group(1)
            self.send(200, ("offering %s\n" % Site.offer).encode(), "text/plain")
        else:
            self.send(404, b"Not found\n", "text/plain")

    def log_message(self, fmt, *args):
        pass


def main():
    ap = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    ap.add_argument("--port", type=int, default=18080)
    ap.add_argument("--offer", default=Site.offer, help="version offered at start")
    ap.add_argument("--set", metavar="VERSION", help="tell the running site to offer VERSION, then exit")
    a = ap.parse_args()
    if a.set:
        req = urllib.request.Request("http://127.0.0.1:%d/_offer/%s" % (a.port, a.set), method="POST")
        print(urllib.request.urlopen(req, timeout=5).read().decode().strip())
        return
    Site.offer = a.offer
    server = http.server.ThreadingHTTPServer(("127.0.0.1", a.port), Site)
    print("download site on http://127.0.0.1:%d/download/ offering %s" % (a.port, Site.offer), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
