#!/usr/bin/env python3
"""Grow or shrink a project's <Compile Remove> list until it builds.
usage: python3 tools/leftout.py path/to/X.csproj [--reset] [--retry PREFIX ...]
--reset empties the generated list first (so every file is tried again);
--retry lets only the files under the given folder prefixes (relative to the project) try again.
Errors are read from `dotnet build`; each failing file of THIS project is left out with the
first error as its reason, then the build is repeated until it is green.
Only the block between <!-- LEFT OUT --> and <!-- /LEFT OUT --> is written."""
import os, re, subprocess, sys, html
proj = os.path.abspath(sys.argv[1]); pdir = os.path.dirname(proj)
reset = '--reset' in sys.argv
ERR = re.compile(r'^(?P<file>[^(]*)\((\d+),(\d+)\): error (?P<code>CS\d+): (?P<msg>.*?) \[(?P<proj>[^\]]*)\]\s*$')
START, END = '<!-- LEFT OUT -->', '<!-- /LEFT OUT -->'
def read():
    s = open(proj).read()
    if END not in s:
        s = s.replace(START, START + '\n  ' + END)
    a = s.index(START); b = s.index(END)
    block = s[a:b]
    entries = dict(re.findall(r'<Compile Remove="([^"]+)" />\s*<!-- (.*?) -->', block))
    return s, entries
def write(entries):
    s, _ = read()
    a = s.index(START) + len(START); b = s.index(END)
    lines = ['', '  <ItemGroup>'] if entries else ['']
    for f in sorted(entries, key=str.lower):
        lines.append('    <Compile Remove="%s" /> <!-- %s -->' % (f, entries[f]))
    if entries: lines.append('  </ItemGroup>')
    s = s[:a] + '\n'.join(lines) + '\n  ' + s[b:]
    open(proj, 'w').write(s)
def reason(code, msg):
    m = re.search(r"'([^']+)'", msg)
    if code in ('CS0246', 'CS0234', 'CS0103', 'CS0117', 'CS1061', 'CS0426', 'CS0122') and m:
        r = 'needs %s (%s)' % (m.group(1), code)
    else:
        r = '%s: %s' % (code, msg)
    r = r.replace('--', '- -')
    return html.escape(r[:140], quote=True)
_, entries = read()
if reset: entries = {}
if '--retry' in sys.argv:
    prefixes = sys.argv[sys.argv.index('--retry') + 1:]
    entries = {f: r for f, r in entries.items() if not any(f.startswith(p) for p in prefixes)}
write(entries)
first = True
for it in range(60):
    cmd = ['dotnet', 'build', proj, '-nologo', '-v:q', '-clp:ErrorsOnly;NoSummary', '-p:WarningLevel=0']
    if not first: cmd.append('--no-restore')
    first = False
    out = subprocess.run(cmd, capture_output=True, text=True).stdout
    new = {}; other = set(); loose = []
    for line in out.splitlines():
        m = ERR.match(line.strip())
        if not m:
            if ' error ' in line: loose.append(line.strip())
            continue
        if os.path.abspath(m.group('proj')) != proj:
            other.add(m.group('proj')); continue
        f = os.path.relpath(os.path.abspath(m.group('file')), pdir)
        if f not in new and f not in entries:
            new[f] = reason(m.group('code'), m.group('msg'))
    if other:
        print('errors in referenced projects:', *sorted(other)); sys.exit(2)
    if not new:
        if loose:
            print('\n'.join(sorted(set(loose))[:20])); sys.exit(3)
        print('green with %d left out' % len(entries)); break
    entries.update(new); write(entries)
    print('pass %d: +%d left out (%d)' % (it, len(new), len(entries)), flush=True)
