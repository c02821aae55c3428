#!/usr/bin/env python3
"""SQL Server stand-in for ZEN_Manager (test/development stub, not a database server).

It speaks just enough TDS for System.Data.SqlClient under Mono (PRELOGIN without encryption,
LOGIN7 with any SQL login, SQL batch and RPC sp_executesql) to run the two statements that
frmOpzioni's doBackup/doRestore send:
    USE Master; BACKUP DATABASE @db TO  DISK=@disk;
    USE Master; RESTORE DATABASE @db FROM  DISK = @disk WITH  FILE = 1;
@db is the path of the program's database file (Data\\PPC2.mdf, a SQLite file) and @disk the
backup file. BACKUP copies the database file to the backup file; RESTORE checks that the backup
file is a SQLite database and copies it back over the database file. Paths written with
backslashes are mapped as Mono's MONO_IOMAP=all maps them. Failures and any other statement
are answered with ERROR tokens, as SQL Server reports them.

Usage: python3 sqlserver.py [--port 14330]   (listens on 127.0.0.1 only)
"""
import argparse
import os
import re
import shutil
import socket
import struct
import sys
import threading

SERVER_NAME = "ZENSQLSTUB"
SQLITE_HEADER = b"SQLite format 3\x00"
# Latin1_General_CI_AS, as the server's default collation
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])

BACKUP_RE = re.compile(r"^\s*USE\s+\[?master\]?\s*;\s*BACKUP\s+DATABASE\s+@db\s+TO\s+DISK\s*=\s*@disk\s*;?\s*$", re.I)
RESTORE_RE = re.compile(r"^\s*USE\s+\[?master\]?\s*;\s*RESTORE\s+DATABASE\s+@db\s+FROM\s+DISK\s*=\s*@disk"
                        r"\s+WITH\s+FILE\s*=\s*1\s*;?\s*$", re.I)


class SqlError(Exception):
    def __init__(self, *errors):
        super().__init__(errors[0][2])
        self.errors = errors  # (number, state, class, message)


# ---------------------------------------------------------------- paths

def map_path(p):
    """A Windows-style path as Mono's MONO_IOMAP=all sees it: drive letter dropped, backslashes
    as slashes, each existing component matched without regard to case."""
    p = re.sub(r"^[A-Za-z]:", "", p).replace("\\", "/")
    parts = [c for c in p.split("/") if c]
    cur = "/" if p.startswith("/") else "."
    for c in parts:
        nxt = os.path.join(cur, c)
        if not os.path.exists(nxt) and os.path.isdir(cur):
            for e in os.listdir(cur):
                if e.lower() == c.lower():
                    nxt = os.path.join(cur, e)
                    break
        cur = nxt
    return os.path.normpath(cur)


def os_error(e):
    if isinstance(e, FileNotFoundError):
        return "2(The system cannot find the file specified.)"
    if isinstance(e, PermissionError):
        return "5(Access is denied.)"
    return "%d(%s.)" % (e.errno or 0, e.strerror or "Unknown error")


# ---------------------------------------------------------------- statements

def backup(db, disk):
    src = map_path(db)
    if not os.path.isfile(src):
        raise SqlError((911, 1, 16, "Database '%s' does not exist. Make sure that the name is entered correctly." % db),
                       (3013, 1, 16, "BACKUP DATABASE is terminating abnormally."))
    try:
        shutil.copyfile(src, map_path(disk))
    except OSError as e:
        raise SqlError((3201, 1, 16, "Cannot open backup device '%s'. Operating system error %s." % (disk, os_error(e))),
                       (3013, 1, 16, "BACKUP DATABASE is terminating abnormally."))


