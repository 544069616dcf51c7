#!/usr/bin/env python3
"""Stand-in for the support site, which isn't reachable here.

Answers a GET for http://support.example/Requirements/XML/Requirements.xml on 127.0.0.1 at the
given port with the given requirements file (by default the shipped one), and 404 for anything
else. Start the program with http_proxy=http://127.0.0.1:PORT so that its request comes here.

    python3 stubs/support_server.py [PORT] [FILE]
"""
import http.server
import os
import sys

PATH = "/Requirements/XML/Requirements.xml"
URL = "http://support.example" + PATH
PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(
    os.path.dirname(os.path.abspath(__file__)), "..", "src", "Requirements", "XML", "Requirements.xml")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        # Through a proxy the request line holds the whole URL; asked directly, only the path.
        if self.path not in (URL, PATH):
            self.send_error(404)
            return
        with open(FILE, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


http.server.HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
