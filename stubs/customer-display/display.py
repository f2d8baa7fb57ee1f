#!/usr/bin/env python3
"""Stand-in for the customer display (the "tray") the till sends each change of the bill to
(SellEntry: SubmitBill, singleitem, displaywelcomemessage, displaytotalscreen, displayqrcode,
displayqrcode*status, print). It answers every GET and POST with {"status":"ok"} and keeps each
request: method, path, query and JSON body.
  GET /_requests  lists the kept requests as JSON;  GET /_clear  forgets them.
Usage: python3 display.py [--port 8070]   (--port 0 picks a free port; the first line printed
is "listening on 127.0.0.1:<port>"). Point Display Setting's URL at http://127.0.0.1:<port>/
"""
import argparse
import json
import threading
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

requests = []
lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def log_message(self, fmt, *a):
        pass

    def reply(self, obj):
        body = json.dumps(obj).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def handle_any(self):
        u = urlparse(self.path)
        if u.path == "/_requests":
            with lock:
                return self.reply(list(requests))
        if u.path == "/_clear":
            with lock:
                requests.clear()
            return self.reply({"status": "ok"})
        n = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(n).decode("utf-8") if n else ""
        try:
            body = json.loads(raw) if raw else None
        except ValueError:
            body = raw
        entry = {"method": self.command, "path": u.path.lstrip("/"),
                 "query": {k: v[0] for k, v in parse_qs(u.query, keep_blank_values=True).items()},
                 "body": body}
        with lock:
            requests.append(entry)
        self.reply({"status": "ok"})

    do_GET = handle_any
    do_POST = handle_any


def main():
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8070)
    a = p.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", a.port), Handler)
    print("listening on 127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
