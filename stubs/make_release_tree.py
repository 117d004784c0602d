#!/usr/bin/env python3
"""Makes a sample release tree for release_server.py, the release server's stand-in.

More than 50 plain and more than 50 ESR versions, some whose text order differs from their
number order, and entries that the program drops ("66.0b3", "latest"). Installers of random
bytes at <version>/win32|win64/<lang>/Firefox Setup <version>.exe for a few versions; the
other versions are empty folders, so that a missing installer can be seen.

Usage: make_release_tree.py FOLDER
"""
import os
import sys

plain = ["3.6", "9.0.1", "10.0.2"] + ["%d.0" % major for major in range(10, 66)]
esr = ["%d.0esr" % major for major in (52, 60, 68)] + \
      ["%d.%d.0esr" % (major, minor) for major in (52, 60, 68) for minor in range(1, 18)]
with_files = ["65.0", "64.0", "68.17.0esr", "60.9.0esr"]

root = sys.argv[1]
for version in plain + esr + ["66.0b3", "latest"]:
    os.makedirs(os.path.join(root, version), exist_ok=True)
for version in with_files:
    for bits in ("win32", "win64"):
        for lang in ("en-US", "hu", "de"):
            folder = os.path.join(root, version, bits, lang)
            os.makedirs(folder, exist_ok=True)
            with open(os.path.join(folder, "Firefox Setup %s.exe" % version), "wb") as installer:
                installer.write(os.urandom(1024 * 1024))
