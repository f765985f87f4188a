"""Reads the schema that ships in database/*.sql (CREATE TABLE and CREATE VIEW of the common and the company
database) so that each generated DataTable takes the stored columns, their types, its key and identity."""
import re, os
DB = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'database')
TIPOS = {'int': 'Int32', 'bigint': 'Int64', 'smallint': 'Int16', 'tinyint': 'Byte', 'bit': 'Boolean',
         'decimal': 'Decimal', 'numeric': 'Decimal', 'money': 'Decimal', 'smallmoney': 'Decimal',
         'float': 'Double', 'real': 'Single', 'datetime': 'DateTime', 'smalldatetime': 'DateTime', 'date': 'DateTime',
         'datetime2': 'DateTime', 'timestamp': 'Byte[]', 'rowversion': 'Byte[]', 'varbinary': 'Byte[]', 'binary': 'Byte[]',
         'image': 'Byte[]', 'uniqueidentifier': 'Guid'}

def leer():
    """{'Comun'|'Empresa': {TABLE_UPPER: dict(name, cols=[(name, Type, identity, default of a NOT NULL column)], key=[names])}}"""
    res = {}
    for f in sorted(os.listdir(DB)):
        if not f.endswith('.sql'):
            continue
        # ERP_COMUN.sql is the common database, the other script the company database
        p = os.path.join(DB, f)
        tablas = res.setdefault('Comun' if f == 'ERP_COMUN.sql' else 'Empresa', {})
        for m in re.finditer(r'^CREATE TABLE \[dbo\]\.\[(\w+)\] \((.*?)^\)', open(p, encoding='utf-8').read(), re.M | re.S):
            cols, key = [], []
            for l in m.group(2).split('\n'):
                c = re.match(r'\s*\[(\w+)\] (\w+)', l)
                k = re.search(r'PRIMARY KEY \(([^)]*)\)', l)
                if k:
                    key = re.findall(r'\[(\w+)\]', k.group(1))
                elif c:
                    d = re.search(r"NOT NULL.*DEFAULT \(\(?(-?[\d.]+|'[^']*')\)?\)", l)
                    cols.append((c.group(1), TIPOS.get(c.group(2).lower(), 'String'), 'IDENTITY' in l, d.group(1).strip("'") if d else None))
            tablas[m.group(1).upper()] = dict(name=m.group(1), cols=cols, key=key)
    return res
