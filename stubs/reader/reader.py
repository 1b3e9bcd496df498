#!/usr/bin/env python3
"""Stand-in for the RFID and barcode reader, which this machine does not have.

It speaks the reader's ASCII line protocol on its standard input and output, so socat can put it
on the other end of a pty that the program opens as its port:

    socat pty,raw,echo=0,link=/tmp/reader EXEC:'python3 stubs/reader/reader.py --data tags.txt --control /tmp/reader-control',pty,raw,echo=0

The data file lists what it reads, one item a line: `barcode VALUE`, or `tag EPC USER [TID]`
(hex; USER is the user memory). Its trigger is pressed by writing `single` or `double` to the
control (a named pipe it makes); `release` ends a press held until aborted (-t 0).

Commands: .sa (-a on|off, -s and -d off|rd|wr|inv|bar|usr), .bc, .iv (-x, -o, -p), .rd (-o, -ap,
-db, -do, -dl in hex), .ps and .pd (-t seconds), each with -al on|off and -n; any other is an error.
"""
import argparse
import os
import sys
import threading
import time

DEFAULTS = {"-o": "29", "-al": "on", "-db": "usr", "-do": "0000", "-dl": "01", "-ap": None}

lock = threading.RLock()
busy = threading.Lock()
released = threading.Event()
state = {"-a": "off", "-s": "off", "-d": "off", ".bc": dict(DEFAULTS), ".iv": dict(DEFAULTS), ".rd": dict(DEFAULTS)}
items = {"barcodes": [], "tags": [], "next": 0}


def send(*lines):
    with lock:
        try:
            for line in lines:
                sys.stdout.write(line + "\r\n")
            sys.stdout.flush()
        except OSError:
            os._exit(0)  # the port was closed


def parse(words):
    """Splits `-x -o 29 -p` into {'-x': None, '-o': '29', '-p': None}."""
    parameters, index = {}, 0
    while index < len(words):
        name, value = words[index], None
        if index + 1 < len(words) and not words[index + 1].startswith("-"):
            value, index = words[index + 1], index + 1
        parameters[name] = value
        index += 1
    return parameters


def memory(tag, bank, offset, length):
    banks = {"epc": tag["epc"], "usr": tag["user"], "tid": tag["tid"], "res": "0" * 16}
    words = banks[bank]
    return words[offset * 4:(offset + length) * 4]


def results(name):
    """The header lines an action of the command reports."""
    parameters = state[name]
    if name == ".bc":
        if not items["barcodes"]:
            return []
        barcode = items["barcodes"][items["next"] % len(items["barcodes"])]
        items["next"] += 1
        return ["BC: " + barcode]
    if name == ".iv":
        return ["EP: " + tag["epc"] for tag in items["tags"]]
    lines = []
    for tag in items["tags"]:
        data = memory(tag, parameters["-db"], int(parameters["-do"], 16), int(parameters["-dl"], 16))
        lines += ["EP: " + tag["epc"], "RD: " + data]
    return lines


def command(line):
    words = line.split()
    name, parameters = words[0], parse(words[1:])
    with lock:
        send("CS: " + line)
        if name == ".sa":
            for key in ("-a", "-s", "-d"):
                if key in parameters:
                    state[key] = parameters[key]
            send("OK:")
        elif name in (".bc", ".iv", ".rd"):
            if "-x" in parameters:
                state[name] = dict(DEFAULTS)
            for key, value in parameters.items():
                if key in DEFAULTS:
                    state[name][key] = value
            if "-p" in parameters:
                send("PR: " + " ".join(key + " " + value for key, value in state[name].items() if value))
            if "-n" not in parameters:
                send(*results(name))
            send("OK:")
        elif name in (".ps", ".pd"):
            if not busy.acquire(blocking=False):
                send("ME: Switch already in use", "ER: 014")
                return
            send("OK:")
            duration = parameters.get("-t")
            threading.Thread(target=press, args=(name == ".pd", None if duration is None else int(duration), True)).start()
        else:
            send("ME: Unknown command", "ER: 001")


def action(is_double):
    names = {"bar": ".bc", "inv": ".iv", "rd": ".rd"}
    name = names.get(state["-d" if is_double else "-s"])
    if name:
        with lock:
            send("CS: " + name, *results(name))
            send("OK:")


def press(is_double, duration=None, acquired=False):
    """A press of the trigger: pressed once, or held for duration seconds (0 until released)."""
    if not acquired and not busy.acquire(blocking=False):
        return
    try:
        if state["-a"] == "on":
            send("SW: " + ("double" if is_double else "single"))
        released.clear()
        end = time.time() + (duration or 0)
        action(is_double)
        while duration is not None and (time.time() < end or duration == 0) and not released.is_set():
            released.wait(0.5)
            if duration == 0 or time.time() < end:
                action(is_double)
        if state["-a"] == "on":
            send("SW: off")
    finally:
        busy.release()


def control(path):
    if not os.path.exists(path):
        os.mkfifo(path)
    while True:
        with open(path) as pipe:
            for line in pipe:
                word = line.strip()
                if word in ("single", "double"):
                    threading.Thread(target=press, args=(word == "double",)).start()
                elif word == "release":
                    released.set()


def main():
    arguments = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    arguments.add_argument("--data", required=True, help="the barcodes and tags it reads")
    arguments.add_argument("--control", required=True, help="the named pipe that presses its trigger")
    arguments.add_argument("--max-power", default="29", help="its maximum output power in dBm")
    options = arguments.parse_args()
    DEFAULTS["-o"] = options.max_power
    for key in (".bc", ".iv", ".rd"):
        state[key] = dict(DEFAULTS)
    with open(options.data) as data:
        for line in data:
            words = line.split()
            if words and words[0] == "barcode":
                items["barcodes"].append(words[1])
            elif words and words[0] == "tag":
                items["tags"].append({"epc": words[1], "user": words[2], "tid": words[3] if len(words) > 3 else ""})
    threading.Thread(target=control, args=(options.control,), daemon=True).start()
    try:
        for line in sys.stdin:
            if line.strip():
                command(line.strip())
    except OSError:
        pass
    os._exit(0)  # the port was closed


if __name__ == "__main__":
    main()
