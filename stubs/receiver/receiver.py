#!/usr/bin/env python3
"""Stand-in for the receiver that p25recv_tuner controls, for running the program without one.

It opens a pseudo-terminal and publishes its far end as COMn in the port folder
($P25RECV_PORT_DIR, else /tmp/p25recv_tuner/ports), where the kernel32 and System.Management
stand-ins find it. It speaks ComPort's frames and answers the main window's commands as the
protocol comment at the top of src/p25recvForm.cs describes, from its own state: a band, the
tuned frequency, air interface and memory, the 6172-byte image (parameters and 150 memories) and
the 138-byte key block. The image and keys are kept in a state file across runs.

Simulated on-air channels decide what a search finds and whether a signal is received. One per
line in a channels file (default: channels.txt beside this script) or per --channel:
    frequency MHz, air interface code, address, level dBm[, cc|bs][, on/period seconds]
cc (P25) or bs (DMR) marks a control channel or base station. With on/period the channel sends
for `on` seconds at the start of every `period`; without it, all the time. An empty level leaves
the level byte out of the search reply.

Stop it with Ctrl-C or SIGTERM: it removes its port entry and hangs up, as when the receiver is
unplugged.
"""
import argparse
import os
import select
import signal
import struct
import sys
import time
import tty

PARAMS_SIZE = 172
MEM_BLOCK_SIZE = 1000
MEM_BLOCKS = 6
MEM_NUM = 150
IMAGE_SIZE = PARAMS_SIZE + MEM_BLOCK_SIZE * MEM_BLOCKS
KEYS_SIZE = 138

CMD_STATUS, CMD_PARAMS_READ, CMD_PARAMS_WRITE, CMD_MEM_READ, CMD_MEM_WRITE = 0, 1, 2, 3, 4
CMD_KEYS_WRITE, CMD_MEM_SELECT, CMD_SCAN, CMD_SET_FREQ = 5, 6, 7, 8

CRC_TABLE = [0x0000, 0x1081, 0x2102, 0x3183, 0x4204, 0x5285, 0x6306, 0x7387,
             0x8408, 0x9489, 0xa50a, 0xb58b, 0xc60c, 0xd68d, 0xe70e, 0xf78f]


def crc_update(crc, d):
    crc = (crc >> 4) ^ CRC_TABLE[(crc ^ d) & 0x0f]
    return (crc >> 4) ^ CRC_TABLE[(crc ^ (d >> 4)) & 0x0f]


def frame(code, payload):
    """C0, header (code, check, length), payload, CRC high then low, C0; SLIP-escaped."""
    n = len(payload)
    hdr = bytes([code, ~(code + (n >> 8) + (n & 0xff)) & 0xff, n >> 8, n & 0xff])
    crc = 0xffff
    for b in hdr + payload:
        crc = crc_update(crc, b)
    body = hdr + payload + bytes([crc >> 8, crc & 0xff])
    return b"\xc0" + body.replace(b"\xdb", b"\xdb\xdd").replace(b"\xc0", b"\xdb\xdc") + b"\xc0"


def unframe(raw):
    """(code, payload) of one frame between delimiters, or None when it is damaged."""
    body, esc = bytearray(), False
    for b in raw:
        if esc:
            if b not in (0xdc, 0xdd):
                return None
            body.append(0xc0 if b == 0xdc else 0xdb)
            esc = False
        elif b == 0xdb:
            esc = True
        else:
            body.append(b)
    if esc or len(body) < 6 or body[1] != ~(body[0] + body[2] + body[3]) & 0xff:
        return None
    size = (body[2] << 8) + body[3]
    if len(body) != 6 + size:
        return None
    crc = 0xffff
    for b in body[:4 + size]:
        crc = crc_update(crc, b)
    if crc != (body[-2] << 8) + body[-1]:
        return None
    return body[0], bytes(body[4:4 + size])


class Channel:
    def __init__(self, spec):
        f = [x.strip() for x in spec.split(",")]
        self.freq = int(round(float(f[0]) * 1000000))
        self.ai = int(f[1], 0)
        self.address = int(f[2], 0)
        self.level = int(f[3]) if f[3] else None
        self.control = len(f) > 4 and f[4].lower() in ("cc", "bs")
        self.on, self.period = (float(x) for x in f[5].split("/")) if len(f) > 5 and f[5] else (1, 1)

    def active(self, now):
        return now % self.period < self.on

    def matches(self, ai):
        # DMR, DMR TS1 and TS2 all decode a DMR channel.
        if self.ai in (1, 2, 3):
            return ai in (1, 2, 3)
        return ai == self.ai


