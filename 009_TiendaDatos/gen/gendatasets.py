#!/usr/bin/env python3
"""Writes src/Generated/<DataSet>.Designer.cs (the typed DataSets) and
src/Generated/<DataSet>TableAdapters.cs (their TableAdapters and XxxDA wrappers) from datasets.spec.

datasets.spec:  DS <Name> <Comun|Empresa> [nods]      nods: the DataSet class itself is written elsewhere
                T <TABLE> [notable]                   notable: the DataTable class is written elsewhere
                  <column> <Type> [flags]             p typed property, n IsXNull, s SetXNull, c XColumn,
                                                      k key, a identity key, x not stored in the table, z a NULL reads as null
                                                      (NullValue "(Null)"), t type as written
                                                      (not the one database/ ships); the SQL's {name}
                                                      puts the string parameter name into the text
                R <PARENT>.<col> <CHILD>.<col> [p] [c]  relation; p: parent getter on child, c: GetXRows on parent
                A <TABLE> [Name]                      TableAdapter (default name <TABLE>TableAdapter)
                  <Method>(<params>) [kind] = <SQL>   kind: fill (default), get, scalar:<type>, exec, cmd (the
                                                      command only, for a method the first commit's
                                                      fragment holds at that index); SQL - : no command
                W <DA> <Adapter> [tx] [raiz]          wrapper with the DataSet's connection string (tx: transactions;
                                                      raiz: in namespace TiendaDatos, where its callers look for it)
                # comment
"""
import os, re, sys
sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
import fragmentos, esquema
FRAG = fragmentos.leer()
ESQ = esquema.leer()
HERE = os.path.dirname(os.path.abspath(__file__))
OUT = os.path.join(HERE, '..', 'src', 'Generated')
CS = {'String': 'string', 'Int32': 'int', 'Int16': 'short', 'Int64': 'long', 'Decimal': 'decimal', 'Double': 'double',
      'Single': 'float', 'Boolean': 'bool', 'DateTime': 'global::System.DateTime', 'Byte[]': 'byte[]', 'Byte': 'byte',
      'Guid': 'global::System.Guid'}

def parse(path):
    dss, ds, tab, ad = [], None, None, None
    for raw in open(path, encoding='utf-8'):
        line = re.split(r' #(?=\s|$)', raw)[0].rstrip() if not raw.lstrip().startswith('#') else ''
        if not line.strip():
            continue
        w = line.split()
        if line.startswith('DS '):
            ds = dict(name=w[1], conn=w[2], nods='nods' in w[3:], tables=[], rels=[], adapters=[], wrappers=[]); dss.append(ds); tab = ad = None
        elif line.startswith('T '):
            bd = [x[3:] for x in w[2:] if x.startswith('bd=')]
            tab = dict(name=w[1], notable='notable' in w[2:], bd=bd[0] if bd else None, cols=[]); ds['tables'].append(tab); ad = None
        elif line.startswith('R '):
            p, c = w[1].split('.'), w[2].split('.')
            ds['rels'].append(dict(parent=p[0], pcol=p[1], child=c[0], ccol=c[1], getp='p' in w[3:], getc='c' in w[3:]))
        elif line.startswith('A '):
            names = [x for x in w[2:] if x != 'cmds' and not x.startswith('bd=')]
            bd = ([t['bd'] for t in ds['tables'] if t['name'] == w[1] and t['bd']] or [None])[0]
            ad = dict(table=w[1], name=names[0] if names else w[1] + 'TableAdapter', cmds='cmds' in w[2:], bd=bd, meths=[]); ds['adapters'].append(ad); tab = None
        elif line.startswith('E '):
            tc, expr = line[2:].split(' = ', 1)
            ds.setdefault('exprs', []).append((tc.split('.')[0], tc.split('.')[1], expr.strip()))
        elif line.startswith('W '):
            ds['wrappers'].append(dict(name=w[1], adapter=w[2], tx='tx' in w[3:], raiz='raiz' in w[3:], conn=([x for x in w[3:] if x in ('Comun', 'Empresa')] or [ds['conn']])[0]))
        elif ad is not None:
            m = re.match(r'\s+(\w+)\(([^)]*)\)\s*([\w:?<>.\[\]]*)\s*=\s*(.*)$', line)
            if not m:
                sys.exit('bad method line: ' + line)
            ad['meths'].append(dict(name=m.group(1), params=[p.strip() for p in m.group(2).split(',') if p.strip()], kind=m.group(3) or 'fill', sql=m.group(4).strip()))
        elif tab is not None:
            tab['cols'].append(dict(name=w[0], type=w[1], flags=w[2] if len(w) > 2 else ''))
    for ds in dss:
        for t in ds['tables']:
            fr = FRAG.get(t['name'])
            if not fr:
                continue
            have = {c['name'] for c in t['cols']}
            for cn, ty in fr['cols'].items():
                if cn not in have:
                    t['cols'].append(dict(name=cn, type=ty, flags=''))
    for ds in dss:
        for t in ds['tables']:
            if not t['notable']:
                con_esquema(ds, t)
    return dss

