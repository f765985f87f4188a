// Stand-in for SAP Crystal Reports (not served by any registry): the layout a ReportDocument loads.
// The real .rpt format is the maker's own binary; this stand-in reads a plain XML layout instead:
//
//   <Report Title="Factura" Author="Facturas" Comments="..." Keywords="a|b">
//     <Table Name="ERP_FACTURA_CLIENTE" />
//     <Parameter Name="FormaPago" />
//     <Section Name="Section3">
//       <Text Name="Text1" Left="0" Width="1500">Artículo</Text>
//       <Field Name="Cantidad1" Left="1500" Width="900" Source="ERP_FACTURA_CLIENTE_LINEAS.AlbCliLinea_Cantidad" Format="N2" />
//       <Field Name="Pago1" Left="2400" Width="900" Source="?FormaPago" />
//     </Section>
//     <Subreport Name="CREmpresa"> ...the same elements... </Subreport>
//   </Report>
//
// A file that is not such XML (a real .rpt) loads as a layout with no sections, which prints every
// table of the data handed to SetDataSource.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal class Layout
    {
        public string Nombre;
        public string Titulo;
        public string Autor;
        public string Comentarios;
        public string Claves;
        public readonly List<string> Tablas = new List<string>();
        public readonly List<string> Parametros = new List<string>();
        public readonly List<Section> Secciones = new List<Section>();
        public readonly List<Layout> Subinformes = new List<Layout>();

        public static Layout Leer(string ruta)
        {
            if (!File.Exists(ruta)) throw new FileNotFoundException("Load report failed.", ruta);
            Layout layout = new Layout { Nombre = Path.GetFileName(ruta) };
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(ruta);
            }
            catch (XmlException)
            {
                return layout;
            }
            if (doc.DocumentElement != null && doc.DocumentElement.Name == "Report")
                layout.Cargar(doc.DocumentElement);
            return layout;
        }

        private void Cargar(XmlElement e)
        {
            Titulo = Atributo(e, "Title");
            Autor = Atributo(e, "Author");
            Comentarios = Atributo(e, "Comments");
            Claves = Atributo(e, "Keywords");
            foreach (XmlNode n in e.ChildNodes)
            {
                XmlElement hijo = n as XmlElement;
                if (hijo == null) continue;
                switch (hijo.Name)
                {
                    case "Table":
                        Tablas.Add(hijo.GetAttribute("Name"));
                        break;
                    case "Parameter":
                        Parametros.Add(hijo.GetAttribute("Name"));
                        break;
                    case "Section":
                        Section seccion = new Section(hijo.GetAttribute("Name"));
                        foreach (XmlNode o in hijo.ChildNodes)
                        {
                            XmlElement obj = o as XmlElement;
                            if (obj == null) continue;
                            ReportObject ro = obj.Name == "Text" ? new TextObject { Text = obj.InnerText } : new ReportObject();
                            ro.Name = obj.GetAttribute("Name");
                            ro.Left = Entero(obj, "Left");
                            ro.Width = obj.HasAttribute("Width") ? Entero(obj, "Width") : 1;
                            ro.Origen = Atributo(obj, "Source");
                            ro.Formato = Atributo(obj, "Format");
                            seccion.ReportObjects.Add(ro);
                            if (ro.Origen != null && !ro.Origen.StartsWith("?") && ro.Origen.Contains("."))
                            {
                                string tabla = ro.Origen.Substring(0, ro.Origen.IndexOf('.'));
                                if (!Tablas.Exists(t => string.Equals(t, tabla, StringComparison.OrdinalIgnoreCase))) Tablas.Add(tabla);
                            }
                        }
                        Secciones.Add(seccion);
                        break;
                    case "Subreport":
                        Layout sub = new Layout { Nombre = hijo.GetAttribute("Name") };
                        sub.Cargar(hijo);
                        Subinformes.Add(sub);
                        break;
                }
            }
        }

        private static string Atributo(XmlElement e, string nombre)
        {
            return e.HasAttribute(nombre) ? e.GetAttribute(nombre) : null;
        }

        private static int Entero(XmlElement e, string nombre)
        {
            int valor;
            int.TryParse(e.GetAttribute(nombre), out valor);
            return valor;
        }
    }
}
