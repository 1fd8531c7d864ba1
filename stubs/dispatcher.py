#!/usr/bin/env python3
"""Stand-in for the machine's dispensing service (a device's Python service that cannot be had here).

Usage: python3 stubs/dispatcher.py CREDIT [PORT]   (port 5000 by default, on 127.0.0.1)
GET /Dispacher?Carril=1,1&Precio=1.5 releases the lane while the price fits in the credit left,
and lowers the credit; GET /Finish ends the purchase. Answers are JSON {"Status", "Mensaje"}.
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

credit = float(sys.argv[1])


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        global credit
        url = urlparse(self.path)
        query = parse_qs(url.query)
        if url.path == "/Dispacher":
            price = float(query["Precio"][0])
            lane = query["Carril"][0].replace(",", "")
            if price <= credit:
                credit -= price
                answer = {"Status": "OK", "Mensaje": "Carril %s liberado" % lane}
            else:
                answer = {"Status": "KO", "Mensaje": "Pago rechazado:Credito insuficiente (%.2f)" % credit}
        elif url.path == "/Finish":
            answer = {"Status": "OK", "Mensaje": "Compra finalizada"}
        else:
            self.send_error(404)
            return
        body = json.dumps(answer).encode("utf-8")
        self.send_response(200)
        # HTTP/1.0 and no Content-Length: the body ends when the connection closes, so Mono's
        # HttpWebRequest frees the connection once the body is read, without a Close.
        self.send_header("Content-Type", "application/json")
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 5000), Handler).serve_forever()
