"""Reads the TableAdapter fragments of the first commit (their Insert and Update methods) for the
parameter order of each adapter's InsertCommand and UpdateCommand, and the columns they name."""
import re, glob, os
SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', 'src')
TMAP = {'string': 'String', 'int': 'Int32', 'decimal': 'Decimal', 'bool': 'Boolean', 'System.DateTime': 'DateTime',
        'byte[]': 'Byte[]', 'short': 'Int16', 'long': 'Int64', 'double': 'Double', 'global::System.DateTime': 'DateTime'}

def leer():
    res = {}
    for f in glob.glob(SRC + '/*DSTableAdapters/*.cs'):
        if '/Generated/' in f:
            continue
        t = open(f, encoding='utf-8', errors='replace').read()
        m = re.search(r'partial class (\w+)TableAdapter', t)
        if not m:
            continue
        d = res.setdefault(m.group(1), {'insert': None, 'update': None, 'cols': {}})
        for kind in ('Insert', 'Update'):
            mm = re.search(r'public virtual int ' + kind + r'\(([^)]*)\)\s*\{', t)
            if not mm or 'Command.Parameters[' not in t[mm.end():mm.end() + 3000]:
                continue
            args = []
            for a in mm.group(1).split(','):
                a = a.strip()
                ty, nm = a.rsplit(' ', 1)
                ty = re.sub(r'global::System\.Nullable<(.*)>', r'\1', ty)
                args.append((nm, TMAP.get(ty, 'String')))
            for nm, ty in args:
                if not nm.startswith('Original_'):
                    d['cols'].setdefault(nm, ty)
            if kind == 'Insert':
                d['insert'] = [nm for nm, ty in args]
            else:
                idx = {}
                body = t[mm.end():]
                for m2 in re.finditer(r'UpdateCommand\.Parameters\[(\d+)\]\.Value = (.*);', body):
                    k, v = int(m2.group(1)), m2.group(2)
                    m3 = re.search(r'\(\((?:[\w.:\[\]]+)\)\((\w+)(?:\.Value)?\)\)', v)
                    if re.match(r'\(\(object\)\(\d\)\)', v):
                        idx.setdefault(k, None)
                    elif m3:
                        idx[k] = '@' + m3.group(1)
                for k in sorted(idx):
                    if idx[k] is None and (idx.get(k + 1) or '').startswith('@Original_'):
                        idx[k] = '@IsNull_' + idx[k + 1][10:]
                n = max(idx) + 1 if idx else 0
                if all(idx.get(k) for k in range(n)):
                    d['update'] = [idx[k] for k in range(n)]
                else:
                    print('update order incomplete', f)
    return res

if __name__ == '__main__':
    for k, v in leer().items():
        print(k, len(v['cols']), v['insert'] and len(v['insert']), v['update'] and len(v['update']), (v['update'] or [])[:3])
