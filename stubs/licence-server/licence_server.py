#!/usr/bin/env python3
"""Stand-in for the maker's licence service (a sign-in/licence server that is not rebuilt).

It listens on 127.0.0.1 (--port, default 8060; 0 picks a free port, and the first line printed is
"listening on 127.0.0.1:<port>") and REFUSES every request:
register and unregister alike get {"accepted": false, "message": ...}. It issues no keys and
never accepts one, so the program's licence check stays in force.
"""
import argparse
import json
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
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8060)
    server = HTTPServer(("127.0.0.1", p.parse_args().port), Refuse)
    print("listening on 127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()
