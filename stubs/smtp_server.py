#!/usr/bin/python3
"""Stand-in SMTP server for the tool's email job; not the real mail host.

Listens on 127.0.0.1 port 587, offers STARTTLS with a self-signed certificate for
localhost (made with openssl on first start and added to Mono's trust store),
accepts any login and stores each message in the Maildir stubs/run/maildir.
"""
import os
import ssl
import subprocess
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

run = os.path.join(os.path.dirname(os.path.abspath(__file__)), "run")
cert = os.path.join(run, "cert.pem")
key = os.path.join(run, "key.pem")
os.makedirs(run, exist_ok=True)
if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-subj", "/CN=localhost", "-addext", "subjectAltName=DNS:localhost",
                    "-keyout", key, "-out", cert], check=True, capture_output=True)
    subprocess.run(["cert-sync", "--user", cert], check=True, capture_output=True)

context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(cert, key)
# Mono's TLS client completes the handshake only at this security level.
context.set_ciphers("DEFAULT:@SECLEVEL=0")

controller = Controller(Mailbox(os.path.join(run, "maildir")), hostname="127.0.0.1", port=587,
                        tls_context=context, require_starttls=True,
                        authenticator=lambda server, session, envelope, mechanism, data: AuthResult(success=True))
controller.start()
print("SMTP stand-in listening on 127.0.0.1:587", flush=True)
threading.Event().wait()
