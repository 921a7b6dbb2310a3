#!/usr/bin/env python3
"""Stand-in for the DS400/DS404 docking station (a device, not rebuilt): plays one station on a
pseudo-terminal whose other end is linked at a port path, until stopped.

It answers the programs' Modbus-style frames (address, 72, sub-command, payload, CRC-16/Modbus):
it keeps each record a write sends and answers reads with what it keeps, runs its clock on from
the time written, changes its debug record with debug mode and actions, and serves the files of
a folder as its SD card. Frames for another address or with a wrong CRC get no answer; an unknown
sub-command gets the error answer (address, 72|0x80, code).

Usage: ds400sim.py [--port /dev/ttyUSB0] [--id 1] [--memver 1] [--sd FOLDER]
"""
import argparse
import os
import select
import signal
import struct
import sys
import time
import tty

EPOCH = 315532800  # 1980-01-01 00:00:00 as a Unix time
CMD = 72


def crc16(data, crc=0xFFFF):
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def local_seconds():
    """Seconds since 1980-01-01 on the local clock, as the programs count them."""
    now = time.time()
    return int(now - EPOCH + time.localtime(now).tm_gmtoff)


def gas(number, unit, exponent, value, flags):
    return struct.pack('<BBbhB', number, unit, exponent, value, flags)


def bottle(name, hose, gases):
    rows = gases + [gas(0, 0, 0, 0, 7)] * (6 - len(gases))
    return name.encode().ljust(10, b'\0') + struct.pack('<BBBB', hose, len(gases), 0, 0) + b''.join(rows)


