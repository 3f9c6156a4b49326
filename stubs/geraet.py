#!/usr/bin/env python3
"""Stand-in for the breathalyser, for testing the Data Manager without a device.

This is NOT the device's firmware. It is a plain test double that answers the serial
exchanges the PC program uses, as described in shared/device-protocol.md (worked out
from the program's code). Standard library only.

Start:  python3 stubs/geraet.py DEVICEFILE [PORTNAME]        (PORTNAME defaults to COM1)

It opens a pseudo-terminal in raw mode and links its slave path as PORTNAME in the current
directory (COM1 -> /dev/pts/N; an old link of that name is replaced), because Mono opens
PortName "COM1" as the relative path COM1. When ready it prints one line
"ready COM1 -> /dev/pts/N" on stdout. It then serves until killed (SIGTERM/SIGINT remove
the link). A log of the commands goes to stderr. The stand-in keeps its own fd on the
slave open, so the master never sees EIO/HUP while the PC has the port closed.

Device file format (plain text; '#' outside quotes starts a comment; blank lines are ignored):

    key = value                one setting per line; keys are listed below
    record = BYTE BYTE ...     one stored measurement, its raw record bytes as the device
                               sends them. BYTE is decimal (35), hex (0x23) or "text"
                               (double-quoted, each char one byte, e.g. "AB123").
                               Records are listed OLDEST FIRST (the last record line is the
                               newest measurement). The header's measurement count is the
                               number of record lines.

  Header keys (all required). Dates are DD.MM.YYYY and are sent as given (day, month,
  year-2000) without a validity check, so an impossible date can be tested.
    type              device type byte (8 FenneTro 6020, 10, 24 UK, 40 ESP, 56 Woto)
    number            device number: letter + 6 digits ("A 012345" or "A012345");
                      for type 56: 8 digits ("12345678")
    sensor            sensor number: letter + digits ("S 000042")
    next_calibration  DD.MM.YYYY
    last_calibration  DD.MM.YYYY
    clock             DD.MM.YYYY HH:MM:SS, or "pc" (default if the key is absent: the
                      PC's local time). The clock runs on from there; command 116 sets it.
    zero_count        number of zero measurements (2 bytes)
    calibration_integral  (3 bytes)
    flow_correction   (2 bytes)
    software          three version digits a b c, shown "a.bc" (e.g. "6 6 1")
    software_date     DD.MM.YYYY
    language          language code byte (0 Deutsch, 1 English, ...)
    unit              unit index byte (0 per mille, 1 mg/L, 2 ug/100mL UK, ...)
    dst               daylight-saving flag byte
    blow_volume       (2 bytes)
    operating_time    H:MM  (hours byte, minutes byte)
    leds              three counters: red green yellow
    errors            eight counters: signal sample temperature memory RTC sensor
                      blow calibration
    sampling_lot      (4 bytes)
    pcb_lot           (4 bytes)
    key_tone          1 = on, 0 = off
  Optional keys (absent = the device does not know the command and stays silent):
    calibration_interval       months; answered to 82 + 77 (82 is echoed only if
                               calibration_interval or calibration_concentration is set)
    calibration_concentration  tenths; answered to 82 + 78
    display_result             0/1; command 114 (+2 read, +0/1 set)
    download_constraint        value of command 40 (+2 read, +0/1 set)
    derate_factor              value of command 41 (+255 read, +other set)
  Data read:
    layout            record layout byte for the extended read 'O' (79): 23, 16 (0x10),
                      14 (0x0E) or 36 (0x24), or "none": the device stays silent on 'O'
                      and answers only the plain read 'I' (73) with 7-byte records.
                      Record lengths: none 7, 23 -> 23, 16 -> 16, 14 -> 16, 36 -> 25.
                      Another number is sent as the selector and nothing follows it.
                      'I' is answered by every device, with the first 7 bytes of each record
                      (value, date, hour, minute in every layout).

Behaviour:
  * The stand-in starts outside PC mode. 67 (echo, "Alc", header) and 75 (echo, header)
    are always answered and enter PC mode. 90 (measuring mode) and 74 (power off) are
    echoed and leave PC mode: every other command then gets no answer until the next 67/75.
  * Every byte the PC sends with sendAndWait is echoed; every reply byte the PC echoes is
    sent lock-step (send one byte, read its echo, send the next). The values after 114+2,
    40+2 and 41+255 are sent without waiting for an echo. If an echo is missing or wrong,
    the reply is abandoned and unread bytes towards the PC are flushed (rule 5).
  * 79/73 + start S (high, low): up to 20 records, newest first, beginning S records back
    from the newest (stored index count-1-S-k for record k), then the end marker 255 255.
  * Changes (delete, clock, display result, ...) live in memory only; the file is not
    written.
"""
import datetime
import os
import select
import signal
import sys
import termios
import tty

