#!/usr/bin/env python3
"""Stand-in for the weighing scale on the serial port that ReadWeight reads.

Opens a pseudo-terminal, prints the path of its terminal side (put it into settings.comport),
then writes the weight in grams followed by "\r" every interval, as the scale does, until it is
stopped. Weights given as a comma-separated list are written in turn, the last one from then on
(a reading that settles). The terminal side is raw, so "\r" reaches the program unchanged.
With --com8 DIR it also stands in for the scale on COM8 that the till's Weight button reads: a
second pseudo-terminal, linked as DIR/COM8 (Mono opens "COM8" in the folder the program starts
from), gets the weight in kilograms as lines ending in "\r\n"; the link's path is printed next.
Usage: python3 stubs/scale/scale.py [grams=1250, or g1,g2,...] [seconds between readings=0.2] [--com8 DIR]
The program must run with LD_PRELOAD=stubs/scale/libmodemlines.so (see modemlines.c).
"""
import os
import pty
import signal
import sys
import threading
import time
import tty

args = sys.argv[1:]
com8_dir = None
if "--com8" in args:
    at = args.index("--com8")
    com8_dir = args[at + 1]
    del args[at:at + 2]
grams = (args[0] if len(args) > 0 else "1250").split(",")
interval = float(args[1]) if len(args) > 1 else 0.2


def open_port():
    master, slave = pty.openpty()
    tty.setraw(slave)
    return master, os.ttyname(slave)


def feed(master, texts):
    # Each port has its own writer, so a port nobody reads (its buffer full) stalls only itself.
    for at in range(sys.maxsize):
        os.write(master, texts[min(at, len(texts) - 1)].encode())
        time.sleep(interval)


master, port = open_port()
print(port, flush=True)
link = None
if com8_dir is not None:
    com8_master, com8_port = open_port()
    link = os.path.join(com8_dir, "COM8")
    if os.path.islink(link):
        os.remove(link)
    os.symlink(com8_port, link)
    threading.Thread(target=feed, args=(com8_master, ["%.3f\r\n" % (float(g) / 1000) for g in grams]), daemon=True).start()
    print(link, flush=True)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
try:
    feed(master, [g + "\r" for g in grams])
finally:
    if link is not None and os.path.islink(link):
        os.remove(link)
