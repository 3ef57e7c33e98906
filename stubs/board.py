#!/usr/bin/env python3
"""Stand-in for the QUA_2475 board, a device: not the board's firmware, only its serial console.

Plays the console on a pseudo-terminal whose slave is linked at PORT (give that path to the
program as QUA_2475_PORT). Each command, ended by "\\r", is echoed; "ledtest 2", "eeprom 2" and
"dio 2" are answered "<name> test: \\tPASSED", or "<name> test: \\t FAILED" when named with --fail,
the result written a moment after the name, while the board runs the test;
an empty or unknown command gets only the prompt. Lines typed on stdin are sent as board output,
but for "--fail NAME", which makes that test fail from then on.
"""
import argparse
import os
import select
import sys
import time
import tty

TESTS = {"ledtest 2": "led", "eeprom 2": "eeprom", "dio 2": "dio"}
PROMPT = "QUA_2475> "

parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
parser.add_argument("port", help="path of the link to the pty, e.g. /tmp/qua2475")
parser.add_argument("--fail", action="append", default=[], choices=sorted(TESTS.values()),
                    help="answer this test FAILED (repeatable)")
options = parser.parse_args()

master, slave = os.openpty()  # the slave stays open, so the master serves after the program closes the port
tty.setraw(slave)
if os.path.lexists(options.port):
    os.unlink(options.port)
os.symlink(os.ttyname(slave), options.port)

line = ""
inputs = [master, sys.stdin]
while True:
    for source in select.select(inputs, [], [])[0]:
        if source is sys.stdin:
            text = sys.stdin.readline()
            if text.startswith("--fail "):
                options.fail.append(text.split()[1])
            elif text:
                os.write(master, (text.rstrip("\n") + "\n\r").encode())
            else:
                inputs.remove(sys.stdin)
            continue
        for char in os.read(master, 1024).decode(errors="replace"):
            if char != "\r":
                line += char
                continue
            answer = line + "\n\r"
            name = TESTS.get(line.strip())
            if name:
                os.write(master, (answer + name.upper() + " test: ").encode())
                time.sleep(0.1)  # the test runs
                answer = ("\t FAILED" if name in options.fail else "\tPASSED") + "\n\r"
            os.write(master, (answer + PROMPT).encode())
            line = ""
