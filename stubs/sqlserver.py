# Stand-in for SQL Server, Python 3 standard library only: TDS for SqlClient, data in SQLite.
import socketserver, sqlite3, struct

done = lambda count: struct.pack('<BHHQ', 0xfd, 16, 0, count)


class Connection(socketserver.StreamRequestHandler):
    def handle(self):
        while header := self.rfile.read(8):
            data = self.rfile.read(int.from_bytes(header[2:4], 'big') - 8)
            if header[0] == 0x12:
                body = bytes.fromhex('00000b0006 0100110001 ff 100000000000 02')
            elif header[0] == 0x10:
                at, size = struct.unpack_from('<HH', data, 68)
                self.database = sqlite3.connect(data[at:at + 2 * size].decode('utf-16le'), isolation_level=None)
                body = bytes.fromhex('ad0a0001740000040010000000') + done(0)
            else:
                sql = data[int.from_bytes(data[:4], 'little'):].decode('utf-16le')
                body = done(self.database.execute(sql).rowcount)
            self.wfile.write(struct.pack('>BBHI', 4, 1, 8 + len(body), 0) + body)


socketserver.ThreadingTCPServer(('localhost', 1433), Connection).serve_forever()