class Station:
    WRITES = {2: 23, 4: 50, 40: 50, 42: 50, 44: 50, 6: 14, 18: 14, 12: 11, 14: 6, 26: 8, 34: 5}

    def __init__(self, address, memver, sd):
        self.address = address
        self.sd = sd
        today = local_seconds() // 86400
        prod = (today - 400) * 86400
        self.records = {
            3: struct.pack('<BHBIIB', memver, 357, address, 12345678, prod, ord('B')) + b'DS400-SIM\0',
            5: bottle('TESTGAS-1', 2, [gas(59, 2, -2, 440, 4), gas(56, 1, 0, 100, 4)]),
            41: bottle('TESTGAS-2', 3, [gas(92, 1, 0, 25, 4)]),
            43: bottle('-default-', 2, []),
            45: bottle('-default-', 2, []),
            7: struct.pack('<BBIII', 2, 2, 5000 * 60, 1200 * 60, 4000 * 60),
            19: struct.pack('<BBIII', 0, 0, 0, 0, 0),
            13: struct.pack('<BHHHHBB', 0, 600, 200, 30, 500, 20, 5),
            15: bytes([30, 20, 40, 60, 90, 50]),
            27: struct.pack('<BHH', 1, 30, 180) + bytes([0x10, 0, 0]),
            35: struct.pack('<BHH', 21, today + 200, today - 165),
        }
        self.clock = 0  # offset of the station's clock against this machine's
        self.debug_mode = False
        self.debug = dict(valve=0, charge400=0, chargepump=0, green=1, red=0, pump=0, optical=1, pressure=1,
                          mic=42, pre1=512, pre2=498, ub=1240, sdflags=0x10, sectors=7744512,
                          flowstate=0, flowvalue=0, flowerrors=0, flowpwm=0, gs=0, reset=1)
        self.file = None
        self.filepos = 0

    def debug_record(self):
        d = self.debug
        return struct.pack('<8B4hBI4h2B', d['valve'], d['charge400'], d['chargepump'], d['green'], d['red'],
                           d['pump'], d['optical'], d['pressure'], d['mic'], d['pre1'], d['pre2'], d['ub'],
                           d['sdflags'], d['sectors'], d['flowstate'], d['flowvalue'], d['flowerrors'],
                           d['flowpwm'], d['gs'], d['reset'])

    def debug_action(self, payload):
        d = self.debug
        action = payload[0] if payload else 0
        switches = {1: ('valve', 1), 2: ('valve', 0), 3: ('chargepump', 1), 4: ('chargepump', 0),
                    5: ('charge400', 1), 6: ('charge400', 0), 7: ('green', 1), 8: ('green', 0),
                    9: ('red', 1), 10: ('red', 0)}
        if action in switches:
            name, value = switches[action]
            d[name] = value
        elif action == 11:
            d['mic'] = 95
        elif action == 14:
            flow = struct.unpack('<BHHHHBB', self.records[13])
            d.update(flowstate=1, flowvalue=flow[3], flowpwm=flow[2], pump=1)
        elif action == 13 and len(payload) > 1 and payload[1] <= 4:
            d['gs'] = payload[1]
        else:
            return None
        return b''

    def answer(self, sub, payload):
        """The record to answer with, or an error code (int)."""
        if sub in self.WRITES:
            if len(payload) != self.WRITES[sub]:
                return 3
            if sub == 2:
                old = self.records[3]
                payload = old[:3] + payload[3:]  # memory and firmware versions stay the station's
            self.records[sub + 1] = payload
            return payload
        if sub in self.records:
            return self.records[sub]
        if sub == 8:
            if len(payload) != 4:
                return 3
            self.clock = struct.unpack('<I', payload)[0] - local_seconds()
            sub = 9
        if sub == 9:
            return struct.pack('<I', local_seconds() + self.clock)
        if sub == 20:
            self.debug_mode = bool(payload and payload[0])
            d = self.debug
            d.update(pump=1 if self.debug_mode else 0)
            if not self.debug_mode:
                d.update(valve=0, charge400=0, chargepump=0, green=1, red=0, mic=42, flowstate=0, flowvalue=0,
                         flowpwm=0, gs=0)
            return b''
        if sub == 22:
            if not self.debug_mode:
                return 4
            result = self.debug_action(payload)
            return 3 if result is None else result
        if sub == 23:
            return self.debug_record()
        if sub == 29:
            return bytes([self.open_file(payload)])
        if sub == 31:
            return self.read_block()
        if sub == 33:
            self.file = None
            return b''
        return 1

    def open_file(self, payload):
        self.file = None
        name = payload.split(b'\0')[0].decode('latin-1').lstrip('/')
        path = os.path.join(self.sd, name) if self.sd and name and '/' not in name else None
        if path and os.path.isfile(path):
            with open(path, 'rb') as f:
                self.file = f.read()
            self.filepos = 0
            return 1
        return 2

    def read_block(self):
        if self.file is None:
            return b'\0'
        block = self.file[self.filepos:self.filepos + 128]
        state = 3 if self.filepos + len(block) >= len(self.file) else 1
        record = struct.pack('<BIIB', state, len(self.file), self.filepos, len(block)) + block
        self.filepos += len(block)
        if state == 3:
            self.file = None
        return record

    def handle(self, frame):
        """Answer bytes for one whole frame (CRC already checked), or None."""
        if len(frame) < 5 or frame[0] != self.address:
            return None
        address, cm, sub, payload = frame[0], frame[1], frame[2], frame[3:-2]
        result = self.answer(sub, payload) if cm == CMD else 1
        if isinstance(result, int):
            body = bytes([address, cm | 0x80, result])
        else:
            body = bytes([address, cm, sub]) + result
            if cm == CMD and sub == 2:
                self.address = result[3]  # a config write gives the station its new address
        crc = crc16(body)
        return body + bytes([crc & 0xFF, crc >> 8])


def main():
    parser = argparse.ArgumentParser(description='Docking-station stand-in on a pseudo-terminal.')
    parser.add_argument('--port', default='/dev/ttyUSB0', help='path at which the port is linked')
    parser.add_argument('--id', type=int, default=1, help="the station's address")
    parser.add_argument('--memver', type=int, default=1, help='1 for a DS400, 4 for a DS404')
    parser.add_argument('--sd', default=None, help="folder whose files stand for the SD card's")
    argv = sys.argv[1:]
    args = parser.parse_args(argv[:argv.index('--')] if '--' in argv else argv)

    station = Station(args.id, args.memver, args.sd)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.islink(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(*_):
        if os.path.islink(args.port):
            os.unlink(args.port)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    buf = b''
    while True:
        ready, _, _ = select.select([master], [], [], 0.05)
        if not ready:
            buf = b''  # a pause ends a frame
            continue
        buf += os.read(master, 1024)
        if len(buf) >= 5 and crc16(buf) == 0:
            reply = station.handle(buf)
            buf = b''
            if reply:
                os.write(master, reply)


if __name__ == '__main__':
    main()
