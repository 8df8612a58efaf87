#!/usr/bin/env python3
"""Device stand-in for tests and tries by hand: not the real sign, and not its firmware.

It makes a pseudo-terminal, links it at the path given, and answers the program's packets
(Scroll_Msg_Editor/Main_View/PacketType.cs, framed as the top of SerialPortTools/GALLATROSerialPort.cs
says) as a device of the product code given. It keeps the message file, the files by address, the
single message and the settings in memory, and prints a line for each thing it stores.

    python3 stubs/device.py --link /dev/ttyUSB9 --product 0x1102
"""
import argparse
import os
import select
import signal
import sys
import time
import tty

MARKER = b"SYSINFO:"  # eHex.SysInfoMarker
ACK, NACK = 0x06, 0x15
INFO_REQ, INFO_RET, SETTINGS_REQ, SETTINGS = 0x20, 0x21, 0x23, 0x24
MF_HDR, MF_DATA, MF_REQ, MF_CMPLT = 0x30, 0x31, 0x32, 0x3D
MF_ERASE_REQ, MF_ERASE_BSY, MF_ERASE_DONE = 0x33, 0x34, 0x35
MSG_HDR, MSG_DATA = 0x36, 0x37
MF_VERIFY_REQ, MF_VERIFY_BSY, MF_VERIFY_DONE = 0x3A, 0x3B, 0x3C
FILE_HDR, FILE_DATA, FILE_REQ = 0x40, 0x41, 0x42
FILE_ERASE_REQ, FILE_ERASE_BSY, FILE_ERASE_DONE = 0x43, 0x44, 0x45
CHUNK = 256


def u32(value):
    return value.to_bytes(4, "little")


def frame(ptype, payload=b""):
    body = bytes([ptype]) + len(payload).to_bytes(2, "little") + payload
    check = 0
    for byte in body:
        check ^= byte
    return b"\x02" + body + bytes([check])


class Device:
    def __init__(self, fd, code):
        self.fd = fd
        self.code = code
        self.message_file = b""
        self.files = {}
        self.message = b""
        self.settings = bytes([128, 5])
        self.incoming = None  # [what, address, bytearray, bytes still to come]

    def send(self, ptype, payload=b""):
        os.write(self.fd, frame(ptype, payload))

    def busy(self, ptype):
        for _ in range(2):
            self.send(ptype)
            time.sleep(0.05)

    def send_data(self, hdr, hdr_payload, data_type, data):
        self.send(hdr, hdr_payload)
        for offset in range(0, len(data), CHUNK):
            self.send(data_type, u32(offset) + data[offset:offset + CHUNK])

    def store(self, what, address, data):
        if what == "message file":
            self.message_file = data
        elif what == "message":
            self.message = data
        else:
            self.files[address] = data
            what = "file at 0x%X" % address
        print("stored %s: %s" % (what, data.hex()), flush=True)

    def begin(self, what, address, length):
        self.incoming = [what, address, bytearray(length), length]
        if length == 0:
            self.store(what, address, b"")
        self.send(ACK)

    def data(self, what, payload):
        if self.incoming is None or self.incoming[0] != what or len(payload) < 4:
            return self.send(NACK)
        offset = int.from_bytes(payload[:4], "little")
        chunk = payload[4:]
        if offset + len(chunk) > len(self.incoming[2]):
            return self.send(NACK)
        self.incoming[2][offset:offset + len(chunk)] = chunk
        self.incoming[3] -= len(chunk)
        if self.incoming[3] <= 0:
            self.store(what, self.incoming[1], bytes(self.incoming[2]))
        self.send(ACK)

    def handle(self, ptype, payload):
        if ptype == INFO_REQ:
            record = MARKER + bytes([7, self.code >> 8, self.code & 0xFF, 0, 0, 1, 0])
            self.send(INFO_RET, record + bytes(60 - len(record)))
        elif ptype == SETTINGS_REQ:
            self.send(SETTINGS, self.settings)
        elif ptype == SETTINGS:
            self.settings = payload
            print("stored settings: %s" % payload.hex(), flush=True)
            self.send(ACK)
        elif ptype == MF_ERASE_REQ:
            self.busy(MF_ERASE_BSY)
            self.message_file = b""
            print("erased message file", flush=True)
            self.send(MF_ERASE_DONE)
        elif ptype == MF_HDR and len(payload) == 4:
            self.begin("message file", None, int.from_bytes(payload, "little"))
        elif ptype == MF_DATA:
            self.data("message file", payload)
        elif ptype == MF_CMPLT:
            self.send(ACK)
        elif ptype == MF_VERIFY_REQ:
            self.busy(MF_VERIFY_BSY)
            self.send(MF_VERIFY_DONE, u32(sum(self.message_file) & 0xFFFFFFFF))
        elif ptype == MF_REQ:
            self.send_data(MF_HDR, u32(len(self.message_file)), MF_DATA, self.message_file)
            self.send(MF_CMPLT)
        elif ptype == MSG_HDR and len(payload) == 4:
            self.begin("message", None, int.from_bytes(payload, "little"))
        elif ptype == MSG_DATA:
            self.data("message", payload)
        elif ptype == FILE_ERASE_REQ and len(payload) == 4:
            address = int.from_bytes(payload, "little")
            self.busy(FILE_ERASE_BSY)
            self.files.pop(address, None)
            print("erased file at 0x%X" % address, flush=True)
            self.send(FILE_ERASE_DONE)
        elif ptype == FILE_HDR and len(payload) == 8:
            self.begin("file", int.from_bytes(payload[:4], "little"), int.from_bytes(payload[4:], "little"))
        elif ptype == FILE_DATA:
            self.data("file", payload)
        elif ptype == FILE_REQ and len(payload) == 4:
            address = int.from_bytes(payload, "little")
            data = self.files.get(address, b"")
            self.send_data(FILE_HDR, payload + u32(len(data)), FILE_DATA, data)
        else:
            self.send(NACK)


def serve(device):
    parent = os.getppid()
    pending = b""
    while os.getppid() == parent:
        if not select.select([device.fd], [], [], 0.2)[0]:
            continue
        pending += os.read(device.fd, 4096)
        while True:
            start = pending.find(b"\x02")
            if start < 0:
                pending = b""
                break
            pending = pending[start:]
            if len(pending) < 5:
                break
            length = int.from_bytes(pending[2:4], "little")
            if len(pending) < 5 + length:
                break
            body, check = pending[1:4 + length], pending[4 + length]
            xor = 0
            for byte in body:
                xor ^= byte
            if xor != check:
                pending = pending[1:]
                device.send(NACK)
                continue
            pending = pending[5 + length:]
            device.handle(body[0], body[3:])


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", required=True, help="path linked to the pseudo-terminal")
    parser.add_argument("--product", required=True, help="product code, e.g. 0x1102")
    args = parser.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo and no line editing, as a serial line
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    try:
        print("ready %s" % args.link, flush=True)
        serve(Device(master, int(args.product, 0)))
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
