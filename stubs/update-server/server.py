#!/usr/bin/env python3
"""Stand-in for the program's update server, on this machine.

Answers the two requests of BriveVik.UpdateSearch, also when they come through a proxy
(an absolute URL in the request line):
  GET /downloads/apps/version.php?app=NAME&version=X.Y.Z&id=ID
      -> the highest N.N.N among the files NAME_N_N_N_Install.exe of the folder, or nothing
  GET /downloads/apps/FILE -> that file of the folder, or 404

usage: server.py PORT FOLDER   (listens on 127.0.0.1:PORT; logs each request)
"""
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

PREFIX = "/downloads/apps/"


def newest_version(folder, app):
    pattern = re.compile(re.escape(app) + r"_(\d+)_(\d+)_(\d+)_Install\.exe$")
    found = [tuple(int(n) for n in m.groups())
             for m in map(pattern.match, os.listdir(folder)) if m]
    return ".".join(map(str, max(found))) if found else ""


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        name = unquote(url.path[len(PREFIX):]) if url.path.startswith(PREFIX) else ""
        if name == "version.php":
            app = parse_qs(url.query).get("app", [""])[0]
            self.answer(200, newest_version(self.server.folder, app).encode())
        elif name and "/" not in name and os.path.isfile(os.path.join(self.server.folder, name)):
            with open(os.path.join(self.server.folder, name), "rb") as f:
                self.answer(200, f.read(), "application/octet-stream")
        else:
            self.answer(404, b"")

    def answer(self, code, body, kind="text/plain"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, fmt, *args):
        print("%s %s" % (self.log_date_time_string(), fmt % args), flush=True)


def main():
    port, folder = int(sys.argv[1]), sys.argv[2]
    server = HTTPServer(("127.0.0.1", port), Handler)
    server.folder = folder
    print("update server on 127.0.0.1:%d, folder %s" % (port, folder), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
