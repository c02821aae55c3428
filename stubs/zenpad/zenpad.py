#!/usr/bin/env python3
"""Stand-in for the ZEN pad programming device (a simulation for development and tests; no real device).

It opens a pseudo-terminal, links its slave at /dev/ttyS_COM1 (--link) and answers the serial
protocol that DeviceUtilities speaks (one command letter + "\\n", one reply byte, then 10-byte
packets each acknowledged with the running checksum) from a simulated world: the transmitter on
the pad (model, flash ID, rolling counter, four button records, SCW byte), a pending radio code,
an inserted receiver memory (100/200 or 1000 layout), the receiver-enabled and busy flags.
Commands can be made to fail: refused, accepted with nothing sent or acknowledged, or not answered.
A control channel (a Unix socket, --control; client: zenpadctl) changes that world.

    python3 zenpad.py [--link /dev/ttyS_COM1] [--control /tmp/zenpad-ttyS_COM1.sock] [-v]

Python 3 standard library only.
"""
import argparse
import os
import select
import signal
import socket
import sys
import termios
import threading
import time
import tty

C_OK = 0x0F
C_NO = 0xF0
MODELS = {"ZEN2": 3, "ZEN4": 4, "ZENP2": 5, "ZENP4": 6}
CHANNEL_MASK = [0xE, 0xD, 0xB, 0x7]          # byte 6 low nibble: channel 1..4 (one bit cleared)


def default_control(link):
    return "/tmp/zenpad-%s.sock" % os.path.basename(link)


class Transmitter:
    """A transmitter: flash identity, SCW byte and four 10-byte button records."""

    def __init__(self, model, fid, roll=0):
        self.model, self.fid, self.roll = model, fid, roll
        self.factory()

    def factory(self):
        # Factory content: every button LIKE ORIGINAL (frame 9, op mode 2) with the flash ID,
        # button k on channel k; battery save on.
        freq = 1 if self.model in (5, 6) else 0
        self.scw = 0x80
        self.buttons = []
        for k in range(4):
            rec = bytearray(10)
            rec[0] = 0x09
            rec[1:4] = self.fid.to_bytes(3, "big")
            rec[6] = ((freq * 8 + 2) << 4) | CHANNEL_MASK[k]
            self.buttons.append(rec)

    def flash(self):
        rec = bytearray(10)
        rec[1:4] = self.fid.to_bytes(3, "big")
        rec[4] = self.model
        rec[6:8] = (self.roll & 0xFFFF).to_bytes(2, "big")
        rec[8] = self.scw
        return rec

    def full(self):
        b1 = bytearray(self.buttons[0])
        b1[8] = self.scw
        return [b1] + [bytearray(b) for b in self.buttons[1:]]

    def radio_code(self, n):
        """The 10-byte record the receiver gets when button n (1..4) is pressed."""
        b = self.buttons[n - 1]
        self.roll = (self.roll + 1) & 0xFFFF
        low = b[6] & 0x0F
        ch = [i for i in range(4) if not (low >> i) & 1]
        rec = bytearray(10)
        rec[0] = b[0]                      # encoder: 0x09 fixed / 0x00 AES / 0x8X.. rolling (replacing)
        rec[1:4] = b[1:4]
        rec[5] = 1 << (ch[0] if len(ch) == 1 else n - 1)
        rec[8:10] = self.roll.to_bytes(2, "big")
        return rec

    def describe(self):
        name = {v: k for k, v in MODELS.items()}.get(self.model, str(self.model))
        return "tx=%s id=%d roll=%d scw=%02X buttons=%s" % (
            name, self.fid, self.roll, self.scw, ",".join(b.hex().upper() for b in self.buttons))


def memory_image(kind):
    """Empty (reset) receiver memory: header + records + closing packet, as bytes."""
    if kind == 1000:
        header, words, base = bytes([0x84, 0x28, 0x14] + [0] * 7), 0x1400, 0x1000
    else:
        header, words, base = bytes([0x85, 0x08, 0x16] + [0] * 7), 0x401, 0
    data = [0xFFFF] * words
    tail = [0xFFFF if kind != 100 else 0x00C8, 0x189D, 0x189D, 0xAA09, 0, 0, 0, 0]
    data[base + 0x3F8: base + 0x400] = tail
    if kind != 1000:
        data[0x400] = 0
    body = b"".join(w.to_bytes(2, "big") for w in data)
    cs = (sum(header) + sum(body)) % 256        # the 0x3FC word is 0000 here
    return header + body + bytes([0] * 9 + [cs])