ECHO_TIMEOUT = 2.0  # s; the PC echoes at once, so this only matters if it has gone away
LENGTHS = {None: 7, 23: 23, 16: 16, 14: 16, 36: 25}
OPTIONAL = ("calibration_interval", "calibration_concentration", "display_result",
            "download_constraint", "derate_factor")


class Abort(Exception):
    """The PC stopped answering in the middle of an exchange."""


def log(msg):
    print(msg, file=sys.stderr, flush=True)


def le(value, n):
    if not 0 <= value < 256 ** n:
        raise ValueError("%d does not fit in %d bytes" % (value, n))
    return [(value >> (8 * i)) & 255 for i in range(n)]


def date3(text):
    d, m, y = (int(x) for x in text.split("."))
    return [d, m, y - 2000]


def letter_number(text):
    text = text.replace(" ", "")
    return [ord(text[0])] + le(int(text[1:]), 3)


def strip_comment(line):
    quoted = False
    for i, ch in enumerate(line):
        if ch == '"':
            quoted = not quoted
        elif ch == "#" and not quoted:
            return line[:i]
    return line


def parse_bytes(text):
    out, i = [], 0
    while i < len(text):
        if text[i].isspace() or text[i] == ",":
            i += 1
        elif text[i] == '"':
            j = text.index('"', i + 1)
            out += [ord(c) for c in text[i + 1:j]]
            i = j + 1
        else:
            j = i
            while j < len(text) and not (text[j].isspace() or text[j] == ","):
                j += 1
            out.append(int(text[i:j], 0))
            i = j
    if any(not 0 <= b <= 255 for b in out):
        raise ValueError("byte out of range in: " + text)
    return out


class Device:
    def __init__(self, path):
        self.cfg, self.records = {}, []
        for n, line in enumerate(open(path, encoding="utf-8"), 1):
            line = strip_comment(line).strip()
            if not line:
                continue
            key, sep, value = line.partition("=")
            key, value = key.strip(), value.strip()
            if not sep:
                raise ValueError("%s:%d: expected key = value" % (path, n))
            if key == "record":
                self.records.append(parse_bytes(value))
            else:
                self.cfg[key] = value
        c = self.cfg
        layout = c.get("layout", "none").lower()
        self.layout = None if layout == "none" else int(layout, 0)
        size = LENGTHS.get(self.layout)
        for r in self.records:
            if size and len(r) != size:
                raise ValueError("record %s has %d bytes, layout %s needs %d"
                                 % (r, len(r), layout, size))
        self.opt = {k: int(c[k], 0) for k in OPTIONAL if k in c}
        self.clock_offset = datetime.timedelta(0)
        if c.get("clock", "pc").lower() != "pc":
            set_at = datetime.datetime.strptime(c["clock"], "%d.%m.%Y %H:%M:%S")
            self.clock_offset = set_at - datetime.datetime.now()
        self.header()  # fail early on a bad file

    def clock(self):
        return datetime.datetime.now() + self.clock_offset

    def header(self):
        c, now = self.cfg, self.clock()
        typ = int(c["type"], 0)
        if typ == 56:
            number = le(int(c["number"]), 4)
        else:
            number = letter_number(c["number"])
        hours, minutes = (int(x) for x in c["operating_time"].split(":"))
        h = ([typ] + number + date3(c["next_calibration"])
             + [now.day, now.month, now.year - 2000, now.hour, now.minute, now.second]
             + le(len(self.records), 2)
             + le(int(c["calibration_integral"]), 3)
             + date3(c["last_calibration"])
             + le(int(c["flow_correction"]), 2)
             + [int(x) for x in c["software"].split()] + date3(c["software_date"])
             + le(int(c["zero_count"]), 2)
             + [int(c["language"]), int(c["unit"]), int(c["dst"])]
             + letter_number(c["sensor"])
             + le(int(c["blow_volume"]), 2)
             + [hours, minutes]
             + [int(x) for x in c["leds"].split()]
             + [int(x) for x in c["errors"].split()]
             + le(int(c["sampling_lot"]), 4)
             + le(int(c["pcb_lot"]), 4)
             + [int(c["key_tone"])])
        if len(h) != 63 or any(not 0 <= b <= 255 for b in h):
            raise ValueError("bad header (%d bytes): %s" % (len(h), h))
        return h


