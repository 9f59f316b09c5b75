# Stand-in web host: answers each GET on 127.0.0.1:8080 with the version given.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

class Host(BaseHTTPRequestHandler):
	def do_GET(self):
		self.send_response(200)
		self.end_headers()
		self.wfile.write(sys.argv[1].encode())

HTTPServer(("127.0.0.1", 8080), Host).serve_forever()
