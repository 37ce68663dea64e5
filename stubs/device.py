#!/usr/bin/env python3
"""A plain stand-in for the solar-tracker controller hardware, which we don't have.

It speaks the protocol the program's own code speaks (src/SatMonitor.cs IOHandler/SplitFields,
src/TUpdate.cs TransferFirmware, the converter OTA frames of OtaUpdate.cs) over a pseudo-terminal
whose slave end is symlinked at --link. Mono needs stubs/ptyshim.c (LD_PRELOAD) to open it.

  python3 stubs/device.py --link /dev/ttyUSB9 [--mode usb|rs485] [--ids 1[,2,...]]
                          [--family 36F] [--fw "V205 BL12"] [--image auto|bin|ehx] [--boot]

usb   : streams '$' + field id byte + ASCII value unprompted (one full cycle every ~400 ms); with
        several ids each device's fields follow field 255 = its id (the program takes id 100 as the
        LoRa master). Takes '$' id value '\\r' writes (27B family: a checksum byte making the frame
        sum 0 mod 256 instead of '\\r'); they go to the first id, or to the remote that field 227
        (remote id * 65536 + mode) selected, as the USB frame carries no id.
rs485 : silent; answers polls (node, op 16..25, CRC lo/hi) for its ids with node, op, '$'-fields,
        CRC lo/hi; applies write frames (node, 0x20, '$', field, value, '\\r', CRC lo/hi).
Field 55 "reset" enters the bootloader: silent, each image chunk is answered with 0x11. A chunk
is one burst of bytes (the program waits for the answer before the next), or with --image bin
256 bytes / with --image ehx 2-byte big-endian length + that many bytes. 2 s after the last chunk
it prints `BOOT received <N> bytes ...` (N = chunk bytes) and restarts. --boot starts in it.
0xA5 OTA frames (start 'S', data 'D', end 'E') are answered with 0xA5 'A'/'N' node seq CRC.
PIN lock (200-203): always reports locked (200 = 1) and refuses every PIN (a licence check).
Licence countdown (240): read-only, every write to it is refused.
Every received frame is printed as one line, e.g. `RX id=1 field=44 value=10`.
"""
import argparse, fcntl, os, re, select, signal, struct, sys, termios, time, tty
from datetime import datetime, timedelta

CRC_TABLE = []
for i in range(256):
    c = i
    for _ in range(8):
        c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    CRC_TABLE.append(c)


def crc16(data, crc=0xFFFF):
    """Same CRC as SatMonitor.Modbus_crc: reflected poly 0xA001, init 0xFFFF; sent low byte first."""
    for b in data:
        crc = (crc >> 8) ^ CRC_TABLE[(crc ^ b) & 0xFF]
    return crc


def say(*a):
    print(*a, flush=True)


def frame(fid, val):
    return b'$' + bytes([fid]) + val.encode('latin-1', 'replace')


def num(x):
    return '%g' % x


# axis: destination field, position field, 136 bits move-out, move-in, reference
AX = {'A': (44, 45, 11, 12, 13), 'B': (48, 49, 15, 16, 17)}
MOVEBITS = sum(1 << b for v in AX.values() for b in v[2:])
CLOCK = {40: 'hour', 41: 'minute', 42: 'second', 43: 'day', 59: 'month', 60: 'year',
         181: 'day', 182: 'month', 183: 'year', 184: 'hour', 185: 'minute', 186: 'second'}
FIRST = [37, 38, 90]
SCAN = [37, 38, 90, 91, 86, 53, 54, 157, 200, 240, 244, 245, 218, 227]                    # op 17
DYN = [45, 49, 47, 51, 136, 39, 40, 41, 42, 43, 56, 204, 173, 174, 175, 176, 177, 178, 221]  # op 16


