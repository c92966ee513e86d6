#!/usr/bin/env python3
"""Stand-in for SQL Server, which can't be had here: a small TDS server over SQLite.

It listens on 127.0.0.1 at the given port (0: a free one) and keeps its data in the given SQLite
file. It speaks only what SqlClient uses against the suite's database: pre-login (no encryption),
login (any login; the database named in it), SQL batches, and RPC sp_executesql with int, bit,
nvarchar and datetime parameters. Every statement runs on SQLite with its parameters bound;
the answer is its result set (int, float, text and null values) or an error that SqlClient raises
as SqlException.

    python3 tds_server.py PORT DATABASE.sqlite

Once it listens it prints "listening on 127.0.0.1:PORT".
"""
import datetime
import socketserver
import sqlite3
import struct
import sys

PACKET_SIZE = 4096
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS
DONE_MORE, DONE_ERROR, DONE_COUNT = 0x01, 0x02, 0x10
EPOCH = datetime.datetime(1900, 1, 1)


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(kind, status, count=0):
    return bytes([kind]) + struct.pack("<HHQ", status, 0, count)


def env_change(kind, new, old=b"\x00"):
    return token(0xE3, bytes([kind]) + new + old)


def error(message):
    body = struct.pack("<iBB", 50000, 1, 16) + us_varchar(message) + b_varchar("tds_server") + b_varchar("")
    return token(0xAA, body + struct.pack("<i", 1))


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode("utf-16-le")


def read_value(r):
    """One RPC parameter value after its TYPE_INFO."""
    kind = r.unpack("B")
    if kind in (0x26, 0x68, 0x6F):  # int, bit, datetime (nullable forms)
        r.unpack("B")
        size = r.unpack("B")
        raw = r.take(size)
        if size == 0:
            return None
        if kind == 0x26:
            return int.from_bytes(raw, "little", signed=True)
        if kind == 0x68:
            return raw[0]
        days, ticks = struct.unpack("<iI", raw)
        moment = EPOCH + datetime.timedelta(days=days, milliseconds=ticks * 10 // 3)
        return moment.isoformat(" ", "milliseconds")
    if kind == 0xE7:  # nvarchar
        r.unpack("<H")
        r.take(5)
        size = r.unpack("<H")
        return None if size == 0xFFFF else r.take(size).decode("utf-16-le")
    raise ValueError("parameter type 0x%02X is not supported" % kind)


def column_type(values):
    """TYPE_INFO and a row-value writer for one result column, from the values SQLite gave."""
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, int) for v in present):
        size = 4 if all(-2 ** 31 <= v < 2 ** 31 for v in present) else 8
        return bytes([0x26, size]), lambda v: b"\x00" if v is None else bytes([size]) + v.to_bytes(size, "little", signed=True)
    if present and all(isinstance(v, (int, float)) for v in present):
        return bytes([0x6D, 8]), lambda v: b"\x00" if v is None else b"\x08" + struct.pack("<d", v)
    return b"\xE7" + struct.pack("<H", 8000) + COLLATION, \
        lambda v: b"\xFF\xFF" if v is None else us_bytes(str(v).encode("utf-16-le"))


def us_bytes(raw):
    return struct.pack("<H", len(raw)) + raw


def result_set(cursor, rows):
    columns = [column_type([row[i] for row in rows]) for i in range(len(cursor.description))]
    out = b"\x81" + struct.pack("<H", len(columns))
    for (info, _), desc in zip(columns, cursor.description):
        out += struct.pack("<IH", 0, 0x0001) + info + b_varchar(desc[0])
    for row in rows:
        out += b"\xD1" + b"".join(write(v) for (_, write), v in zip(columns, row))
    return out


def statements(sql):
    """Splits a batch into the statements SQLite runs one at a time."""
    current = ""
    for piece in sql.split(";"):
        current += piece + ";"
        if sqlite3.complete_statement(current):
            if current.strip(" \t\r\n;"):
                yield current
            current = ""
    if current.strip(" \t\r\n;"):
        yield current