def con_esquema(ds, t):
    """The stored columns of the table as database/ ships it: their types, the key and identity, and the
    columns the spec does not name; a column the table does not store is marked x."""
    nombre = (t['bd'] or t['name']).upper()
    otra = 'Empresa' if ds['conn'] == 'Comun' else 'Comun'
    e = ESQ.get(ds['conn'], {}).get(nombre) or ESQ.get(otra, {}).get(nombre)
    if not e:
        return
    db = {c[0].lower(): c for c in e['cols']}
    clave = {k.lower() for k in e['key']}
    cols = [c for c in t['cols'] if not (c['name'] == 'id' and c['name'].lower() not in db)]
    vistos = set()
    for c in cols:
        n = c['name'].lower()
        f = c['flags'].replace('k', '').replace('a', '').replace('?', '')
        if n in db:
            c['name'] = db[n][0]
            if 't' not in f:
                c['type'] = db[n][1]
            c['defecto'] = db[n][3]
            if n in clave:
                f += 'a' if db[n][2] else 'k'
            vistos.add(n)
        elif 'x' not in f:
            f += 'x'
        c['flags'] = f
    for n, ty, ident, defecto in e['cols']:
        if n.lower() not in vistos:
            cols.append(dict(name=n, type=ty, flags=('a' if ident else 'k') if n.lower() in clave else '', defecto=defecto))
    t['cols'] = cols

def fila(tn):
    """The row class of table tn, in the spelling the code uses: tables ending in ALLE have their rows
    in ...TellaTow (ERP_CAJA_DETALLE: ERP_CAJA_DETTellaTow)."""
    return tn[:-4] + 'TellaTow' if tn.endswith('ALLE') and tn not in FILAS_ALLEROW else tn + 'Row'

# tables ending in ALLE whose rows the code names ...ALLERow all the same
FILAS_ALLEROW = {'ERP_TICKET_DETALLE'}

def q(s):
    return '"' + s.replace('\\', '\\\\').replace('"', '\\"') + '"'

