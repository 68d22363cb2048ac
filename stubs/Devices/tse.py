#!/usr/bin/python3
"""Stand-in for the German fiscal TSE service that TSE.CreateDocument calls on localhost:7678.

POST /api/v1/transactions/createDocument answers a new document number (one more than the
documents kept so far) and its start time. PUT /api/v1/transactions/storeDocument keeps the body
as sent, in DIR/<n>.json where n is the next number (the program writes it with single quotes
and trailing commas, which Json.NET reads), and answers the number back. Every request is
logged on stderr.

usage: tse.py --dir DIR [--port 7678]
"""
import argparse
import json
import os
import threading
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ap = argparse.ArgumentParser()
ap.add_argument("--dir", required=True)
ap.add_argument("--port", type=int, default=7678)
args = ap.parse_args()
os.makedirs(args.dir, exist_ok=True)
lock = threading.Lock()


def kept():
    return len([f for f in os.listdir(args.dir) if f.endswith(".json")])


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, code, body):
        data = json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def do_POST(self):
        self.body()
        if self.path.split("?")[0] != "/api/v1/transactions/createDocument":
            return self.answer(404, {"errorDescription": "not found"})
        with lock:
            n = kept() + 1
        now = int(time.time())
        self.answer(200, {"fiscalDocumentNumber": str(n), "fiscalDocumentStartTime": now})

    def do_PUT(self):
        data = self.body()
        if self.path.split("?")[0] != "/api/v1/transactions/storeDocument":
            return self.answer(404, {"errorDescription": "not found"})
        with lock:
            n = kept() + 1
            with open(os.path.join(args.dir, "%d.json" % n), "wb") as f:
                f.write(data)
        self.answer(200, {"fiscalDocumentNumber": str(n)})


ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
