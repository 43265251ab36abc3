#!/usr/bin/env python3
"""Stand-in for the vendor's update page (which can't be had here).

A small HTTP server on loopback only. It answers GET of any address whose path ends in
/updates.html (also when asked as a proxy, with the whole address in the request line) with the
page file as it is, read anew on every request; anything else gets 404.

  python3 stubs/update_server.py [PORT] [PAGE_FILE]     (defaults: 8765, stubs/updates.html)

The program's fixed address reaches it through  http_proxy=http://127.0.0.1:PORT
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
PAGE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "updates.html")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = None
        if urlsplit(self.path).path.endswith("/updates.html"):
            try:
                with open(PAGE, "rb") as f:
                    body = f.read()
            except OSError:
                pass
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
