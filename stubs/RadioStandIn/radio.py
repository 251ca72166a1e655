# Stands in for the radio: answers the program's read and write on its standard input and output, one end of a pty pair.
"""Frame: 0xAA, LEN (6 + payload), command (2 bytes, high first; replies add 0x8000), payload,
XOR check over LEN, command and payload, 0xBB. Numbers go high byte first."""
import argparse
import os
import struct
import sys
import time
import tty

here = os.path.dirname(os.path.abspath(__file__))
ap = argparse.ArgumentParser(description='Plays the radio on its standard input and output.')
ap.add_argument('--image', default=os.path.normpath(os.path.join(here, '..', '..', 'Data', 'Default.accps')),
                help='configuration image the radio starts with (default: the shipped template)')
ap.add_argument('--password', default='',
                help='read/write password the radio accepts, at most 8 ASCII characters (default: none, '
                     'which the port dialog sends when its password field is left empty)')
args = ap.parse_args(sys.argv[1:] or os.environ.get('RADIO_ARGS', '').splitlines())
image = open(args.image, 'rb').read()
fd_in, fd_out = 0, 1
tty.setraw(fd_in)


def log(*a):
    print('radio:', *a, file=sys.stderr, flush=True)


def crc(data):
    """CRC-16/CCITT-FALSE, high byte first, as UePacket.CrcEx."""
    c = 0xFFFF
    for b in data:
        c ^= b << 8
        for _ in range(8):
            c = ((c << 1) ^ 0x1021) & 0xFFFF if c & 0x8000 else (c << 1) & 0xFFFF
    return bytes([c >> 8, c & 0xFF])


def reply(cmd, payload):
    body = bytes([6 + len(payload), 0x80 | cmd >> 8, cmd & 0xFF]) + payload
    x = 0
    for b in body:
        x ^= b
    os.write(fd_out, b'\xAA' + body + bytes([x, 0xBB]))


buf = b''


def fill():
    global buf
    try:
        data = os.read(fd_in, 65536)
    except OSError:
        data = b''
    if not data:
        log('line closed')
        sys.exit(0)
    buf += data


def read_frame():
    global buf
    while True:
        while buf and buf[0] != 0xAA:
            buf = buf[1:]
        if len(buf) >= 2 and buf[1] >= 6 and len(buf) >= buf[1]:
            frame, buf = buf[:buf[1]], buf[buf[1]:]
            x = 0
            for b in frame[1:-2]:
                x ^= b
            if frame[-1] == 0xBB and frame[-2] == x:
                return (frame[2] << 8) | frame[3], frame[4:-2]
            continue
        fill()


def read_raw(n):
    global buf
    while len(buf) < n:
        fill()
    data, buf = buf[:n], buf[n:]
    return data


baud = 115200
log('image', args.image, len(image), 'bytes; password', repr(args.password))
while True:
    cmd, payload = read_frame()
    if cmd == 0x0104:  # connect
        reply(cmd, b'\x00')
    elif cmd == 0x002B:  # password: 1 passes, 0 is a wrong password
        ok = payload[1:1 + payload[0]] == args.password.encode('ascii')
        log('password', 'accepted' if ok else 'refused')
        reply(cmd, b'\x01' if ok else b'\x00')
    elif cmd == 0x0100:  # read header: asks for the high baud rate, gets length, struct version 104, hardware code and check
        baud = struct.unpack('>i', payload[:4])[0]
        reply(cmd, b'\x00' + struct.pack('>iii', len(image), 104, 0) + crc(image))
    elif cmd == 0x0101:  # read data: the image unframed, at the high baud rate (10 bits a byte)
        for i in range(0, len(image), 1024):
            chunk = image[i:i + 1024]
            os.write(fd_out, chunk)
            time.sleep(len(chunk) * 10 / baud)
        log('sent the image at', baud)
    elif cmd == 0x0102:  # write header: version, length, check, baud; then the module blocks unframed
        _, length, check, baud = struct.unpack('>HI2si', payload)
        start = struct.unpack_from('<H', image, 8)[0] + 4  # after the header and "#BD#"
        if length == 0 or start + length > len(image):
            log('write of', length, 'bytes refused: room for', len(image) - start)
            reply(cmd, b'\x00\x01')
            continue
        reply(cmd, b'\x00\x00')
        data = read_raw(length)
        if crc(data) != check:
            log('written data refused: check differs')
            reply(0x0103, b'\x00\x00\x01')
            continue
        image = image[:start] + data + image[start + length:]
        log('wrote', length, 'bytes at', baud)
        reply(0x0103, b'\x00\x00\x00')
