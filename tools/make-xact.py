#!/usr/bin/env python3
"""Writes the XACT placeholders that Game1.Initialize opens: src/Content/audio/origins.xgs,
"Wave Bank.xwb" and "Sound Bank.xsb". Missing sound: one silent wave, and one simple cue on it
for every cue name that src/*.cs passes to GetCue or PlayCue. Layout as MonoGame reads it."""
import glob, os, re, struct

root = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src")
cues = sorted({n for f in glob.glob(os.path.join(root, "*.cs"))
               for n in re.findall(r'(?:GetCue|PlayCue)\("([^"]+)"', open(f, encoding="utf-8", errors="replace").read())})
out = os.path.join(root, "Content", "audio")
os.makedirs(out, exist_ok=True)

# Global settings: one category, "Default", at 0 dB.
names = b"Default\0"
cat = struct.pack("<BHHBHBB", 0xFF, 0, 0, 0, 0, 0xB4, 1)
head = struct.pack("<IHHHIIBHHHHHHH", 0x46534758, 0, 42, 0, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0)
base = len(head) + 11 * 4
offsets = [base, 0, 0, 0, 0, 0, base + len(cat), 0, 0, 0, 0]
open(os.path.join(out, "origins.xgs"), "wb").write(head + struct.pack("<11I", *offsets) + cat + names)

# Wave bank: one wave of 0.1 s of silence, 22050 Hz mono 16-bit PCM.
rate, pcm = 22050, b"\0\0" * 2205
fmt = 0 | (1 << 2) | (rate << 5) | (2 << 23) | (1 << 31)
bank = struct.pack("<ii64siii", 0, 1, b"Wave Bank", 24, 0, 2048)
entry = struct.pack("<iIiiii", len(pcm) // 2 << 4, fmt, 0, len(pcm), 0, 0)
start = 4 + 4 + 4 + 5 * 8
segments = [(start, len(bank)), (start + len(bank), len(entry)), (0, 0), (0, 0), (start + len(bank) + len(entry), len(pcm))]
wave = b"WBND" + struct.pack("<ii", 46, 44) + b"".join(struct.pack("<ii", *s) for s in segments) + bank + entry + pcm
open(os.path.join(out, "Wave Bank.xwb"), "wb").write(wave)

# Sound bank: one sound on wave 0, one simple cue on it for each name.
table = b"\0".join(c.encode() for c in cues) + b"\0"
head = struct.pack("<IHHHIIBHHHHBHHH", 0x4B424453, 0, 43, 0, 0, 0, 1, len(cues), 0, 0, len(cues), 1, 1, len(table), 0)
base = len(head) + 10 * 4
simple = base
bankname = simple + 5 * len(cues)
names = bankname + 64
sound = names + len(table)
offsets = [simple, 0, names, 0, 0, 0, bankname, 0, 0, sound]
body = b"".join(struct.pack("<BI", 0, sound) for _ in cues) + b"Wave Bank".ljust(64, b"\0") + table
body += struct.pack("<BHBhBHHB", 0, 0, 0xB4, 0, 0, 0, 0, 0)
open(os.path.join(out, "Sound Bank.xsb"), "wb").write(head + struct.pack("<10I", *offsets) + body)
print(len(cues), "cues")
