#!/usr/bin/env python3
"""Stand-in for the signal card chassis, which is a device and is not rebuilt here.

It opens a pseudo-terminal, links its name at --link (COM1 in the current folder by default),
and answers frames ("[" + address + code + data + "]") as the cards do: the test generator at
0170 and the built-in-test card at 0130. What a C-command sets is kept and returned by the
matching R-command; frames for any other address get no reply.
"""
import argparse
import os
import signal
import sys
import tty

CAL_INDEXES = "0123456789ABCDEFGHIJ"
BITE_CODES = ["RF1", "FE1", "IF1", "LN1", "RF2", "FE2", "IF2", "LN2", "AA1", "AB1", "AM1", "LS1",
              "AA2", "AB2", "AM2", "LS2", "AAC", "ABC", "LSC", "FO2", "FO1", "V05", "V12", "VP1",
              "VP2", "VPC", "DP1", "DP2"]


class TestGenerator:
    def __init__(self, lock):
        self.freq = "2250.0"
        self.index = {"REF": "1", "MOD": "0", "SRC": "3", "OUT": "1", "BRT": "0"}
        self.level = 150
        self.trims = [0x0A, 0x14, 0x03]
        self.lock = lock
        self.cal = {c: "%03X" % (0x100 + 0x60 * i) for i, c in enumerate(CAL_INDEXES)}

    def trim_pair(self):
        """The trim pair of the sub-band the frequency is in, or None outside them."""
        freq = float(self.freq)
        if 2230.1 <= freq <= 2270:
            return 0
        if 2270.1 <= freq <= 2300:
            return 1
        if 2200 <= freq <= 2230:
            return 2
        return None

    def answer(self, code, data):
        name = code[1:]
        if code == "CFDC":
            self.freq = "%.1f" % float(data)
        elif code[0] == "C" and name in self.index:
            self.index[name] = data[0]
        elif code == "CLVL":
            self.level = ord(data[0])
        elif code == "CTRM" and self.trim_pair() is not None:
            self.trims[self.trim_pair()] = int(data[0:2], 16)
        elif code == "CVAL":
            self.cal[data[0]] = data[1:4]
        elif code == "RFDC":
            return [(code, self.freq)]
        elif code[0] == "R" and name in self.index:
            return [(code, "00000" + self.index[name])]
        elif code == "RLVL":
            return [(code, chr(self.level) + "00000")]
        elif code == "RTRM":
            return [(code, "".join("%02X" % trim for trim in self.trims))]
        elif code == "RLCK":
            return [(code, self.lock + "000")]
        elif code == "MVAL" and data[0] in self.cal:
            return [(code, data[0] + self.cal[data[0]] + "00")]
        return []


class Bite:
    def __init__(self):
        self.readings = {"R" + name: "%06.2f" % (1.25 * (i + 1)) for i, name in enumerate(BITE_CODES)}

    def answer(self, code, data):
        if code == "RALL":
            return list(self.readings.items())
        if code in self.readings:
            return [(code, self.readings[code])]
        return []


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", default="COM1", help="path of the link to the pseudo-terminal")
    parser.add_argument("--without-testgen", action="store_true", help="leave the card at 0170 out")
    parser.add_argument("--without-bite", action="store_true", help="leave the card at 0130 out")
    parser.add_argument("--lock", default="111", help="RLCK flags for 70 MHz, 320 MHz and synth")
    args = parser.parse_args()

    cards = {}
    if not args.without_testgen:
        cards["0170"] = TestGenerator(args.lock)
    if not args.without_bite:
        cards["0130"] = Bite()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.unlink(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def stop(signum, frame):
        if os.path.islink(args.link):
            os.unlink(args.link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("chassis ready on " + args.link, flush=True)

    pending = ""
    while True:
        pending += os.read(master, 1024).decode("latin-1")
        while "]" in pending:
            frame, pending = pending.split("]", 1)
            if "[" not in frame:
                continue
            frame = frame[frame.index("[") + 1:]
            addr, code, data = frame[0:4], frame[4:8], frame[8:]
            if addr in cards and len(code) == 4:
                for reply_code, reply_data in cards[addr].answer(code, data):
                    os.write(master, ("[" + addr + reply_code + reply_data + "]").encode("latin-1"))


if __name__ == "__main__":
    main()