def restore(db, disk):
    src = map_path(disk)
    try:
        with open(src, "rb") as f:
            head = f.read(len(SQLITE_HEADER))
    except OSError as e:
        raise SqlError((3201, 2, 16, "Cannot open backup device '%s'. Operating system error %s." % (disk, os_error(e))),
                       (3013, 1, 16, "RESTORE DATABASE is terminating abnormally."))
    if head != SQLITE_HEADER:
        raise SqlError((3241, 0, 16, "The media family on device '%s' is incorrectly formed. "
                                     "SQL Server cannot process this media family." % disk),
                       (3013, 1, 16, "RESTORE DATABASE is terminating abnormally."))
    dst = map_path(db)
    try:
        shutil.copyfile(src, dst)  # in place: the program's open SQLite connections see the new content
    except OSError as e:
        raise SqlError((3156, 3, 16, "File 'PPC2' cannot be restored to '%s'. Use WITH MOVE to identify a valid "
                                     "location for the file. Operating system error %s." % (db, os_error(e))),
                       (3013, 1, 16, "RESTORE DATABASE is terminating abnormally."))


def execute(sql, params):
    """Runs one batch or raises SqlError."""
    m = BACKUP_RE.match(sql) or RESTORE_RE.match(sql)
    if not m:
        raise SqlError((50000, 1, 16, "The SQL Server stand-in does not execute this statement: %s" % sql.strip()))
    for name in ("@db", "@disk"):
        if not isinstance(params.get(name), str):
            raise SqlError((137, 2, 15, 'Must declare the scalar variable "%s".' % name))
    (backup if m.re is BACKUP_RE else restore)(params["@db"], params["@disk"])


# ---------------------------------------------------------------- TDS encoding

def us_varchar(s):
    return struct.pack("<H", len(s)) + s.encode("utf-16-le")


def b_varchar(s):
    return struct.pack("<B", len(s)) + s.encode("utf-16-le")


def token(tid, body):
    return struct.pack("<BH", tid, len(body)) + body


def env_change(kind, new, old=""):
    return token(0xE3, struct.pack("<B", kind) + b_varchar(new) + b_varchar(old))


def error(number, state, cls, text):
    body = struct.pack("<iBB", number, state, cls) + us_varchar(text) + b_varchar(SERVER_NAME) + b_varchar("") \
        + struct.pack("<i", 1)
    return token(0xAA, body)


def done(tid, status):
    return struct.pack("<BHHQ", tid, status, 0, 0)


# ---------------------------------------------------------------- TDS decoding

class Reader:
    def __init__(self, data):
        self.d, self.i = data, 0

    def take(self, n):
        if self.i + n > len(self.d):
            raise ValueError("truncated request")
        b = self.d[self.i:self.i + n]
        self.i += n
        return b

    def u8(self):
        return self.take(1)[0]

    def u16(self):
        return struct.unpack("<H", self.take(2))[0]

    def u32(self):
        return struct.unpack("<I", self.take(4))[0]

    def u64(self):
        return struct.unpack("<Q", self.take(8))[0]


def skip_all_headers(r):
    total = struct.unpack("<I", r.d[r.i:r.i + 4])[0]
    r.take(total)


def read_param_value(r):
    """TYPE_INFO and value of one RPC parameter: nvarchar only, as SqlClient sends strings."""
    t = r.u8()
    if t == 0xE7:  # NVARCHAR, plain or (max)
        maxlen = r.u16()
        r.take(5)  # collation
        if maxlen == 0xFFFF:  # PLP
            total = r.u64()
            if total == 0xFFFFFFFFFFFFFFFF:
                return None
            data = b""
            while True:
                n = r.u32()
                if n == 0:
                    break
                data += r.take(n)
        else:
            n = r.u16()
            if n == 0xFFFF:
                return None
            data = r.take(n)
        return data.decode("utf-16-le")
    raise SqlError((8009, 1, 16, "The SQL Server stand-in accepts only string parameters (type 0x%02X)." % t))


def parse_rpc(data):
    r = Reader(data)
    skip_all_headers(r)
    n = r.u16()
    if n == 0xFFFF:
        proc = {10: "sp_executesql"}.get(r.u16(), "?")
    else:
        proc = r.take(2 * n).decode("utf-16-le")
    r.u16()  # option flags
    values = []
    while r.i < len(r.d):
        name = r.take(2 * r.u8()).decode("utf-16-le")
        r.u8()  # status
        values.append((name, read_param_value(r)))
    if proc.lower() != "sp_executesql" or len(values) < 1:
        raise SqlError((2812, 62, 16, "Could not find stored procedure '%s'." % proc))
    sql = values[0][1] or ""
    params = {name.lower(): v for name, v in values[2:]}
    return sql, params


