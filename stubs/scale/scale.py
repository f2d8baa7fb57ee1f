#!/usr/bin/env python3
"""Stand-in for the weighing scale on the serial port that ReadWeight reads.

Opens a pseudo-terminal, prints the path of its terminal side (put it into settings.comport),
then writes the weight in grams followed by "\r" every interval, as the scale does, until it is
stopped. The terminal side is raw, so "\r" reaches the program unchanged.
Usage: python3 stubs/scale/scale.py [grams=1250] [seconds between readings=0.2]
The program must run with LD_PRELOAD=stubs/scale/libmodemlines.so (see modemlines.c).
"""
import os
import pty
import signal
import sys
import time
import tty

grams = sys.argv[1] if len(sys.argv) > 1 else "1250"
interval = float(sys.argv[2]) if len(sys.argv) > 2 else 0.2

master, slave = pty.openpty()
tty.setraw(slave)
print(os.ttyname(slave), flush=True)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
while True:
    os.write(master, (grams + "\r").encode())
    time.sleep(interval)
