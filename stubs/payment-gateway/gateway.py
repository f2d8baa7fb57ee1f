#!/usr/bin/env python3
"""Stand-in for the UPI payment gateways the till calls (SellEntry.Payment.cs, SellEntry.Upi*.cs), on one loopback
HTTP server:
  - the local gateway API: /qr, /invoicestatus, /pgstatus (the till calls http://localhost:8052);
  - the PG API under the payment row's apiurl: PG_generateQR, PG_statuscheck;
  - the kiosk API under the payment row's kioskapi: initpayment, statuscheck/usertxid.
Point apiurl at http://127.0.0.1:8052/pg/ and kioskapi at http://127.0.0.1:8052/kiosk/.
It keeps every order it issued a QR or payment link for; an order stays unpaid until
  GET /control/mark?order=<id>&status=paid|failed[&name=..&vpa=..&mobile=..&email=..&rrn=..]
marks it. GET /control/orders lists the orders. The PG API checks api_key against --api-key
and the kiosk API checks apikey against --kiosk-key.
Usage: python3 gateway.py [--port 8052] [--vpa shop@upi] [--api-key K] [--kiosk-key K]
"""
import argparse
import json
import threading
import time
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs, quote

orders = {}
lock = threading.Lock()
args = None


def upi_link(order_id, amount):
    return "upi://pay?pa=%s&pn=%s&am=%s&tr=%s&cu=INR" % (args.vpa, quote(args.payee), amount, order_id)


def issue(order_id, amount, kind):
    with lock:
        orders[order_id] = {"order": order_id, "amount": amount, "kind": kind, "status": "pending",
                            "qr": upi_link(order_id, amount), "name": "", "vpa": "", "mobile": "",
                            "email": "", "rrn": "", "date": ""}
        return dict(orders[order_id])


def find(order_id):
    with lock:
        o = orders.get(order_id)
        return dict(o) if o else None


class Handler(BaseHTTPRequestHandler):
    def log_message(self, fmt, *a):
        pass

    def reply(self, obj, code=200):
        body = json.dumps(obj).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        u = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(u.query, keep_blank_values=True).items()}
        path = u.path.rstrip("/")
        name = path.rsplit("/", 1)[-1]
        if path == "/control/mark":
            return self.mark(q)
        if path == "/control/orders":
            with lock:
                return self.reply(list(orders.values()))
        if path == "/qr":
            o = issue(q.get("invoiceid", ""), q.get("amount", ""), "local")
            return self.reply({"ResponseMsg": "success", "QrString": o["qr"]})
        if path in ("/invoicestatus", "/pgstatus"):
            return self.local_status(find(q.get("invoiceid", q.get("txid", ""))))
        if name == "PG_generateQR":
            if q.get("api_key") != args.api_key:
                return self.reply({"status": False, "message": "Invalid api_key"})
            o = issue(q.get("order_id", ""), q.get("amount", ""), "pg")
            return self.reply({"status": True, "message": "QR generated",
                               "transaction_data": json.dumps({"order_id": o["order"], "upi_intent": o["qr"]})})
        if name == "PG_statuscheck":
            if q.get("api_key") != args.api_key:
                return self.reply({"status": False, "message": "Invalid api_key"})
            return self.pg_status(find(q.get("order_id", "")))
        if name == "initpayment":
            if q.get("apikey") != args.kiosk_key:
                return self.reply({"isresponse": "false", "message": "Invalid apikey", "data": "{}"})
            o = issue(q.get("usertxid", ""), q.get("amount", ""), "kiosk")
            return self.reply({"isresponse": "true", "message": "Payment initiated",
                               "data": json.dumps({"usertxid": o["order"], "upilink": o["qr"]})})
        if path.endswith("statuscheck/usertxid"):
            if q.get("apikey") != args.kiosk_key:
                return self.reply({"isresponse": "false", "message": "Invalid apikey"})
            return self.kiosk_status(find(q.get("txid", "")))
        self.reply({"error": "unknown path " + u.path}, 404)

    def mark(self, q):
        status = q.get("status", "")
        if status not in ("paid", "failed"):
            return self.reply({"error": "status must be paid or failed"}, 400)
        with lock:
            o = orders.get(q.get("order", ""))
            if o is None:
                return self.reply({"error": "unknown order"}, 404)
            o["status"] = status
            o["rrn"] = q.get("rrn", str(int(time.time() * 1000))[-12:])
            for k in ("name", "vpa", "mobile", "email"):
                o[k] = q.get(k, "")
            o["date"] = time.strftime("%Y-%m-%d %H:%M:%S")
            return self.reply(dict(o))

    def local_status(self, o):
        if o is None:
            return self.reply({"ResponseMsg": "failed", "error": "unknown invoiceid"}, 404)
        msg = {"pending": "pending", "paid": "success", "failed": "failed"}[o["status"]]
        self.reply({"ResponseMsg": msg, "BankRRN": o["rrn"], "OrderId": o["order"], "PayerMobileNumber": o["mobile"],
                    "PayerVPA": o["vpa"], "PayerName": o["name"], "PayerEmail": o["email"],
                    "TransactionComDate": o["date"], "Amount": o["amount"]})

    def pg_status(self, o):
        if o is None:
            return self.reply({"status": False, "message": "unknown order_id"}, 404)
        st = {"pending": "pending", "paid": "success", "failed": "failed"}[o["status"]]
        self.reply({"status": True, "message": "ok", "transaction_data": json.dumps({
            "transaction_status": st, "bank_ref_id": o["rrn"], "order_id": o["order"], "customer_mobile": o["mobile"],
            "customer_vpa": o["vpa"], "customer_name": o["name"], "amount": o["amount"], "payment_date": o["date"]})})

    def kiosk_status(self, o):
        if o is None:
            return self.reply({"isresponse": "false", "message": "unknown txid", "data": json.dumps({"txnstatus": "fail"})}, 404)
        st = {"pending": "pending", "paid": "success", "failed": "fail"}[o["status"]]
        self.reply({"isresponse": "true", "amount": o["amount"], "data": json.dumps({
            "txnstatus": st, "bankrrn": o["rrn"], "transactionid": o["order"], "payermobilenumber": o["mobile"],
            "payervpa": o["vpa"], "payername": o["name"], "createddate": o["date"]})})


def main():
    global args
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=8052)
    p.add_argument("--vpa", default="shop@upi")
    p.add_argument("--payee", default="Shop")
    p.add_argument("--api-key", default="key")
    p.add_argument("--kiosk-key", default="key")
    args = p.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("listening on 127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
