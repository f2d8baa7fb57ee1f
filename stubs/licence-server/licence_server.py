#!/usr/bin/env python3
"""Stand-in for the maker's licence service (a sign-in/licence server that is not rebuilt).

It listens on 127.0.0.1 (port from the first argument, default 8060) and REFUSES every request:
register and unregister alike get {"accepted": false, "message": ...}. It issues no keys and
never accepts one, so the program's licence check stays in force.
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        body = json.dumps({"accepted": False, "message": "Licence not accepted"}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8060
    HTTPServer(("127.0.0.1", port), Refuse).serve_forever()
