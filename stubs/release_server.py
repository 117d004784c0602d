#!/usr/bin/env python3
"""Stand-in for the browser release server that the program reads through its "releases" setting.

Serves a folder laid out like the release tree (see make_release_tree.py) under the URL path
/pub/firefox/releases/ on 127.0.0.1. Files answer GET and HEAD with Content-Length, and are
sent in paced chunks; a folder answers with an HTML listing whose links are quoted absolute
hrefs to its entries.

Usage: release_server.py PORT FOLDER
"""
import html
import io
import os
import sys
import time
import urllib.parse
from functools import partial
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer

PREFIX = "/pub/firefox/releases/"


class Handler(SimpleHTTPRequestHandler):
    def send_head(self):
        if not urllib.parse.urlsplit(self.path).path.startswith(PREFIX):
            self.send_error(404)
            return None
        return super().send_head()

    def translate_path(self, path):
        return super().translate_path("/" + urllib.parse.urlsplit(path).path[len(PREFIX):])

    def copyfile(self, source, outputfile):
        # Paced, as over a real network, so that a download shows progress and can be cancelled.
        for chunk in iter(lambda: source.read(64 * 1024), b""):
            outputfile.write(chunk)
            time.sleep(0.05)

    def list_directory(self, path):
        base = urllib.parse.urlsplit(self.path).path
        links = "".join('<a href="%s%s%s">%s</a><br>\n' % (
            base, urllib.parse.quote(name), "/" if os.path.isdir(os.path.join(path, name)) else "",
            html.escape(name)) for name in sorted(os.listdir(path)))
        body = ("<html><body>\n" + links + "</body></html>\n").encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        return io.BytesIO(body)


if __name__ == "__main__":
    port, folder = int(sys.argv[1]), sys.argv[2]
    ThreadingHTTPServer(("127.0.0.1", port), partial(Handler, directory=folder)).serve_forever()
