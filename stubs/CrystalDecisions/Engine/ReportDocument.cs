// Stand-in for SAP Crystal Reports' CrystalDecisions.CrystalReports.Engine (not served by any
// registry): the ReportDocument members the project's code calls, written from its callers. It
// loads the stand-in's XML layout (Layout.cs), binds the data handed in and writes it out as text
// lines (Salida.cs); it is no report designer or engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private Layout _layout;
        private readonly List<DataTable> _tablas = new List<DataTable>();
        private readonly List<ReportDocument> _subinformes = new List<ReportDocument>();

        public ReportDocument()
        {
            PrintOptions = new PrintOptions();
            Iniciar(new Layout());
        }

        public ParameterFields ParameterFields { get; private set; }

        public DataDefinition DataDefinition { get; private set; }

        public ReportDefinition ReportDefinition { get; private set; }

        public Database Database { get; private set; }

        public SummaryInfo SummaryInfo { get; private set; }

        public PrintOptions PrintOptions { get; private set; }

        internal Layout Diseno { get { return _layout; } }

        internal string Nombre { get { return _layout.Nombre; } }

        internal IList<DataTable> Tablas { get { return _tablas; } }

        internal IList<ReportDocument> Subinformes { get { return _subinformes; } }

        /// <summary>Loads a layout file; the data, parameter values and subreports of an earlier load go.</summary>
        public void Load(string filename)
        {
            Iniciar(Layout.Leer(Salida.Ruta(filename)));
        }

        private void Iniciar(Layout layout)
        {
            _layout = layout;
            _tablas.Clear();
            _subinformes.Clear();
            ParameterFields = new ParameterFields();
            foreach (string p in layout.Parametros) ParameterFields.Add(new ParameterField(p));
            DataDefinition = new DataDefinition(ParameterFields);
            ReportDefinition = new ReportDefinition(layout.Secciones);
            Database = new Database(layout.Tablas);
            SummaryInfo = new SummaryInfo
            {
                ReportTitle = layout.Titulo,
                ReportAuthor = layout.Autor,
                ReportComments = layout.Comentarios,
                KeywordsInReport = layout.Claves
            };
            foreach (Layout sub in layout.Subinformes)
            {
                ReportDocument rd = new ReportDocument();
                rd.Iniciar(sub);
                _subinformes.Add(rd);
            }
        }

        /// <summary>Binds a DataSet (every table), a DataTable, a DataView or a list of objects.</summary>
        public void SetDataSource(object dataSet)
        {
            _tablas.Clear();
            if (dataSet is DataSet)
            {
                foreach (DataTable t in ((DataSet)dataSet).Tables) _tablas.Add(t);
            }
            else if (dataSet is DataTable)
                _tablas.Add((DataTable)dataSet);
            else if (dataSet is DataView)
                _tablas.Add(((DataView)dataSet).ToTable());
            else if (dataSet is IEnumerable)
                _tablas.Add(TablaDeLista((IEnumerable)dataSet));
            else
                throw new ArgumentException("The data source type is not supported.", "dataSet");
        }

        private static DataTable TablaDeLista(IEnumerable lista)
        {
            DataTable tabla = new DataTable();
            PropertyInfo[] props = null;
            foreach (object item in lista)
            {
                if (props == null)
                {
                    tabla.TableName = item.GetType().Name;
                    props = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                    foreach (PropertyInfo p in props)
                        if (p.GetIndexParameters().Length == 0) tabla.Columns.Add(p.Name, typeof(object));
                }
                DataRow fila = tabla.NewRow();
                foreach (PropertyInfo p in props)
                    if (p.GetIndexParameters().Length == 0) fila[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                tabla.Rows.Add(fila);
            }
            return tabla;
        }

        /// <summary>The subreport of that name (with or without ".rpt"); throws when the layout has none.</summary>
        public ReportDocument OpenSubreport(string subreportName)
        {
            string buscado = Path.GetFileNameWithoutExtension(subreportName);
            foreach (ReportDocument rd in _subinformes)
                if (string.Equals(Path.GetFileNameWithoutExtension(rd.Nombre), buscado, StringComparison.OrdinalIgnoreCase)) return rd;
            throw new ArgumentException("Invalid subreport name: " + subreportName, "subreportName");
        }

        /// <summary>The stand-in prints only the data handed to SetDataSource and opens no connection of its own.</summary>
        public void SetDatabaseLogon(string user, string password, string server, string database)
        {
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            // The public ReportDocument.ExportToDisk also writes other ExportFormatType values,
            // such as Word and Excel, but this stub writes only PDF and throws
            // NotSupportedException for every other format.
            if (formatType != ExportFormatType.PortableDocFormat)
                throw new NotSupportedException("Export format not supported: " + formatType);
            Salida.EscribirPdf(this, Salida.Ruta(fileName));
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // The page numbers here count pages of the stub's plain text lines, not the pages of a
            // laid-out report, so the same startPageN and endPageN can select different content
            // than they would in the public class.
            Salida.Imprimir(this, nCopies, collated, startPageN, endPageN);
        }

        public void Close()
        {
            Iniciar(new Layout());
        }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
        public string ReportAuthor { get; set; }
        public string ReportComments { get; set; }
        public string KeywordsInReport { get; set; }
    }

    public class PrintOptions
    {
        public PrintOptions()
        {
            PrinterName = "";
            PageMargins = new PageMargins { leftMargin = 720, topMargin = 720, rightMargin = 720, bottomMargin = 720 };
        }

        public string PrinterName { get; set; }

        public PageMargins PageMargins { get; private set; }

        public void ApplyPageMargins(PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(List<Section> secciones)
        {
            Sections = new Sections(secciones);
        }

        public Sections Sections { get; private set; }
    }

    public class Sections
    {
        private readonly List<Section> _secciones;

        internal Sections(List<Section> secciones)
        {
            _secciones = secciones;
        }

        /// <summary>The section of that name, or null.</summary>
        public Section this[string sectionName]
        {
            get { return _secciones.Find(s => string.Equals(s.Name, sectionName, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public class Section
    {
        internal Section(string nombre)
        {
            Name = nombre;
            ReportObjects = new ReportObjects();
        }

        public string Name { get; private set; }

        public ReportObjects ReportObjects { get; private set; }
    }

    public class ReportObjects
    {
        private readonly List<ReportObject> _objetos = new List<ReportObject>();

        internal List<ReportObject> Lista { get { return _objetos; } }

        internal void Add(ReportObject objeto)
        {
            _objetos.Add(objeto);
        }

        /// <summary>The object of that name, or null.</summary>
        public ReportObject this[string fieldName]
        {
            get { return _objetos.Find(o => string.Equals(o.Name, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>A placed object; positions and sizes in twips. An object of width 0 is not printed.</summary>
    public class ReportObject
    {
        public string Name { get; internal set; }

        public int Left { get; set; }

        public int Width { get; set; }

        /// <summary>"TABLE.column" for a database field, "?Name" for a parameter, null for a text.</summary>
        internal string Origen;

        internal string Formato;
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    public class Database
    {
        internal Database(List<string> tablas)
        {
            Tables = new Tables(tablas);
        }

        public Tables Tables { get; private set; }
    }

    public class Tables
    {
        private readonly List<Table> _tablas = new List<Table>();

        internal Tables(List<string> nombres)
        {
            foreach (string n in nombres) _tablas.Add(new Table(n));
        }

        public int Count { get { return _tablas.Count; } }

        public Table this[int index] { get { return _tablas[index]; } }
    }

    public class Table
    {
        internal Table(string nombre)
        {
            Name = nombre;
        }

        public string Name { get; private set; }
    }

    public class DataDefinition
    {
        internal DataDefinition(ParameterFields campos)
        {
            ParameterFields = new ParameterFieldDefinitions(campos);
        }

        public ParameterFieldDefinitions ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinitions : IEnumerable
    {
        private readonly List<ParameterFieldDefinition> _definiciones = new List<ParameterFieldDefinition>();

        internal ParameterFieldDefinitions(ParameterFields campos)
        {
            foreach (ParameterField c in campos) _definiciones.Add(new ParameterFieldDefinition(c));
        }

        public ParameterFieldDefinition this[int index] { get { return _definiciones[index]; } }

        public IEnumerator GetEnumerator()
        {
            return _definiciones.GetEnumerator();
        }
    }

    /// <summary>The definition side of a report parameter: its values change when applied.</summary>
    public class ParameterFieldDefinition
    {
        private readonly ParameterField _campo;

        internal ParameterFieldDefinition(ParameterField campo)
        {
            _campo = campo;
        }

        public string Name { get { return _campo.Name; } }

        /// <summary>A copy of the current values, to fill and hand to ApplyCurrentValues.</summary>
        public ParameterValues CurrentValues { get { return _campo.CurrentValues.Copia(); } }

        public void ApplyCurrentValues(ParameterValues currentValues)
        {
            _campo.CurrentValues = currentValues;
        }
    }
}
