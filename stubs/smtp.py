# Stand-in for the mail provider's SMTP server: localhost:587, STARTTLS, a login; prints each message.
import signal, ssl, sys
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Debugging
from aiosmtpd.smtp import AuthResult

tls = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
tls.load_cert_chain("/usr/local/share/ca-certificates/localhost.crt", "/etc/ssl/private/localhost.key")
tls.set_ciphers("DEFAULT@SECLEVEL=0")
Controller(Debugging(sys.stdout), hostname="localhost", port=587, tls_context=tls,
           authenticator=lambda *login: AuthResult(success=True)).start()
signal.pause()