def gen_ds(ds):
    n = ds['name']
    L = ['// Generated by gen/gendatasets.py from gen/datasets.spec: the typed DataSet ' + n + '.',
         '#pragma warning disable 1591', 'namespace TiendaDatos {', '']
    L.append(f'    public partial class {n} : global::System.Data.DataSet {{')
    if not ds['nods']:
        for t in ds['tables']:
            L.append(f'        private {t["name"]}DataTable table{t["name"]};')
        L.append(f'        public {n}() {{ this.BeginInit(); this.InitClass(); this.EndInit();{" this.InitExpressions();" if ds.get("exprs") else ""} }}')
        for t in ds['tables']:
            L.append(f'        [global::System.ComponentModel.Browsable(false)]')
            L.append(f'        public {t["name"]}DataTable {t["name"]} {{ get {{ return this.table{t["name"]}; }} }}')
        L.append(f'        public override global::System.Data.DataSet Clone() {{ {n} cln = ({n})base.Clone(); cln.InitVars(); return cln; }}')
    L.append('        private void InitClass() {')
    L.append(f'            this.DataSetName = "{n}";')
    for t in ds['tables']:
        L.append(f'            this.table{t["name"]} = new {t["name"]}DataTable();')
        L.append(f'            base.Tables.Add(this.table{t["name"]});')
    for r in ds['rels']:
        rel = f'new global::System.Data.DataRelation("FK_{r["child"]}_{r["parent"]}", this.table{r["parent"]}.Columns["{r["pcol"]}"], this.table{r["child"]}.Columns["{r["ccol"]}"], false)'
        if ds['nods']:
            L.append(f'            this.relationFK_{r["child"]}_{r["parent"]} = {rel};')
            L.append(f'            this.Relations.Add(this.relationFK_{r["child"]}_{r["parent"]});')
        else:
            L.append(f'            this.Relations.Add({rel});')
    L.append('        }')
    if ds.get('exprs'):
        L.append('        private void InitExpressions() {')
        for tn, cn, ex in ds['exprs']:
            L.append(f'            this.table{tn}.Columns["{cn}"].Expression = {q(ex)};')
        L.append('        }')
    if ds['nods']:
        L.append('        internal void InitVars(bool initTable) { this.InitVars(); }')
        L.append('        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {')
        L.append('            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) { this.InitVars(); }')
        L.append('        }')
    L.append('        internal void InitVars() {')
    for t in ds['tables']:
        L.append(f'            this.table{t["name"]} = (({t["name"]}DataTable)(base.Tables["{t["name"]}"]));')
    if ds['nods']:
        for r in ds['rels']:
            L.append(f'            this.relationFK_{r["child"]}_{r["parent"]} = this.Relations["FK_{r["child"]}_{r["parent"]}"];')
    L.append('        }')
    for t in ds['tables']:
        tn = t['name']; R = fila(tn)
        if not t['notable']:
            spec = ','.join(c['name'] + ':' + c['type'] + ('*' if 'a' in c['flags'] else '!' if 'k' in c['flags'] else '') + ('-' if 'x' in c['flags'] else '')
                            + ('=' + c['defecto'] if c.get('defecto') is not None and 'a' not in c['flags'] else '') for c in t['cols'])
            L.append('')
            L.append(f'        public partial class {tn}DataTable : TablaTipada<{R}> {{')
            L.append(f'            public {tn}DataTable() : base("{tn}", {q(spec)}) {{ }}')
            L.append(f'            internal {tn}DataTable(global::System.Data.DataTable table) : this() {{ }}')
            for c in t['cols']:
                if 'c' in c['flags']:
                    L.append(f'            public global::System.Data.DataColumn {c["name"]}Column {{ get {{ return this.Columns["{c["name"]}"]; }} }}')
            L.append(f'            public {R} New{R}() {{ return this.NewTypedRow(); }}')
            L.append(f'            public void Add{R}({R} row) {{ this.Add(row); }}')
            L.append(f'            public void Remove{R}({R} row) {{ this.Remove(row); }}')
            keys = [c for c in t['cols'] if 'k' in c['flags'] or 'a' in c['flags']]
            if keys:
                args = ', '.join(CS[c['type']] + ' ' + c['name'] for c in keys)
                L.append(f'            public {R} FindBy{"".join(c["name"] for c in keys)}({args}) {{ return (({R})(this.Rows.Find(new object[] {{ {", ".join(c["name"] for c in keys)} }}))); }}')
            L.append(f'            protected override global::System.Data.DataTable CreateInstance() {{ return new {tn}DataTable(); }}')
            L.append(f'            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {{ return new {R}(builder); }}')
            L.append('        }')
        else:
            L.extend(complemento(t, R))
        L.append('')
        L.append(f'        public partial class {R} : global::System.Data.DataRow {{')
        L.append(f'            internal {R}(global::System.Data.DataRowBuilder rb) : base(rb) {{ }}')
        for c in t['cols']:
            cn, ty = c['name'], CS[c['type']]
            if 'p' in c['flags'] and 'z' in c['flags']:
                L.append(f'            public {ty} {cn} {{ get {{ return this.IsNull("{cn}") ? null : (({ty})(this["{cn}"])); }} set {{ this["{cn}"] = value; }} }}')
            elif 'p' in c['flags']:
                L.append(f'            public {ty} {cn} {{ get {{ return (({ty})(this["{cn}"])); }} set {{ this["{cn}"] = value; }} }}')
            if 'n' in c['flags']:
                L.append(f'            public bool Is{cn}Null() {{ return this.IsNull("{cn}"); }}')
            if 's' in c['flags']:
                L.append(f'            public void Set{cn}Null() {{ this["{cn}"] = global::System.Convert.DBNull; }}')
        for r in ds['rels']:
            rel = f'FK_{r["child"]}_{r["parent"]}'
            if r['child'] == tn and r['getp']:
                P = fila(r['parent'])
                L.append(f'            public {P} {P} {{ get {{ return (({P})(this.GetParentRow(this.Table.ParentRelations["{rel}"]))); }} set {{ this.SetParentRow(value, this.Table.ParentRelations["{rel}"]); }} }}')
            if r['parent'] == tn and r['getc']:
                C = fila(r['child'])
                L.append(f'            public {C}[] Get{C}s() {{ return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Cast<{C}>(this.GetChildRows(this.Table.ChildRelations["{rel}"]))); }}')
        L.append('        }')
    L.append('    }')
    L.append('}')
    return '\n'.join(L) + '\n'