class Node:
    """One controller (one bus id): its fields, two axes and a clock (kept across restarts)."""

    def __init__(self, nid, dev, master):
        self.id, self.dev, self.master, self.off = nid, dev, master, timedelta(0)
        self.reset()

    def clock(self):
        return datetime.now() + self.off

    def stamp(self):
        return self.clock().strftime('%d/%m/%Y %H:%M:%S')

    def reset(self):
        args = self.dev.args
        self.conv = args.family in ('49A', '57A')
        self.f = {37: args.family + ('1-CONV' if self.conv else '1-SAT'), 38: args.fw, 39: '24.1',
                  46: '200', 50: '200', 53: '15', 54: '46', 56: 'y', 78: '100', 79: '0', 86: '0',
                  87: '2024', 88: '12', 89: str(1000 + self.id), 90: str(self.id), 91: '0',
                  104: '100', 105: '0', 116: '0',
                  157: '1', 172: '0', 179: getattr(self, 'f', {}).get(179) or self.stamp(), 180: '0',
                  187: '0', 188: '0', 194: '0', 195: '0', 196: '0', 200: '1', 240: '100',
                  244: '255', 245: '0'}
        if args.family in ('36F', '29G'):
            self.f[225] = '0'
        if self.conv:
            self.f.update({214: '1', 215: '3', 216: '7', 217: '9', 218: '1' if self.master else '0',
                           223: '0', 227: '0'})
        self.pos, self.dest, self.ref, self.err, self.route_index = {'A': 0.0, 'B': 0.0}, {'A': 0.0, 'B': 0.0}, {}, 0, 0

    def values(self):
        """All fields as strings, with the live ones (clock, axes, status, currents) filled in."""
        v, c, st = dict(self.f), self.clock(), self.err
        v.update({40: c.hour, 41: c.minute, 42: c.second, 43: c.day, 59: c.month, 60: c.year,
                  173: '%02d' % c.second, 174: '%02d' % c.minute, 175: '%02d' % c.hour,
                  176: '%02d' % c.day, 177: '%02d' % c.month, 178: c.year})
        for ax, (fd, fp, bo, bi, br) in AX.items():
            v[fd], v[fp] = num(self.dest[ax]), num(self.pos[ax])
            moving = self.dest[ax] != self.pos[ax]
            if moving:
                st |= 1 << (bo if self.dest[ax] > self.pos[ax] else bi)
            if self.ref.get(ax):
                st |= 1 << br
            v[47 if ax == 'A' else 51] = '0.85' if moving else '0.00'
        v[136], v[204] = st, '12.5' if st & MOVEBITS else '0'
        ids = [n for n in self.dev.nodes if n != self.id and n <= 48]
        if self.conv and self.master and ids:  # LoRa node list (slots 1..48), one entry per cycle
            v[221] = '%d|%d|0|0|0|0|0' % (ids[self.route_index % len(ids)], self.id)
            self.route_index += 1
        return {k: str(x) for k, x in v.items()}

    def move(self):
        """Every 100 ms each axis moves 1 unit toward its destination."""
        for ax in AX:
            d = self.dest[ax] - self.pos[ax]
            if d:
                self.pos[ax] += max(-1.0, min(1.0, d))
            else:
                self.ref[ax] = False

    def set_clock(self, **parts):
        try:
            self.off = self.clock().replace(**parts) - datetime.now()
        except ValueError:
            pass

    def write(self, fid, val):
        say('RX id=%d field=%d value=%s' % (self.id, fid, val))
        if fid in (44, 48):
            try:
                ax = 'A' if fid == 44 else 'B'
                self.dest[ax], self.ref[ax] = float(val), False
            except ValueError:
                pass
        elif fid == 57:
            if val in ('5', '6'):
                ax = 'A' if val == '5' else 'B'
                self.dest[ax], self.ref[ax] = 0.0, True
            elif val == 's':
                self.dest, self.ref = dict(self.pos), {}
        elif fid == 136:
            if val == 'clear':
                self.err = 0
            elif val.isdigit():
                self.err = int(val) & ~MOVEBITS
        elif fid == 55 and val in ('reset', 'resetstart'):
            self.dev.enter_boot() if val == 'reset' else self.dev.restart()
        elif 200 <= fid <= 203:
            say('LOCK id=%d stays locked, refused field %d' % (self.id, fid))
        elif fid == 240:
            say('LICENCE id=%d counter is read-only, refused field 240' % self.id)
        elif fid == 179:
            m = re.match(r'(\d+)/(\d+)/(\d+) (\d+)[/:](\d+)[/:](\d+)$', val)
            if m:
                d, mo, y, h, mi, s = map(int, m.groups())
                self.set_clock(year=y, month=mo, day=d, hour=h, minute=mi, second=s)
                self.f[179] = self.stamp()
        elif fid in CLOCK:
            if val.isdigit():
                self.set_clock(**{CLOCK[fid]: int(val)})
            if fid > 180:
                self.f[179] = self.stamp()
        else:
            self.f[fid] = val