class World:
    def __init__(self):
        self.lock = threading.Lock()
        self.tx = None            # Transmitter on the pad
        self.known = {}           # every transmitter ever placed, by ID (keeps what was written)
        self.pending = None       # received radio code waiting for "O"
        self.enabled = False      # radio receiver armed ("e" / "D")
        self.busy = False
        self.fail = None          # (command letters, "refuse", "stall" or "silent"): those commands go wrong
        self.mem_kind = None      # 100, 200 or 1000
        self.mem = None           # bytes: header + records + closing packet

    def status_byte(self):
        s = 0
        if self.mem_kind:
            s |= 0x04
            if self.mem_kind != 1000:
                s |= 0x01
        if self.pending is not None:
            s |= 0x20
        if self.busy:
            s |= 0x40
        if self.enabled:
            s |= 0x80
        return s

    def control(self, line):
        a = line.split()
        if not a:
            return "error empty command"
        cmd = a[0].lower()
        with self.lock:
            if cmd == "status":
                return "ok %s pending=%s enabled=%d busy=%d mem=%s status=%02X" % (
                    self.tx.describe() if self.tx else "tx=none",
                    self.pending.hex().upper() if self.pending else "none",
                    self.enabled, self.busy, self.mem_kind or "none", self.status_byte())
            if cmd == "place" and len(a) == 3 and a[1].upper() in MODELS and a[2].isdigit() \
                    and int(a[2]) < 1 << 24:
                fid = int(a[2])
                tx = self.known.get(fid)
                if tx is None:
                    tx = self.known[fid] = Transmitter(MODELS[a[1].upper()], fid)
                tx.model = MODELS[a[1].upper()]
                self.tx = tx
                return "ok placed " + tx.describe()
            if cmd == "remove" and len(a) == 1:
                self.tx = None
                return "ok removed"
            if cmd == "press" and len(a) == 2 and a[1] in ("1", "2", "3", "4"):
                if self.tx is None:
                    return "error no transmitter"
                self.pending = self.tx.radio_code(int(a[1]))
                return "ok code " + self.pending.hex().upper()
            if cmd == "insertmem" and len(a) == 2 and a[1] in ("100", "200", "1000"):
                self.mem_kind = int(a[1])
                self.mem = memory_image(self.mem_kind)
                return "ok memory %d" % self.mem_kind
            if cmd == "removemem" and len(a) == 1:
                self.mem_kind = self.mem = None
                return "ok memory removed"
            if cmd == "busy" and len(a) == 2 and a[1] in ("on", "off"):
                self.busy = a[1] == "on"
                return "ok busy " + a[1]
            if cmd == "fail" and (a[1:] == ["off"] or len(a) == 3 and a[2] in ("refuse", "stall", "silent")):
                self.fail = None if a[1] == "off" else (a[1], a[2])
                return "ok fail " + " ".join(a[1:])
        return "error usage: status | place ZEN2|ZEN4|ZENP2|ZENP4 ID | remove | press 1-4 | " \
               "insertmem 100|200|1000 | removemem | busy on|off | " \
               "fail LETTERS refuse|stall|silent | fail off"