def frag_body(a, T, conn, fr, orden):
    C = 'global::TiendaDatos.TableAdapterComun'
    L = [f'    public partial class {a["name"]} : global::System.ComponentModel.Component {{',
         '        private global::System.Data.SqlClient.SqlDataAdapter _adapter;',
         '        private global::System.Data.SqlClient.SqlConnection _connection;',
         '        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;',
         '        private bool _clearBeforeFill = true;',
         '        public bool ClearBeforeFill { get { return this._clearBeforeFill; } set { this._clearBeforeFill = value; } }',
         '        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter { get { if ((this._adapter == null)) { this.InitAdapter(); } return this._adapter; } }',
         f'        public global::System.Data.SqlClient.SqlConnection Connection {{ get {{ if ((this._connection == null)) {{ this._connection = new global::System.Data.SqlClient.SqlConnection({conn}); }} return this._connection; }} set {{ this._connection = value; this._adapter = null; this._commandCollection = null; }} }}',
         '        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection { get { if ((this._commandCollection == null)) { this.InitCommandCollection(); } return this._commandCollection; } }',
         f'        private void InitAdapter() {{ this._adapter = {C}.CrearAdapter(new {T}(), this.Connection, {orden(fr["insert"])}, {orden(fr["update"])}{", " + q(a["bd"]) if a.get("bd") else ""}); }}']
    if not a.get('cmds'):
        L.append(f'        private void InitCommandCollection() {{ this._commandCollection = {C}.Comandos(new string[] {{')
        for m in a['meths']:
            L.append('            ' + ('null' if m['sql'] == '-' else q(m['sql'])) + ',')
        L.append('        }, this.Connection); }')
    L += [f'        public virtual int Update({T} dataTable) {{ return this.Adapter.Update(dataTable); }}',
          f'        public virtual int Update(global::System.Data.DataSet dataSet) {{ return this.Adapter.Update(dataSet, "{a["table"]}"); }}',
          '        public virtual int Update(global::System.Data.DataRow dataRow) { return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow }); }',
          '        public virtual int Update(global::System.Data.DataRow[] dataRows) { return this.Adapter.Update(dataRows); }',
          f'        public void _estableceTransaccionAdapter(global::System.Data.SqlClient.SqlTransaction trans) {{ {C}.Transaccion(this.Adapter, this.CommandCollection, trans); }}',
          f'        private int FillPor(int i, {T} t, params object[] v) {{ return {C}.Fill(this.Adapter, this.CommandCollection[i], t, this.ClearBeforeFill, v); }}',
          f'        private {T} GetDataPor(int i, params object[] v) {{ {T} t = new {T}(); {C}.Fill(this.Adapter, this.CommandCollection[i], t, true, v); return t; }}',
          f'        private object Scalar(int i, params object[] v) {{ return {C}.Scalar(this.CommandCollection[i], v); }}',
          f'        private int NonQuery(int i, params object[] v) {{ return {C}.NonQuery(this.CommandCollection[i], v); }}']
    return L

