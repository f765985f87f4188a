// Stand-in for SAP Crystal Reports' CrystalDecisions.Shared (not served by any registry): the
// parameter values, export formats and page margins the project's code uses, written from its callers.
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    /// <summary>Export formats; the code exports PDF only.</summary>
    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5
    }

    /// <summary>Page margins in twips (1/1440 inch), as set field by field by the label printing.</summary>
    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;
    }

    /// <summary>A value given to a report parameter.</summary>
    public abstract class ParameterValue
    {
        internal abstract object Valor { get; }
    }

    /// <summary>A single value given to a report parameter.</summary>
    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }

        internal override object Valor { get { return Value; } }
    }

    /// <summary>The values a parameter currently holds.</summary>
    public class ParameterValues : IEnumerable
    {
        private readonly List<ParameterValue> _valores = new List<ParameterValue>();

        public void Add(ParameterValue valor)
        {
            _valores.Add(valor);
        }

        public void AddValue(object valor)
        {
            _valores.Add(new ParameterDiscreteValue { Value = valor });
        }

        public IEnumerator GetEnumerator()
        {
            return _valores.GetEnumerator();
        }

        internal ParameterValues Copia()
        {
            ParameterValues copia = new ParameterValues();
            copia._valores.AddRange(_valores);
            return copia;
        }

        /// <summary>The values as the report prints them, separated by commas.</summary>
        internal string Texto()
        {
            List<string> textos = new List<string>();
            foreach (ParameterValue v in _valores)
                textos.Add(v.Valor == null ? "" : v.Valor.ToString());
            return string.Join(", ", textos);
        }
    }

    /// <summary>A parameter declared by the report layout.</summary>
    public class ParameterField
    {
        public ParameterField(string nombre)
        {
            Name = nombre;
            CurrentValues = new ParameterValues();
        }

        public string Name { get; private set; }

        public ParameterValues CurrentValues { get; set; }
    }

    /// <summary>The parameters of a report, in layout order.</summary>
    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> _campos = new List<ParameterField>();

        internal void Add(ParameterField campo)
        {
            _campos.Add(campo);
        }

        internal ParameterField Buscar(string nombre)
        {
            return _campos.Find(c => string.Equals(c.Name, nombre, System.StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator GetEnumerator()
        {
            return _campos.GetEnumerator();
        }
    }
}