class Port:
    def __init__(self, name):
        self.master, self.slave = os.openpty()
        tty.setraw(self.master)
        tty.setraw(self.slave)
        self.path = os.ttyname(self.slave)
        self.name = name
        if os.path.islink(name):
            os.unlink(name)
        os.symlink(self.path, name)

    def remove_link(self):
        try:
            if os.readlink(self.name) == self.path:
                os.unlink(self.name)
        except OSError:
            pass

    def get(self, timeout=None):
        """One byte from the PC, or None after timeout seconds."""
        while True:
            ready, _, _ = select.select([self.master], [], [], timeout)
            if not ready:
                return None
            try:
                data = os.read(self.master, 1)
            except OSError:  # EIO while nobody has the slave open (should not happen)
                select.select([], [], [], 0.05)
                continue
            if data:
                return data[0]

    def put(self, b):
        os.write(self.master, bytes([b]))

    def param(self):
        """A byte the PC sends with sendAndWait: read it and echo it."""
        b = self.get(ECHO_TIMEOUT)
        if b is None:
            raise Abort("no parameter byte")
        self.put(b)
        return b

    def send(self, data):
        """Reply bytes the PC reads with read1Byte: each one is echoed back."""
        for b in data:
            self.put(b)
            e = self.get(ECHO_TIMEOUT)
            if e != b:
                termios.tcflush(self.slave, termios.TCIFLUSH)  # drop what the PC did not read
                raise Abort("echo %s for %d" % (e, b))


class Server:
    def __init__(self, dev, port):
        self.dev, self.port = dev, port
        self.pc_mode = False
        self.after82 = False

    def run(self):
        while True:
            cmd = self.port.get()
            try:
                self.command(cmd)
            except Abort as e:
                log("  aborted: %s" % e)

    def command(self, cmd):
        p, d, opt = self.port, self.dev, self.dev.opt
        after82, self.after82 = self.after82, False
        if cmd in (67, 75):
            log("%d connect/header (%d records)" % (cmd, len(d.records)))
            self.pc_mode = True
            p.put(cmd)
            p.send((b"Alc" if cmd == 67 else b"") + bytes(d.header()))
            return
        if not self.pc_mode:
            log("%d ignored (not in PC mode)" % cmd)
            return
        if cmd == 72:
            p.put(cmd)
        elif cmd == 82 and ("calibration_interval" in opt or "calibration_concentration" in opt):
            p.put(cmd)
            self.after82 = True
        elif cmd in (77, 78):
            key = "calibration_interval" if cmd == 77 else "calibration_concentration"
            if key not in opt:
                log("%d silent (not supported)" % cmd)
                return
            p.put(cmd)
            if after82:
                p.send([opt[key]])
            else:
                opt[key] = p.param()
        elif cmd in (114, 40, 41):
            key = {114: "display_result", 40: "download_constraint", 41: "derate_factor"}[cmd]
            if key not in opt:
                log("%d silent (not supported)" % cmd)
                return
            p.put(cmd)
            sub = p.param()
            if sub == (255 if cmd == 41 else 2):
                p.put(opt[key])  # the PC reads this without an echo
            else:
                opt[key] = sub
            log("%d %d -> %s = %d" % (cmd, sub, key, opt[key]))
        elif cmd in (90, 74):
            log("%d: leaving PC mode" % cmd)
            p.put(cmd)
            self.pc_mode = False
        elif cmd == 116:
            p.put(cmd)
            day, month, year, hour, minute, second = (p.param() for _ in range(6))
            try:
                t = datetime.datetime(2000 + year, month, day, hour, minute, second)
                d.clock_offset = t - datetime.datetime.now()
                log("116 clock set to %s" % t)
            except ValueError:
                log("116 invalid time ignored")
        elif cmd == 68:
            p.put(cmd)
            d.records = []
            log("68 measurements deleted")
        elif cmd == 79 and d.layout is None:
            log("79 silent (layout none)")
        elif cmd == 79:
            p.put(cmd)
            p.send([d.layout])
            if d.layout in LENGTHS:
                self.block(LENGTHS[d.layout])
        elif cmd == 73:
            p.put(cmd)
            self.block(7)
        else:
            log("%d silent (unknown)" % cmd)

    def block(self, size):
        start = self.port.param() * 256
        start += self.port.param()
        n = len(self.dev.records)
        indexes = [i for i in range(n - 1 - start, n - 1 - start - 20, -1) if i >= 0]
        log("  block from %d: %d records" % (start, len(indexes)))
        for i in indexes:
            self.port.send(self.dev.records[i][:size])
        self.port.send([255, 255])


def main():
    if len(sys.argv) not in (2, 3):
        sys.exit("usage: geraet.py DEVICEFILE [PORTNAME]")
    dev = Device(sys.argv[1])
    port = Port(sys.argv[2] if len(sys.argv) == 3 else "COM1")

    def stop(signum, frame):
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    try:
        print("ready %s -> %s" % (port.name, port.path), flush=True)
        Server(dev, port).run()
    finally:
        port.remove_link()


if __name__ == "__main__":
    main()