class Pad:
    """The serial side: reads commands from the pty master and answers them."""

    def __init__(self, world, master, slave, verbose):
        self.w, self.m, self.s, self.verbose = world, master, slave, verbose

    def log(self, msg):
        print("zenpad: " + msg, file=sys.stderr, flush=True)

    def read(self, n, timeout):
        buf = b""
        end = time.time() + timeout
        while len(buf) < n:
            left = end - time.time()
            if left <= 0:
                return None
            r, _, _ = select.select([self.m], [], [], left)
            if r:
                try:
                    buf += os.read(self.m, n - len(buf))
                except OSError:
                    time.sleep(0.05)
        return buf

    def write(self, data):
        os.write(self.m, bytes(data))

    def abort(self, why):
        # Drop what the host did not read and what it sent, so the next session starts clean.
        self.log("transfer aborted: " + why)
        termios.tcflush(self.s, termios.TCIFLUSH)
        while self.read(1, 0.2):
            pass

    def send_packets(self, packets):
        total = 0
        for p in packets:
            self.write(p)
            total = (total + sum(p)) % 256
            ack = self.read(1, 15)
            if ack is None:
                return self.abort("no acknowledgement")
            if ack[0] != total:
                return self.abort("acknowledgement %d, expected %d" % (ack[0], total))
        return True

    def framed(self, records):
        """Header (total length in bytes 1-2), records, closing packet (running sum in byte 9)."""
        length = 10 * (len(records) + 2)
        head = bytearray(10)
        head[1:3] = length.to_bytes(2, "big")
        pk = [head] + [bytearray(r) for r in records]
        tail = bytearray(10)
        tail[9] = sum(sum(p) for p in pk) % 256
        return pk + [tail]

    def receive_packets(self):
        total = 0
        head = self.read(10, 15)
        if head is None:
            return self.abort("no header")
        total = sum(head) % 256
        self.write([total])
        count = max((head[1] * 256 + head[2] + 9) // 10, 2)
        pk = [head]
        for _ in range(count - 1):
            p = self.read(10, 15)
            if p is None:
                return self.abort("packet missing")
            total = (total + sum(p)) % 256
            self.write([total])
            pk.append(p)
        return pk

    def handle(self, c):
        w = self.w
        with w.lock:
            fail = w.fail[1] if w.fail and c in w.fail[0] else None
        if fail == "refuse":
            return self.write([C_NO])
        if fail == "stall":                 # accepted, then nothing sent or acknowledged
            self.write([C_OK])
            self.log("stalled after " + c)
            while self.read(1, 0.5):        # what the host sends is dropped
                pass
            return
        if fail == "silent":                # read, and nothing answered
            return
        with w.lock:
            tx = w.tx
            if c == "T":
                return self.write([w.status_byte()])
            if c == "L":
                return self.write([C_NO if w.busy else C_OK])
            if c == "F":
                return self.write([C_OK])
            if c == "e":
                w.enabled = True
                return self.write([C_OK])
            if c == "D":
                w.enabled = False
                return self.write([C_OK])
            if c == "O":
                code, w.pending = w.pending, None
            mem = w.mem
        if c == "O":
            if code is None:
                return self.write([C_NO])
            self.write([C_OK])
            return self.send_packets(self.framed([code]))
        if c in "rw":
            if mem is None:
                return self.write([C_NO])
            self.write([C_OK])
            if c == "r":
                return self.send_packets([mem[i:i + 10] for i in range(0, len(mem), 10)])
            pk = self.receive_packets()
            if pk:
                with w.lock:
                    if w.mem is not None:
                        w.mem = b"".join(pk)
            return
        if c not in "AaBbCcghij" or tx is None:
            return self.write([C_NO])
        self.write([C_OK])
        if c == "A":
            return self.send_packets(self.framed(tx.full()))
        if c == "B":
            return self.send_packets(self.framed([tx.flash()]))
        if c == "C":
            return self.send_packets(self.framed([[tx.scw] + [0] * 9]))
        if c == "b":
            with w.lock:
                tx.factory()
            time.sleep(2)
            return self.write([C_OK])
        pk = self.receive_packets()
        if not pk or len(pk) < 3:
            return
        with w.lock:
            if c == "a" and len(pk) >= 6:
                tx.buttons = [bytearray(p) for p in pk[1:5]]
                tx.scw = pk[1][8]
                tx.buttons[0][8] = 0
            elif c == "c":
                tx.scw = pk[1][0]
            elif c in "ghij":
                tx.buttons["ghij".index(c)] = bytearray(pk[1])

    def run(self):
        while True:
            b = self.read(1, 3600)
            if not b or b in (b"\n", b"\r"):
                continue
            c = chr(b[0])
            self.read(1, 1)                # the "\n" of WriteLine
            if self.verbose or c != "T":
                self.log("command " + c)
            self.handle(c)


def serve_control(world, path):
    srv = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
    srv.bind(path)
    os.chmod(path, 0o666)
    srv.listen(8)

    def loop():
        while True:
            conn, _ = srv.accept()
            with conn:
                data = b""
                while not data.endswith(b"\n"):
                    chunk = conn.recv(1024)
                    if not chunk:
                        break
                    data += chunk
                reply = world.control(data.decode("ascii", "replace").strip())
                print("zenpad: control %s -> %s" % (data.decode().strip(), reply.split(" ")[0]),
                      file=sys.stderr, flush=True)
                conn.sendall((reply + "\n").encode())

    threading.Thread(target=loop, daemon=True).start()


def main():
    ap = argparse.ArgumentParser(description="ZEN pad stand-in on a pseudo-terminal")
    ap.add_argument("--link", default="/dev/ttyS_COM1", help="symlink made to the pty slave")
    ap.add_argument("--control", help="control socket path (default /tmp/zenpad-<link name>.sock)")
    ap.add_argument("-v", "--verbose", action="store_true", help="log every command, T included")
    args = ap.parse_args()
    control = args.control or default_control(args.link)

    if os.path.exists(control):
        probe = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
        try:
            probe.connect(control)
            sys.exit("zenpad: already running (control %s)" % control)
        except OSError:
            os.unlink(control)
        finally:
            probe.close()

    master, slave = os.openpty()
    tty.setraw(slave)
    tty.setraw(master)
    name = os.ttyname(slave)
    if os.path.islink(args.link):
        os.unlink(args.link)
    os.symlink(name, args.link)

    def cleanup(*_):
        for p in (args.link, control):
            try:
                if p == control or os.readlink(p) == name:
                    os.unlink(p)
            except OSError:
                pass
        os._exit(0)

    signal.signal(signal.SIGTERM, cleanup)
    signal.signal(signal.SIGINT, cleanup)

    world = World()
    serve_control(world, control)
    print("zenpad: ready on %s -> %s, control %s" % (args.link, name, control), flush=True)
    try:
        Pad(world, master, slave, args.verbose).run()
    finally:
        cleanup()


if __name__ == "__main__":
    main()
