# Stand-in for the owner's mail server (smtp.mail.ru in Form2): a small SMTP server on
# localhost:2525 for this machine only. It offers STARTTLS with the certificate that
# start-smtp-stub.sh makes, accepts any AUTH, and appends each message it receives,
# its headers decoded, to mailbox.txt beside this file, printing it too.
import email
import email.policy
import os
import ssl
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

HERE = os.path.dirname(os.path.abspath(__file__))
MAILBOX = os.path.join(HERE, "mailbox.txt")


class Mailbox:
    async def handle_DATA(self, server, session, envelope):
        message = email.message_from_bytes(envelope.content, policy=email.policy.default)
        text = "From %s %s\nFrom: %s\nTo: %s\nSubject: %s\n\n%s\n" % (
            envelope.mail_from, time.asctime(),
            message["From"], message["To"], message["Subject"],
            message.get_body().get_content().strip())
        print(text, flush=True)
        with open(MAILBOX, "a", encoding="utf-8") as mailbox:
            mailbox.write(text + "\n")
        return "250 OK"


def accept(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=True)


context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
# Mono's TLS client offers only signature algorithms that OpenSSL refuses at its default level.
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.load_cert_chain(os.path.join(HERE, "localhost.crt"), os.path.join(HERE, "localhost.key"))

controller = Controller(Mailbox(), hostname="localhost", port=2525, tls_context=context,
                        authenticator=accept, auth_require_tls=True)
controller.start()
print("SMTP stub on localhost:2525, mailbox " + MAILBOX, flush=True)
try:
    while True:
        time.sleep(3600)
except KeyboardInterrupt:
    controller.stop()