def presentes(tn):
    """Members of the table class tn that the first commit's files already hold, and its columns."""
    txt = ''
    for f in os.listdir(os.path.join(HERE, '..', 'src')):
        if f.endswith('.cs'):
            s = open(os.path.join(HERE, '..', 'src', f), encoding='utf-8', errors='replace').read()
            if 'class ' + tn + 'DataTable' in s:
                txt += s
    cols = re.findall(r'this\.column(\w+) = new global::System\.Data\.DataColumn\(', txt)
    return txt, cols

def complemento(t, R):
    """The generator's members of a DataTable whose other half stands in the first commit's files."""
    tn = t['name']
    txt, cols = presentes(tn)
    L = [f'        public partial class {tn}DataTable {{']
    for c in cols:
        L.append(f'            private global::System.Data.DataColumn column{c};')
    # new rows number their identity 0, -1, -2…: a document's first new row is 0 as the forms expect, and no new row takes an id the database hands out
    L.append(f'            public {tn}DataTable() {{ this.TableName = "{tn}"; this.BeginInit(); this.InitClass(); this.EndInit(); global::TiendaDatos.TableAdapterComun.IdentidadNegativa(this); }}')
    L.append(f'            internal {tn}DataTable(global::System.Data.DataTable table) {{ this.TableName = table.TableName; }}')
    for c in cols:
        L.append(f'            public global::System.Data.DataColumn {c}Column {{ get {{ return this.column{c}; }} }}')
    L.append('            [global::System.ComponentModel.Browsable(false)]')
    L.append('            public int Count { get { return this.Rows.Count; } }')
    L.append(f'            public {R} this[int index] {{ get {{ return (({R})(this.Rows[index])); }} }}')
    for ev in ('Changing', 'Changed', 'Deleting', 'Deleted'):
        L.append(f'            public event {R}ChangeEventHandler {R}{ev};')
    L.append(f'            public void Add{R}({R} row) {{ this.Rows.Add(row); }}')
    if 'GetEnumerator()' not in txt:
        L.append('            public virtual global::System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }')
    if 'DataTable Clone()' not in txt:
        L.append(f'            public override global::System.Data.DataTable Clone() {{ {tn}DataTable cln = (({tn}DataTable)(base.Clone())); cln.InitVars(); return cln; }}')
    if 'CreateInstance()' not in txt:
        L.append(f'            protected override global::System.Data.DataTable CreateInstance() {{ return new {tn}DataTable(); }}')
    for c in re.findall(r'\(\(object\)\((column\w+_defaultValue)\)\)', txt):
        if re.search(r'DateTime\s+' + c, txt) is None:
            L.append(f'            private static readonly global::System.DateTime {c} = new global::System.DateTime(1900, 1, 1);')
    if 'void InitVars()' not in txt:
        L.append('            internal void InitVars() {')
        for c in cols:
            L.append(f'                this.column{c} = base.Columns["{c}"];')
        L.append('            }')
    if 'InitExpressions()' in txt:
        L[3 + len(cols) - 1] = L[3 + len(cols) - 1]
        L = [x.replace('this.InitClass(); this.EndInit(); ', 'this.InitClass(); this.EndInit(); this.InitExpressions(); ') for x in L]
    L.append('        }')
    L.append(f'        public delegate void {R}ChangeEventHandler(object sender, {R}ChangeEvent e);')
    L.append(f'        public class {R}ChangeEvent : global::System.EventArgs {{')
    L.append(f'            private {R} eventRow; private global::System.Data.DataRowAction eventAction;')
    L.append(f'            public {R}ChangeEvent({R} row, global::System.Data.DataRowAction action) {{ this.eventRow = row; this.eventAction = action; }}')
    L.append(f'            public {R} Row {{ get {{ return this.eventRow; }} }}')
    L.append('            public global::System.Data.DataRowAction Action { get { return this.eventAction; } }')
    L.append('        }')
    return L

def ptype(p):
    t, nm = p.rsplit(' ', 1)
    return t, nm