class Device:
    def __init__(self, args):
        self.args, self.link = args, args.link
        ids = [int(x) for x in args.ids.split(',')]
        self.nodes = {}
        for i in ids:
            self.nodes[i] = Node(i, self, i == ids[0])
        self.master_fd, self.slave_fd = os.openpty()
        tty.setraw(self.master_fd)
        tty.setraw(self.slave_fd)
        os.set_blocking(self.master_fd, False)
        if os.path.islink(self.link):
            os.remove(self.link)
        os.symlink(os.ttyname(self.slave_fd), self.link)
        self.rx, self.last_rx, self.out, self.quiet_until, self.ota, self.sent = bytearray(), 0.0, [], 0.0, {}, 0
        self.boot, self.target = None, ids[0]
        if args.boot:
            self.enter_boot()

    def send(self, data):
        try:
            self.sent += os.write(self.master_fd, data)
        except BlockingIOError:  # nobody reads the port: drop stale bytes
            termios.tcflush(self.slave_fd, termios.TCIFLUSH)

    def restart(self):
        say('RESTART')
        for n in self.nodes.values():
            n.reset()
        self.out, self.quiet_until = [], time.time() + 0.5

    def enter_boot(self):
        say('BOOT waiting for image')
        self.boot, self.b_total, self.b_chunks, self.b_since, self.out = bytearray(), 0, 0, time.time(), []

    def bootloader(self, now):
        b, quiet = self.boot, now - self.last_rx
        b += self.rx
        self.rx.clear()
        while b:
            if b.startswith(b'$7reset\r'):  # the program resets a device already in the bootloader
                del b[:8]
                continue
            n = 0
            if self.args.image == 'ehx':
                if len(b) >= 2 and len(b) >= 2 + (b[0] << 8 | b[1]):
                    n = 2 + (b[0] << 8 | b[1])
            elif self.args.image == 'bin' and len(b) >= 256:
                n = 256
            elif quiet > 0.02:
                n = len(b)
            if not n:
                break
            del b[:n]
            self.b_total, self.b_chunks = self.b_total + n, self.b_chunks + 1
            say('BOOT chunk %d %d bytes' % (self.b_chunks, n))
            self.send(b'\x11')
        if (self.b_chunks and quiet > 2) or (not self.b_chunks and now - self.b_since > 30):
            say('BOOT received %d bytes in %d chunks' % (self.b_total, self.b_chunks))
            self.boot = None
            self.restart()

    def ota_frame(self, b):
        """0xA5 op node seqLo seqHi len payload crcLo crcHi. Returns bytes used, 0 = incomplete, -1 = not OTA."""
        if b[0] != 0xA5 or (len(b) > 1 and b[1] not in b'SDE'):
            return -1
        if len(b) < 6 or len(b) < 8 + b[5]:
            return 0
        n = 8 + b[5]
        op, node, seq, p = chr(b[1]), b[2], b[3] | b[4] << 8, bytes(b[6:n - 2])
        ok = crc16(b[:n]) == 0
        say('OTA %s node=%d seq=%d len=%d%s' % (op, node, seq, len(p), '' if ok else ' BADCRC'))
        if node not in self.nodes:
            return n
        o = self.ota.setdefault(node, {})
        if ok and op == 'S':
            o.update(size=int.from_bytes(p[:4], 'little'), blocks=[])
        elif ok and op == 'D':
            bl = o.get('blocks')
            ok = bl is not None and seq <= len(bl)
            if ok and seq == len(bl):
                bl.append(p)
        elif ok:
            img = b''.join(o.get('blocks', []))
            ok = (len(img) == o.get('size') and seq == len(o['blocks'])
                  and int.from_bytes(p[:2], 'little') == crc16(img))
            if ok:
                say('OTA node %d received %d bytes' % (node, len(img)))
        r = bytes([0xA5, ord('A' if ok else 'N'), node, seq & 255, seq >> 8])
        self.send(r + crc16(r).to_bytes(2, 'little'))
        return n

    def parse_usb(self, stale):
        b = self.rx
        while b and self.boot is None:
            n = self.ota_frame(b)
            if n > 0:
                del b[:n]
                continue
            if n == 0 and not stale:
                break
            if b[0] != 36:
                del b[0]
                continue
            if self.args.family.startswith('27B'):
                e = next((k for k in range(3, len(b)) if sum(b[:k + 1]) % 256 == 0), -1)
            else:
                e = b.find(b'\r')
            if e < 0:
                if stale or len(b) > 200:
                    del b[0]
                    continue
                break
            if e >= 2:
                self.usb_write(b[1], b[2:e].decode('latin-1'))
            del b[:e + 1]

    def usb_write(self, fid, val):
        """A USB write has no node id: it goes to the first id, or to the remote that the master's
        field 227 (remote id * 65536 + mode, sent by the program on selecting a remote) names."""
        first = next(iter(self.nodes))
        if fid == 227 and val.isdigit():
            self.target = int(val) >> 16 if int(val) >> 16 in self.nodes else first
            return self.nodes[first].write(fid, str(int(val) & 0xFFFF))
        self.nodes[self.target if fid != 55 else first].write(fid, val)

    def parse_rs485(self, stale):
        b = self.rx
        while len(b) >= 4 and self.boot is None:
            n = self.ota_frame(b)
            if n > 0:
                del b[:n]
                continue
            if n == 0 and not stale:
                break
            if n < 0:
                if 16 <= b[1] <= 25 and crc16(b[:4]) == 0:
                    self.poll(b[0], b[1])
                    del b[:4]
                    continue
                if b[1] == 0x20 and b[2] == 36:
                    e = next((k for k in range(4, len(b) - 2) if b[k] == 13 and crc16(b[:k + 3]) == 0), -1)
                    if e > 0:
                        if b[0] in self.nodes:
                            self.nodes[b[0]].write(b[3], b[4:e].decode('latin-1'))
                        del b[:e + 3]
                        continue
                    if not stale and len(b) < 110:
                        break
            del b[0]
        if stale and self.boot is None:
            b.clear()

    def fields(self, v, keys):
        return [frame(k, v[k]) for k in keys if k in v and k not in (36, 255) and v[k] and '$' not in v[k]]

    def order(self, v):
        return FIRST + sorted(k for k in v if k not in FIRST)

    def poll(self, nid, op):
        say('POLL id=%d op=%d' % (nid, op))
        node = self.nodes.get(nid)
        if not node:
            return
        v = node.values()
        if op == 17:
            keys = SCAN
        elif op in (16, 25):
            keys = DYN
        else:
            keys = [k for k in self.order(v) if k not in SCAN and k not in DYN][op - 18::7]
        r = bytes([nid, op]) + b''.join(self.fields(v, keys))
        while not (crc16(r) & 0xFF00 and crc16(r) & 0xFF):  # no 0 byte in the CRC (program trims a last 0)
            r += frame(90, v[90])
        self.send(r + crc16(r).to_bytes(2, 'little'))

    def stream(self):
        if not self.out:
            # If the last whole cycle is still unread (port closed, or the program's 2 s wait after
            # open), drop it, so a reader always starts at a cycle start (field 255 of the first id),
            # and send this cycle at once so well over 50 bytes are waiting.
            waiting = struct.unpack('i', fcntl.ioctl(self.slave_fd, termios.FIONREAD, b'0000'))[0]
            whole = waiting and waiting >= self.sent
            if whole:
                termios.tcflush(self.slave_fd, termios.TCIFLUSH)
            self.sent = 0
            for n in self.nodes.values():
                v = n.values()
                if len(self.nodes) > 1:
                    self.out.append(frame(255, str(n.id)))
                self.out += self.fields(v, self.order(v))
            self.per = len(self.out) if whole else -(-len(self.out) // 8)
        self.send(b''.join(self.out[:self.per]))
        del self.out[:self.per]

    def run(self):
        say('READY ' + self.link)
        t_move = t_send = 0.0
        while True:
            r = select.select([self.master_fd], [], [], 0.01)[0]
            now = time.time()
            if r:
                self.rx += os.read(self.master_fd, 4096)
                self.last_rx = now
            stale = now - self.last_rx > 0.3
            if self.boot is not None:
                self.bootloader(now)
            elif self.args.mode == 'rs485':
                self.parse_rs485(stale)
            else:
                self.parse_usb(stale)
            if now - t_move >= 0.1:
                t_move = now
                for n in self.nodes.values():
                    n.move()
            if (self.args.mode == 'usb' and self.boot is None and now >= self.quiet_until
                    and now - t_send >= 0.05):
                t_send = now
                self.stream()

    def close(self):
        if os.path.islink(self.link) and os.readlink(self.link) == os.ttyname(self.slave_fd):
            os.remove(self.link)


def main():
    p = argparse.ArgumentParser(description='Stand-in for the solar-tracker controller.')
    p.add_argument('--link', required=True, help='symlink for the pty slave, e.g. /dev/ttyUSB9')
    p.add_argument('--mode', choices=('usb', 'rs485'), default='usb')
    p.add_argument('--ids', default='1', help='node ids, comma separated (several = converter)')
    p.add_argument('--family', default='36F', help='3-char family code of field 37')
    p.add_argument('--fw', default='V205 BL12', help='field 38 text')
    p.add_argument('--image', choices=('auto', 'bin', 'ehx'), default='auto',
                   help='bootloader chunking: auto = one burst per chunk')
    p.add_argument('--boot', action='store_true', help='start in the bootloader')
    dev = Device(p.parse_args())
    for sig in (signal.SIGTERM, signal.SIGINT):  # also when started in the background (SIGINT ignored)
        signal.signal(sig, lambda *_: sys.exit(0))
    try:
        dev.run()
    finally:
        dev.close()


if __name__ == '__main__':
    main()
