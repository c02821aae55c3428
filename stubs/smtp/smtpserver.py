#!/usr/bin/env python3
"""Stand-in for the mail server of ZEN_Manager's forgot-password mail (not a real mail server).

It listens on 127.0.0.1:25 (SmtpClient's port for the host in the `smtp` setting, `localhost`) and
speaks SMTP as All.InviaMailBySmtp needs it: EHLO, STARTTLS (a self-signed certificate for the name
localhost, made with the openssl command at the first start as cert.pem/key.pem beside this file;
`cert-sync --user stubs/smtp/cert.pem` makes Mono trust it), AUTH LOGIN or PLAIN with the user and
password of App.config (smtpuser/smtppassword), MAIL/RCPT/DATA, QUIT.
Each message received is written as a .eml file into the mail folder (default: mail/ beside this file).

    python3 stubs/smtp/smtpserver.py [--dir FOLDER]
"""
import argparse
import base64
import datetime
import email
import os
import socketserver
import ssl
import subprocess
import warnings

HERE = os.path.dirname(os.path.abspath(__file__))
CERT = os.path.join(HERE, "cert.pem")
KEY = os.path.join(HERE, "key.pem")
USER, PASSWORD = "zenmanager@localhost", "zenmanager"


def make_certificate():
    if os.path.exists(CERT) and os.path.exists(KEY):
        return
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-keyout", KEY, "-out", CERT, "-subj", "/CN=localhost",
                    "-addext", "subjectAltName=DNS:localhost",
                    "-addext", "basicConstraints=critical,CA:TRUE"],
                   check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)


class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + "\r\n").encode())
        self.wfile.flush()

    def line(self):
        data = self.rfile.readline()
        if not data:
            raise EOFError
        return data.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        cfg = self.server.cfg
        tls = authenticated = False
        sender, rcpts = None, []
        try:
            self.reply("220 localhost ESMTP stand-in")
            while True:
                cmd = self.line()
                verb = cmd.split(" ", 1)[0].upper()
                arg = cmd[len(verb):].strip()
                if verb in ("EHLO", "HELO"):
                    sender, rcpts = None, []
                    if verb == "HELO":
                        self.reply("250 localhost")
                    elif tls:
                        self.reply("250-localhost\r\n250 AUTH LOGIN PLAIN")
                    else:
                        self.reply("250-localhost\r\n250 STARTTLS")
                elif verb == "STARTTLS" and not tls:
                    self.reply("220 Ready to start TLS")
                    self.request = self.server.tls.wrap_socket(self.request, server_side=True)
                    self.rfile = self.request.makefile("rb")
                    self.wfile = self.request.makefile("wb")
                    tls = True
                elif verb == "AUTH" and tls:
                    mech, _, initial = arg.partition(" ")
                    if mech.upper() == "PLAIN":
                        if not initial:
                            self.reply("334 ")
                            initial = self.line()
                        _, user, password = base64.b64decode(initial).decode().split("\0")
                    elif mech.upper() == "LOGIN":
                        self.reply("334 VXNlcm5hbWU6")
                        user = base64.b64decode(self.line()).decode()
                        self.reply("334 UGFzc3dvcmQ6")
                        password = base64.b64decode(self.line()).decode()
                    else:
                        self.reply("504 Unrecognized authentication type")
                        continue
                    authenticated = (user, password) == (USER, PASSWORD)
                    self.reply("235 Authentication successful" if authenticated
                               else "535 Authentication credentials invalid")
                elif verb == "MAIL":
                    if not authenticated:
                        self.reply("530 Authentication required")
                        continue
                    sender, rcpts = arg[5:].strip(), []
                    self.reply("250 OK")
                elif verb == "RCPT":
                    if sender is None:
                        self.reply("503 Need MAIL command")
                        continue
                    rcpts.append(arg[3:].strip())
                    self.reply("250 OK")
                elif verb == "DATA":
                    if not rcpts:
                        self.reply("503 Need RCPT command")
                        continue
                    self.reply("354 End data with <CR><LF>.<CR><LF>")
                    lines = []
                    while True:
                        data = self.line()
                        if data == ".":
                            break
                        lines.append(data[1:] if data.startswith(".") else data)
                    self.save(sender, rcpts, lines)
                    sender, rcpts = None, []
                    self.reply("250 OK message accepted")
                elif verb == "RSET":
                    sender, rcpts = None, []
                    self.reply("250 OK")
                elif verb == "NOOP":
                    self.reply("250 OK")
                elif verb == "QUIT":
                    self.reply("221 Bye")
                    return
                else:
                    self.reply("502 Command not implemented")
        except (EOFError, OSError):
            pass

    def save(self, sender, rcpts, lines):
        folder = self.server.cfg.dir
        os.makedirs(folder, exist_ok=True)
        self.server.count += 1
        stamp = datetime.datetime.now().strftime("%Y%m%d-%H%M%S")
        name = os.path.join(folder, "%s-%d-%d.eml" % (stamp, os.getpid(), self.server.count))
        head = ["X-Stand-In: mail received by the ZEN_Manager mail server stand-in (stubs/smtp)",
                "X-Envelope-From: " + sender,
                "X-Envelope-To: " + ", ".join(rcpts)]
        # A base64 or quoted-printable body is written decoded (8bit), so the file reads as text.
        msg = email.message_from_string("\n".join(lines))
        if not msg.is_multipart() and msg["Content-Transfer-Encoding"] in ("base64", "quoted-printable"):
            body = msg.get_payload(decode=True).decode(msg.get_content_charset() or "utf-8")
            end = lines.index("")
            lines = [l for l in lines[:end] if not l.lower().startswith("content-transfer-encoding:")]
            lines += ["Content-Transfer-Encoding: 8bit", ""] + body.splitlines()
        with open(name + ".tmp", "w", encoding="utf-8", newline="\r\n") as f:
            f.write("\n".join(head + lines) + "\n")
        os.replace(name + ".tmp", name)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    p = argparse.ArgumentParser(description="SMTP stand-in for ZEN_Manager")
    p.add_argument("--dir", default=os.path.join(HERE, "mail"))
    cfg = p.parse_args()
    make_certificate()
    tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    tls.load_cert_chain(CERT, KEY)
    # Mono's SmtpClient asks for SslProtocols.Default, that is TLS 1.0 only.
    warnings.simplefilter("ignore", DeprecationWarning)
    tls.minimum_version = ssl.TLSVersion.TLSv1
    tls.set_ciphers("DEFAULT:@SECLEVEL=0")
    server = Server(("127.0.0.1", 25), Session)
    server.cfg, server.tls, server.count = cfg, tls, 0
    print("SMTP stand-in on 127.0.0.1:25, mail into %s" % cfg.dir, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