class Receiver:
    def __init__(self, args):
        self.band = [int(round(float(x) * 1000000)) for x in args.band.split("-")]
        self.state_file = args.state
        self.channels = [Channel(s) for s in args.channel]
        if args.channels:
            with open(args.channels) as f:
                self.channels += [Channel(l) for l in f if l.strip() and not l.startswith("#")]
        self.image = bytearray(IMAGE_SIZE)
        self.keys = bytearray(KEYS_SIZE)
        if os.path.exists(self.state_file):
            with open(self.state_file, "rb") as f:
                data = f.read()
            self.image[:] = data[:IMAGE_SIZE]
            self.keys[:] = data[IMAGE_SIZE:IMAGE_SIZE + KEYS_SIZE]
        else:
            # factory settings: wait and hold 1000 ms, noise floor -110 dBm, memories at band low
            struct.pack_into(">HH", self.image, 20, 1000, 1000)
            self.image[26] = (-110) & 0xff
            for i in range(MEM_NUM):
                struct.pack_into(">I", self.image, PARAMS_SIZE + 40 * i + 20, self.band[0])
        self.mem = 0
        self.freq, self.ai = self.memory(0)
        self.pending = None  # (time due, reply) of a search step

    def memory(self, i):
        off = PARAMS_SIZE + 40 * i
        return struct.unpack_from(">I", self.image, off + 20)[0], self.image[off + 16]

    def save(self):
        with open(self.state_file, "wb") as f:
            f.write(bytes(self.image) + bytes(self.keys))

    def receiving(self):
        now = time.time()
        return any(c.freq == self.freq and c.matches(self.ai) and c.active(now) for c in self.channels)

    def status(self):
        return struct.pack(">IIIBBB", self.band[0], self.band[1], self.freq, self.ai, self.mem,
                           1 if self.receiving() else 0)

    def search(self, freq, wait, ai):
        """Tunes to freq and answers after the wait, or at once when a channel is found."""
        self.freq = freq
        if ai != 0xff:
            self.ai = ai
        now = time.time()
        here = [c for c in self.channels if c.freq == freq]
        found = [c for c in here if c.matches(ai) and c.active(now)]
        if found:
            c = found[0]
            # found: bit 2 as well, one channel at a frequency
            flags = 0x01 | (0x02 if c.control else 0) | 0x04
            level = b"" if c.level is None else struct.pack(">b", c.level)
            return now + 0.05, struct.pack(">BBH", c.ai, flags, c.address) + level
        # bit 2: nothing on the air here, so the other air interfaces are skipped
        return now + wait * 0.01, bytes([ai, 0 if here else 0x04])

    def handle(self, code, p):
        """The reply payload to one request, or None when there is none."""
        if code == CMD_STATUS:
            return self.status()
        if code == CMD_PARAMS_READ:
            return bytes(self.image[:PARAMS_SIZE])
        if code == CMD_PARAMS_WRITE:
            if len(p) != PARAMS_SIZE:
                return b"\x00"
            self.image[:PARAMS_SIZE] = p
            self.save()
            return b"\x01"
        if code == CMD_MEM_READ and len(p) == 1 and p[0] < MEM_BLOCKS:
            off = PARAMS_SIZE + MEM_BLOCK_SIZE * p[0]
            return bytes([p[0]]) + bytes(self.image[off:off + MEM_BLOCK_SIZE])
        if code == CMD_MEM_WRITE and len(p) >= 1:
            if len(p) != MEM_BLOCK_SIZE + 1 or p[0] >= MEM_BLOCKS:
                return bytes([p[0], 0])
            off = PARAMS_SIZE + MEM_BLOCK_SIZE * p[0]
            self.image[off:off + MEM_BLOCK_SIZE] = p[1:]
            self.save()
            return bytes([p[0], 1])
        if code == CMD_KEYS_WRITE:
            if len(p) != KEYS_SIZE:
                return b"\x00"
            self.keys[:] = p
            self.save()
            return b"\x01"
        if code == CMD_MEM_SELECT and len(p) == 2:
            if p[0] < MEM_NUM:
                self.mem = p[0]
                self.freq, self.ai = self.memory(p[0])
            return self.status()
        if code == CMD_SCAN and len(p) == 7:
            freq, wait, ai = struct.unpack(">IHB", p)
            self.pending = self.search(freq, wait, ai)
            return None
        if code == CMD_SET_FREQ and len(p) == 5:
            self.freq, self.ai = struct.unpack(">IB", p)
            return self.status()
        return None


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    ap.add_argument("--port", default="COM3", help="port entry name (COM3)")
    ap.add_argument("--band", default="400-470", help="band in MHz (400-470)")
    ap.add_argument("--state", default="/tmp/p25recv_tuner/receiver.state", help="image and keys file")
    ap.add_argument("--channels", default=os.path.join(here, "channels.txt"), help="channels file")
    ap.add_argument("--channel", action="append", default=[], help="one more channel")
    args = ap.parse_args()

    rx = Receiver(args)
    port_dir = os.environ.get("P25RECV_PORT_DIR") or "/tmp/p25recv_tuner/ports"
    os.makedirs(port_dir, exist_ok=True)
    os.makedirs(os.path.dirname(os.path.abspath(args.state)), exist_ok=True)
    master, slave = os.openpty()
    tty.setraw(slave)
    entry = os.path.join(port_dir, args.port)
    if os.path.lexists(entry):
        os.remove(entry)
    os.symlink(os.ttyname(slave), entry)

    def stop(signum, stack):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("receiver on %s (%s), %.6f MHz" % (entry, os.ttyname(slave), rx.freq / 1e6), flush=True)

    buf = b""
    try:
        while True:
            timeout = None if rx.pending is None else max(0, rx.pending[0] - time.time())
            if select.select([master], [], [], timeout)[0]:
                buf += os.read(master, 4096)
                *frames, buf = buf.split(b"\xc0")
                for raw in frames:
                    req = unframe(raw) if raw else None
                    if req is None:
                        continue
                    reply = rx.handle(*req)
                    if req[0] != CMD_STATUS:
                        print("command %d, %d bytes" % (req[0], len(req[1])), flush=True)
                    if reply is not None:
                        os.write(master, frame(req[0], reply))
            if rx.pending is not None and time.time() >= rx.pending[0]:
                os.write(master, frame(CMD_SCAN, rx.pending[1]))
                rx.pending = None
    finally:
        os.remove(entry)
        os.close(master)
        os.close(slave)


if __name__ == "__main__":
    main()
