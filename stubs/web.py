#!/usr/bin/env python3
"""Stand-in for the web (search engines and web sites); it is not the real web.

An HTTP proxy on 127.0.0.1, reached through http_proxy, that answers Google and Yahoo searches
over the sample pages in FOLDER (one folder a host) and serves those pages for their hosts.

    python3 stubs/web.py [PORT] [FOLDER]

prints http://127.0.0.1:PORT as its first line, then serves until ended (PORT 0 or missing: any
free port; FOLDER: stubs/web beside this file).
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

FOLDER = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "web")


def search(words, code):
    """The addresses of the pages that hold every word, in order of address; with a country
    code, only those of hosts under it."""
    found = []
    for root, _, files in os.walk(FOLDER):
        for name in files:
            path = os.path.join(root, name)
            with open(path, encoding="utf-8") as page:
                text = page.read().lower()
            host, _, rest = os.path.relpath(path, FOLDER).replace(os.sep, "/").partition("/")
            if all(word in text for word in words.lower().split()) and (code == "" or host.endswith("." + code.lower())):
                found.append("http://%s/%s" % (host, rest[:-len("index.html")] if rest.endswith("index.html") else rest))
    return sorted(found)


class Proxy(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.hostname or ""
        query = {name: values[0] for name, values in parse_qs(url.query).items()}
        if host.startswith("www.google.") and url.path == "/search":
            cr = query.get("cr", "")
            first = int(query.get("start", "0"))
            results = search(query.get("q", ""), cr[len("country"):] if cr.startswith("country") else "")
            links = ['<a href="/url?q=%s&amp;sa=U">%s</a>' % (address, urlsplit(address).hostname) for address in results[first:first + 10]]
        elif host == "search.yahoo.com" and url.path == "/search":
            first = int(query.get("b", "1")) - 1
            results = search(query.get("p", ""), "")
            links = ['<a href="%s">%s</a>' % (address, urlsplit(address).hostname) for address in results[first:first + 10]]
        else:
            rest = url.path.lstrip("/")
            path = os.path.join(FOLDER, host, rest + "index.html" if rest == "" or rest.endswith("/") else rest)
            if not os.path.isfile(path):
                return self.answer(404, "<html><body>Not found</body></html>")
            with open(path, encoding="utf-8") as page:
                return self.answer(200, page.read())
        self.answer(200, "<html><body>\n%s\n</body></html>" % "<br>\n".join(links))

    def answer(self, status, text):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Proxy)
    print("http://127.0.0.1:%d" % server.server_port, flush=True)
    server.serve_forever()