class Session(socketserver.BaseRequestHandler):
    def handle(self):
        self.db = sqlite3.connect(self.server.database, isolation_level=None)
        try:
            while True:
                kind, data = self.receive()
                if kind is None:
                    return
                if kind == 0x12:
                    self.prelogin()
                elif kind == 0x10:
                    self.login(data)
                elif kind == 0x01:
                    r = Reader(data)
                    r.pos = r.unpack("<I")
                    self.send(self.run(r.text((len(data) - r.pos) // 2), {}, 0xFD))
                elif kind == 0x03:
                    self.rpc(data)
        finally:
            self.db.close()

    def receive(self):
        kind, data = None, b""
        while True:
            header = self.read(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            data += self.read(length - 8) or b""
            if status & 0x01:
                return kind, data

    def read(self, n):
        data = b""
        while len(data) < n:
            chunk = self.request.recv(n - len(data))
            if not chunk:
                return None
            data += chunk
        return data

    def send(self, payload):
        size = PACKET_SIZE - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b""]
        for number, chunk in enumerate(chunks):
            last = number == len(chunks) - 1
            self.request.sendall(struct.pack(">BBHHBB", 0x04, 1 if last else 0, len(chunk) + 8, 0, (number + 1) % 256, 0) + chunk)

    def prelogin(self):
        options = [(0, bytes([15, 0, 0x07, 0xD0, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        offset = len(options) * 5 + 1
        head, body = b"", b""
        for kind, value in options:
            head += struct.pack(">BHH", kind, offset + len(body), len(value))
            body += value
        self.send(head + b"\xFF" + body)

    def login(self, data):
        r = Reader(data)
        r.pos = 68
        start, chars = r.unpack("<H"), r.unpack("<H")
        r.pos = start
        database = r.text(chars) or "master"
        server = "tds_server"
        ack = token(0xAD, b"\x01" + bytes([0x74, 0, 0, 4]) + b_varchar(server) + bytes([15, 0, 7, 0xD0]))
        self.send(env_change(1, b_varchar(database), b_varchar("master"))
                  + env_change(7, bytes([5]) + COLLATION)
                  + env_change(4, b_varchar(str(PACKET_SIZE)), b_varchar(str(PACKET_SIZE)))
                  + ack + done(0xFD, 0))

    def rpc(self, data):
        r = Reader(data)
        r.pos = r.unpack("<I")
        name_length = r.unpack("<H")
        procedure = r.unpack("<H") if name_length == 0xFFFF else r.text(name_length)
        r.unpack("<H")
        values = []
        try:
            while r.pos < len(data):
                name = r.text(r.unpack("B"))
                r.unpack("B")
                values.append((name, read_value(r)))
        except (ValueError, struct.error) as e:
            self.send(error(str(e)) + done(0xFE, DONE_ERROR))
            return
        if procedure not in (10, "sp_executesql") or not values:
            self.send(error("only sp_executesql is supported") + done(0xFE, DONE_ERROR))
            return
        parameters = {name.lstrip("@"): value for name, value in values[2:]}
        self.send(self.run(values[0][1], parameters, 0xFF) + b"\x79" + struct.pack("<i", 0) + done(0xFE, 0))

    def run(self, sql, parameters, done_kind):
        """Runs each statement of the batch; stops at the first error."""
        out = b""
        for statement in statements(sql):
            try:
                cursor = self.db.execute(statement, parameters)
                if cursor.description:
                    rows = cursor.fetchall()
                    out += result_set(cursor, rows) + done(done_kind, DONE_MORE | DONE_COUNT, len(rows))
                else:
                    out += done(done_kind, DONE_MORE | DONE_COUNT, max(cursor.rowcount, 0))
            except sqlite3.Error as e:
                out += error(str(e)) + done(done_kind, DONE_MORE | DONE_ERROR)
                break
        if done_kind == 0xFD:
            out += done(0xFD, 0)
        return out


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    port, database = int(sys.argv[1]), sys.argv[2]
    with Server(("127.0.0.1", port), Session) as server:
        server.database = database
        print("listening on 127.0.0.1:%d" % server.server_address[1], flush=True)
        server.serve_forever()


if __name__ == "__main__":
    main()