def gen_ad(ds):
    n = ds['name']; conn = 'global::TiendaComun.ConfigSQL.' + ds['conn']
    L = ['// Generated by gen/gendatasets.py from gen/datasets.spec: the TableAdapters of ' + n + '.',
         '#pragma warning disable 1591', f'namespace TiendaDatos.{n}TableAdapters {{']
    for a in ds['adapters']:
        T = f'global::TiendaDatos.{n}.{a["table"]}DataTable'
        L.append('')
        fr = FRAG.get(a['table'])
        orden = lambda l: 'new string[] { ' + ', '.join(q(('' if x.startswith('@') else '@') + x) for x in l) + ' }' if l else 'null'
        if fr:
            L.extend(frag_body(a, T, conn, fr, orden))
        else:
            L.append(f'    public partial class {a["name"]} : global::TiendaDatos.TableAdapterBase<{T}> {{')
            L.append(f'        protected override string CadenaConexion {{ get {{ return {conn}; }} }}')
            if a.get('bd'):
                L.append(f'        protected override string TablaBD {{ get {{ return {q(a["bd"])}; }} }}')
            L.append('        protected override string[] Consultas { get { return new string[] {')
            for m in a['meths']:
                L.append('            ' + ('null' if m['sql'] == '-' else q(m['sql'])) + ',')
            L.append('        }; } }')
        for i, m in enumerate(a['meths']):
            if m['sql'].startswith('#'):
                i = int(m['sql'][1:])
            ps = [ptype(p) for p in m['params']]
            args = ', '.join(f'{t} {nm}' for t, nm in ps)
            # a parameter named in braces in the SQL is a piece of SQL that the caller builds, put into the text
            texto = [nm for t, nm in ps if '{' + nm + '}' in m['sql']]
            vals = ''.join(', ' + nm for t, nm in ps if nm not in texto)
            pre = ''.join(f'this.CommandCollection[{i}].CommandText = {q(m["sql"])}' + ''.join(f'.Replace("{{{nm}}}", {nm})' for nm in texto) + '; ' for _ in [0] if texto)
            k = m['kind']
            if k == 'cmd':
                continue
            if k == 'fill':
                L.append(f'        public virtual int {m["name"]}({T} dataTable{", " + args if args else ""}) {{ {pre}return this.FillPor({i}, dataTable{vals}); }}')
            elif k == 'get':
                L.append(f'        public virtual {T} {m["name"]}({args}) {{ return this.GetDataPor({i}{vals}); }}')
            elif k == 'exec':
                L.append(f'        public virtual int {m["name"]}({args}) {{ return this.NonQuery({i}{vals}); }}')
            elif k.startswith('scalar'):
                rt = k.split(':', 1)[1] if ':' in k else 'object'
                if rt == 'object':
                    L.append(f'        public virtual object {m["name"]}({args}) {{ return this.Scalar({i}{vals}); }}')
                else:
                    base = rt.rstrip('?')
                    L.append(f'        public virtual {rt} {m["name"]}({args}) {{ object r = this.Scalar({i}{vals}); return r == null ? default({rt}) : ({rt})global::System.Convert.ChangeType(r, typeof({base})); }}')
            else:
                sys.exit('kind ' + k)
        L.append('    }')
    for raiz in (False, True):
        if raiz and any(w['raiz'] for w in ds['wrappers']):
            L += ['}', '', 'namespace TiendaDatos {']
        for w in ds['wrappers']:
            if w['raiz'] != raiz:
                continue
            L.append('')
            L.append(f'    public partial class {w["name"]} : {"global::TiendaDatos." + n + "TableAdapters." if raiz else ""}{w["adapter"]} {{')
            L.append(f'        public {w["name"]}() {{')
            L.append(f'            this.Connection.ConnectionString = global::TiendaComun.ConfigSQL.{w["conn"]};')
            L.append('        }')
            L.append('    }')
    L.append('}')
    return '\n'.join(L) + '\n'

def main():
    dss = parse(os.path.join(HERE, 'datasets.spec'))
    os.makedirs(OUT, exist_ok=True)
    for f in os.listdir(OUT):
        os.remove(os.path.join(OUT, f))
    for ds in dss:
        open(os.path.join(OUT, ds['name'] + '.Designer.cs'), 'w', encoding='utf-8').write(gen_ds(ds))
        if ds['adapters'] or ds['wrappers']:
            open(os.path.join(OUT, ds['name'] + 'TableAdapters.cs'), 'w', encoding='utf-8').write(gen_ad(ds))
    print(len(dss), 'DataSets')

main()