# ---------------------------------------------------------------- connection

class Connection(threading.Thread):
    def __init__(self, sock, verbose):
        super().__init__(daemon=True)
        self.s, self.verbose = sock, verbose

    def recv_exact(self, n):
        b = b""
        while len(b) < n:
            c = self.s.recv(n - len(b))
            if not c:
                raise ConnectionError
            b += c
        return b

    def recv_message(self):
        data, ptype = b"", None
        while True:
            ptype, status, length = struct.unpack(">BBH", self.recv_exact(4))
            self.recv_exact(4)
            data += self.recv_exact(length - 8)
            if status & 0x01:
                return ptype, data

    def send_message(self, payload):
        # one tabular-result packet (every answer here is far below the packet size)
        self.s.sendall(struct.pack(">BBHHBB", 0x04, 0x01, len(payload) + 8, 0, 1, 0) + payload)

    def prelogin(self):
        # VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS (0 = off), terminator
        opts = [(0x00, bytes([14, 0, 0x07, 0xD0, 0, 0])), (0x01, b"\x02"), (0x02, b"\x00"),
                (0x04, b"\x00")]
        off = 5 * len(opts) + 1
        head, body = b"", b""
        for tag, val in opts:
            head += struct.pack(">BHH", tag, off + len(body), len(val))
            body += val
        self.send_message(head + b"\xFF" + body)

    def login(self, data):
        tds_version, packet_size = struct.unpack("<II", data[4:12])
        u_off, u_len = struct.unpack("<HH", data[40:44])
        user = data[u_off:u_off + 2 * u_len].decode("utf-16-le", "replace")
        if self.verbose:
            print("login %s (TDS 0x%08X)" % (user, tds_version), file=sys.stderr)
        ack = token(0xAD, struct.pack(">BI", 1, tds_version) + b_varchar("Microsoft SQL Server")
                    + bytes([14, 0, 0x07, 0xD0]))
        self.send_message(
            env_change(1, "master", "master")
            + token(0xE3, b"\x07" + bytes([len(COLLATION)]) + COLLATION + b"\x00")
            + env_change(2, "us_english")
            + ack
            + env_change(4, str(packet_size or 4096), "4096")
            + done(0xFD, 0x0000))

    def run(self):
        try:
            while True:
                ptype, data = self.recv_message()
                if ptype == 0x12:
                    self.prelogin()
                elif ptype == 0x10:
                    self.login(data)
                elif ptype in (0x01, 0x03):
                    self.request(ptype, data)
                else:
                    self.send_message(error(50000, 1, 16, "Unsupported TDS message type 0x%02X." % ptype)
                                      + done(0xFD, 0x0002))
        except (ConnectionError, OSError):
            pass
        finally:
            self.s.close()

    def request(self, ptype, data):
        final = 0xFD if ptype == 0x01 else 0xFE
        try:
            if ptype == 0x01:
                r = Reader(data)
                skip_all_headers(r)
                sql, params = r.d[r.i:].decode("utf-16-le"), {}
            else:
                sql, params = parse_rpc(data)
            if self.verbose:
                print("exec %r %r" % (sql, params), file=sys.stderr)
            execute(sql, params)
            self.send_message(done(final, 0x0000))
        except SqlError as e:
            if self.verbose:
                print("error %s" % (e.errors,), file=sys.stderr)
            self.send_message(b"".join(error(*m) for m in e.errors) + done(final, 0x0002))
        except (ValueError, UnicodeDecodeError) as e:
            self.send_message(error(8009, 1, 16, "Malformed request: %s" % e) + done(final, 0x0002))


def main():
    ap = argparse.ArgumentParser(description="SQL Server stand-in for ZEN_Manager's backup and restore")
    ap.add_argument("--port", type=int, default=14330)
    ap.add_argument("-v", "--verbose", action="store_true")
    a = ap.parse_args()
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", a.port))
    srv.listen(8)
    print("SQL Server stand-in listening on 127.0.0.1:%d" % a.port, flush=True)
    while True:
        c, _ = srv.accept()
        Connection(c, a.verbose).start()


if __name__ == "__main__":
    main()
