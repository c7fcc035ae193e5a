#!/usr/bin/env python3
"""Makes Resource.designer.cs (the Android resource ids the code reads as Resource.Layout.Tabbar and the like) from
Resources/ with Debian's aapt, as the Android build does: aapt wants lower-case file names, so the resources are
copied under those, and the ids come back under the names the files have here.
Usage: MakeResourceIds.py RESOURCES_DIR MANIFEST OUTPUT_DIR"""
import os, re, shutil, subprocess, sys

FRAMEWORK = "/usr/share/android-framework-res/framework-res.apk"

resources, manifest, out = sys.argv[1:4]
res = os.path.join(out, "res")
gen = os.path.join(out, "gen")
shutil.rmtree(res, ignore_errors=True)
os.makedirs(gen, exist_ok=True)
names = {}
for kind in os.listdir(resources):
    folder = os.path.join(resources, kind)
    if not os.path.isdir(folder):
        continue
    os.makedirs(os.path.join(res, kind))
    for name in os.listdir(folder):
        shutil.copy(os.path.join(folder, name), os.path.join(res, kind, name.lower()))
        names[(kind.split("-")[0], os.path.splitext(name)[0].lower())] = os.path.splitext(name)[0]
subprocess.run(["aapt", "package", "-f", "-m", "-J", gen, "-M", manifest, "-S", res, "-I", FRAMEWORK], check=True)
java = open(next(os.path.join(d, f) for d, _, fs in os.walk(gen) for f in fs if f == "R.java")).read()
lines = ["// Made by MakeResourceIds.py from Resources/ with aapt; not to be edited.", "namespace ZalvaVik.Droid", "{",
         "    public partial class Resource", "    {"]
for kind, body in re.findall(r"public static final class (\w+) \{(.*?)\n    \}", java, re.S):
    fields = re.findall(r"public static final int (\w+)=(0x[0-9a-f]+);", body)
    if not fields:
        continue
    lines += ["        public partial class " + kind[0].upper() + kind[1:], "        {"]
    lines += ["            public const int %s = %s;" % (names.get((kind, n), n), v) for n, v in fields]
    lines += ["        }"]
lines += ["    }", "}", ""]
open(os.path.join(out, "Resource.designer.cs"), "w").write("\n".join(lines))
