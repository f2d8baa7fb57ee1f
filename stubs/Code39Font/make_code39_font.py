#!/usr/bin/env python3
"""Stand-in for the barcode font IDAutomationHC39M.ttf, which PurchaseEntry loads from data\\ and
which no registry here serves: writes a TrueType font whose glyphs are the Code 39 bar patterns of
the Code 39 characters (0-9, A-Z, - . space $ / + % and the start/stop *). Needs Debian's
python3-fonttools. Usage: make_code39_font.py OUT.ttf"""
import sys
from fontTools.fontBuilder import FontBuilder
from fontTools.pens.ttGlyphPen import TTGlyphPen

# Nine elements a character, bar and space in turn from a bar: n narrow, w wide.
PATTERNS = {
    "0": "nnnwwnwnn", "1": "wnnwnnnnw", "2": "nnwwnnnnw", "3": "wnwwnnnnn", "4": "nnnwwnnnw",
    "5": "wnnwwnnnn", "6": "nnwwwnnnn", "7": "nnnwnnwnw", "8": "wnnwnnwnn", "9": "nnwwnnwnn",
    "A": "wnnnnwnnw", "B": "nnwnnwnnw", "C": "wnwnnwnnn", "D": "nnnnwwnnw", "E": "wnnnwwnnn",
    "F": "nnwnwwnnn", "G": "nnnnnwwnw", "H": "wnnnnwwnn", "I": "nnwnnwwnn", "J": "nnnnwwwnn",
    "K": "wnnnnnnww", "L": "nnwnnnnww", "M": "wnwnnnnwn", "N": "nnnnwnnww", "O": "wnnnwnnwn",
    "P": "nnwnwnnwn", "Q": "nnnnnnwww", "R": "wnnnnnwwn", "S": "nnwnnnwwn", "T": "nnnnwnwwn",
    "U": "wwnnnnnnw", "V": "nwwnnnnnw", "W": "wwwnnnnnn", "X": "nwnnwnnnw", "Y": "wwnnwnnnn",
    "Z": "nwwnwnnnn", "-": "nwnnnnwnw", ".": "wwnnnnwnn", " ": "nwwnnnwnn", "*": "nwnnwnwnn",
    "$": "nwnwnwnnn", "/": "nwnwnnnwn", "+": "nwnnnwnwn", "%": "nnnwnwnwn",
}
NARROW, WIDE, ASCENT, DESCENT = 40, 120, 800, -200
ADVANCE = 6 * NARROW + 3 * WIDE + NARROW  # nine elements and the narrow gap between characters


def glyph(pattern):
    pen = TTGlyphPen(None)
    x = 0
    for i, element in enumerate(pattern):
        width = WIDE if element == "w" else NARROW
        if i % 2 == 0:
            pen.moveTo((x, DESCENT))
            pen.lineTo((x, ASCENT))
            pen.lineTo((x + width, ASCENT))
            pen.lineTo((x + width, DESCENT))
            pen.closePath()
        x += width
    return pen.glyph()


def main(out):
    names = {ch: "uni%04X" % ord(ch) for ch in PATTERNS}
    order = [".notdef"] + sorted(names.values())
    fb = FontBuilder(1000, isTTF=True)
    fb.setupGlyphOrder(order)
    fb.setupCharacterMap({ord(ch): name for ch, name in names.items()})
    glyphs = {".notdef": TTGlyphPen(None).glyph()}
    glyphs.update({names[ch]: glyph(p) for ch, p in PATTERNS.items()})
    fb.setupGlyf(glyphs)
    fb.setupHorizontalMetrics({name: (ADVANCE, 0) for name in order})
    fb.setupHorizontalHeader(ascent=ASCENT, descent=DESCENT)
    fb.setupNameTable({"familyName": "Code39 Stand-in", "styleName": "Regular", "psName": "Code39StandIn"})
    fb.setupOS2(sTypoAscender=ASCENT, sTypoDescender=DESCENT, usWinAscent=ASCENT, usWinDescent=-DESCENT)
    fb.setupPost()
    fb.save(out)


if __name__ == "__main__":
    main(sys.argv[1])
