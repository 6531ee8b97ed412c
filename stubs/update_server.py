#!/usr/bin/env python3
"""Stand-in for the program's update server, http://imagecompressor.example, which can't be had here.

Serves current_version.txt with the build number given on the command line, and 404 for anything
else, on 127.0.0.1. The program reaches it through the standard http_proxy setting, so it takes
the absolute-form request line a client sends to a proxy as well as a plain path.

    python3 stubs/update_server.py PORT BUILD
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class UpdateHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        if urlsplit(self.path).path != "/current_version.txt":
            self.send_error(404)
            return
        body = sys.argv[2].encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), UpdateHandler).serve_forever()
