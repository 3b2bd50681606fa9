#!/usr/bin/env python3
# Stand-in for the online feed validation service that the feed editor posts its feeds to (it
# can't be had). It listens on 127.0.0.1 and checks each POSTed feed: well-formed XML (else the
# parse error with its line and column), then the elements its type requires (RSS: channel
# title, link and description, item title or description; Atom: feed and entry id, title and
# updated). It answers one finding a line, as App.FeedValidator reads it:
#   severity<TAB>kind<TAB>line<TAB>column<TAB>text     (severity: error, warning or info)
# Usage: feedvalidator.py [PORT]   (default 8089; the address is http://127.0.0.1:PORT/check)
import sys
import xml.parsers.expat
from http.server import BaseHTTPRequestHandler, HTTPServer

ATOM = 'http://www.w3.org/2005/Atom'


class Element(object):
    def __init__(self, name, line, column, parent):
        self.name, self.line, self.column, self.children = name, line, column, []
        if parent is not None:
            parent.children.append(self)

    def child(self, name):
        return [c for c in self.children if c.name == name]


def parse(data):
    """The element tree with each element's line and (1-based) column."""
    parser = xml.parsers.expat.ParserCreate(namespace_separator=' ')
    stack, root = [], []

    def start(name, attrs):
        e = Element(name, parser.CurrentLineNumber, parser.CurrentColumnNumber + 1, stack[-1] if stack else None)
        e.attrs = attrs
        if not stack:
            root.append(e)
        stack.append(e)
    parser.StartElementHandler = start
    parser.EndElementHandler = lambda name: stack.pop()
    parser.Parse(data, True)
    return root[0]


def check(data):
    found = []

    def add(severity, kind, element, text):
        found.append((severity, kind, element.line, element.column, text))
    try:
        root = parse(data)
    except xml.parsers.expat.ExpatError as e:
        return [('error', 'NotWellFormed', e.lineno, e.offset + 1, 'The feed is not well-formed XML: ' + xml.parsers.expat.ErrorString(e.code))]
    if root.name == 'rss':
        add('info', 'FeedType', root, 'RSS ' + root.attrs.get('version', ''))
        if 'version' not in root.attrs:
            add('error', 'MissingAttribute', root, 'rss must have a version attribute')
        channels = root.child('channel')
        if not channels:
            add('error', 'MissingElement', root, 'rss must contain a channel element')
        for channel in channels:
            for name in ('title', 'link', 'description'):
                if not channel.child(name):
                    add('error', 'MissingElement', channel, 'channel must contain a %s element' % name)
            for item in channel.child('item'):
                if not item.child('title') and not item.child('description'):
                    add('error', 'MissingElement', item, 'item must contain a title or a description element')
                if not item.child('guid'):
                    add('warning', 'MissingGuid', item, 'item should contain a guid element')
    elif root.name == ATOM + ' feed':
        add('info', 'FeedType', root, 'Atom 1.0')
        for element, what in [(root, 'feed')] + [(e, 'entry') for e in root.child(ATOM + ' entry')]:
            for name in ('id', 'title', 'updated'):
                if not element.child(ATOM + ' ' + name):
                    add('error', 'MissingElement', element, '%s is missing its %s element' % (what, name))
            if what == 'entry' and not element.child(ATOM + ' link'):
                add('warning', 'MissingLink', element, 'entry should contain a link element')
        if not root.child(ATOM + ' author') and not all(e.child(ATOM + ' author') for e in root.child(ATOM + ' entry')):
            add('warning', 'MissingAuthor', root, 'feed or each entry should contain an author element')
    else:
        add('error', 'UnknownFeedType', root, 'the root element %s is neither rss nor an Atom feed' % root.name.split(' ')[-1])
    return found


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != '/check':
            self.send_error(404)
            return
        data = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        body = ''.join('%s\t%s\t%d\t%d\t%s\n' % f for f in check(data)).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    server = HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8089), Handler)
    print('listening on %d' % server.server_port, flush=True)
    server.serve_forever()
