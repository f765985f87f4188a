// The reports of Informes2 that the program's forms create and the repo lacks (their designer files are
// not in it): each is an XtraReport whose layout is the stored format chosen in ImprimirInforme, laying
// out the rows bound as its DataSource as the DevExpress stand-in does.

namespace galriVik.Informes2.AlbaranCliente
{
    public partial class inf01_albaran_venta_valorado : DevExpress.XtraReports.UI.XtraReport
    {
        // The note's packaging details, set by the callers and printed at the foot.
        public DevExpress.XtraReports.Parameters.Parameter lblpie = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblpie", Description = "Embalajes" };

        /// <summary>
        /// Builds the note layout in code. It adds a per-note detail band, a nested band repeated
        /// for each of the note's lines, and a footer that prints the packaging parameter once.
        /// </summary>
        public inf01_albaran_venta_valorado()
        {
            // The parameter must be in the report's Parameters collection for the footer's
            // "Parameters.lblpie" binding to find it.
            Parameters.Add(lblpie);
            // Each note: its number, date, customer and totals, then its lines; the packaging at the foot.
            var nota = new DevExpress.XtraReports.UI.DetailBand { Name = "Detail" };
            // The series, number and year labels sit side by side at x 0, 60 and 120 on the same
            // row. Series "A", number 12 and year "Y" read as "Albarán A", "12" and "/Y".
            nota.Controls.Add(Campo("AlbaranClienteSerie", "Albarán {0}", 0));
            nota.Controls.Add(Campo("AlbaranClienteNum", "{0}", 60));
            nota.Controls.Add(Campo("AlbaranClienteEjercicio", "/{0}", 120));
            // "{0:d}" prints the date in the current culture's short date pattern.
            nota.Controls.Add(Campo("AlbaranClienteFecha", "{0:d}", 180));
            nota.Controls.Add(Campo("AlbaranClienteClirazonSocial", "Cliente: {0}", 260));
            // Base, VAT and total use "n2": group separators and two decimals, so 1234.5 prints as
            // "1,234.50" in an English culture.
            nota.Controls.Add(Campo("AlbaranClienteBaseImp", "Base: {0:n2}", 500));
            nota.Controls.Add(Campo("AlbaranClienteIVA", "IVA: {0:n2}", 580));
            nota.Controls.Add(Campo("AlbaranClienteImporte", "Total: {0:n2}", 660));
            var linea = new DevExpress.XtraReports.UI.DetailBand { Name = "DetailLineas" };
            linea.Controls.Add(Campo("AlbCliLineaCodArticulo", "{0}", 0));
            linea.Controls.Add(Campo("AlbCliLineaProdDescripcion", "{0}", 100));
            linea.Controls.Add(Campo("AlbCliLineaCantidad", "{0:n2}", 400));
            linea.Controls.Add(Campo("AlbCliLineaPrecio", "{0:n2}", 480));
            linea.Controls.Add(Campo("AlbCliLineaTotal", "{0:n2}", 560));
            // DataMember names the relation from the note to its lines. For each note row the band
            // repeats its detail once per line row of that note, and a note without lines prints
            // none.
            var lineas = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport", DataMember = "ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk" };
            lineas.Bands.Add(linea);
            var pie = new DevExpress.XtraReports.UI.ReportFooterBand { Name = "ReportFooter" };
            // The footer label binds to the parameter rather than to a data field, so it shows
            // whatever the caller set in lblpie.
            pie.Controls.Add(Campo("Parameters.lblpie", "{0}", 0));
            // Bands are added to the report in print order: note, its lines, then the footer.
            Bands.Add(nota);
            Bands.Add(lineas);
            Bands.Add(pie);
        }

        /// <summary>
        /// Makes a label at (x, 0) whose Text is bound to a data member and shown through a format
        /// string. The data source argument is null, so the binding works against the report's own
        /// data source. The name is "lbl" plus the member, for example "lblAlbaranClienteNum".
        /// </summary>
        static DevExpress.XtraReports.UI.XRLabel Campo(string campo, string formato, float x)
        {
            return new DevExpress.XtraReports.UI.XRLabel { Name = "lbl" + campo, LocationFloat = new DevExpress.Utils.PointFloat(x, 0), DataBindings = { new DevExpress.XtraReports.UI.XRBinding("Text", null, campo, formato) } };
        }
    }
}

namespace galriVik.Informes2.AlbaranProveedor
{
    public partial class AlbaranProveedor : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Almacen
{
    public partial class InformePeticion : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Almacen
{
    public partial class Inventario : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.CRM
{
    public partial class informeAceptacionLOPD : DevExpress.XtraReports.UI.XtraReport
    {
        // The card holder's acceptance (frmCRMnuevocliente): the text of the delivery, the holder and his
        // DNI, and the data-protection clause whose @_..._@ placeholders the caller fills with the company's data.
        public DevExpress.XtraReports.Parameters.Parameter porlapresente = new DevExpress.XtraReports.Parameters.Parameter { Name = "porlapresente", Description = "Por la presente" };
        /// <summary>
        /// These parameters are public fields so callers can set their values before printing. The
        /// labels below bind to them by name.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter nombreapellidos = new DevExpress.XtraReports.Parameters.Parameter { Name = "nombreapellidos", Description = "Nombre y apellidos" };
        public DevExpress.XtraReports.Parameters.Parameter dni = new DevExpress.XtraReports.Parameters.Parameter { Name = "dni", Description = "DNI" };
        /// <summary>
        /// The rich text is a public field so the caller can reach its Text and replace the
        /// placeholders in this instance.
        /// </summary>
        public DevExpress.XtraReports.UI.XRRichText xrRichText1 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichText1" };

        /// <summary>
        /// Builds a single header block. It holds the opening text, the clause, the holder's name
        /// and the DNI, stacked from top to bottom.
        /// </summary>
        public informeAceptacionLOPD()
        {
            // The three parameters are registered so that the "Parameters.…" bindings in the
            // header resolve.
            Parameters.Add(porlapresente);
            Parameters.Add(nombreapellidos);
            Parameters.Add(dni);
            // The clause text is set in the constructor, so each new instance starts with its
            // placeholders unfilled.
            xrRichText1.Text = "En cumplimiento de la normativa de protección de datos de carácter personal, le informamos de que sus datos " +
                "se incorporarán a un fichero responsabilidad de @_empresa_@, con domicilio en @_direccion_@, @_cod_postal_@ @_localidad_@ (@_provincia_@), " +
                "con la finalidad de gestionar la Tarjeta Cliente y enviarle información de promociones. Puede ejercer sus derechos de acceso, " +
                "rectificación, cancelación y oposición dirigiéndose a la dirección indicada o a @_correo_@.";
            // A report header prints once per report, so the acceptance appears once whatever rows
            // the report is bound to.
            var detalle = new DevExpress.XtraReports.UI.ReportHeaderBand { Name = "ReportHeader" };
            // The opening text, clause, name and DNI are placed at y 0, 100, 200 and 300, one
            // under another.
            detalle.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Name = "lblPorlapresente", LocationFloat = new DevExpress.Utils.PointFloat(0, 0), DataBindings = { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.porlapresente") } });
            xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0, 100);
            detalle.Controls.Add(xrRichText1);
            detalle.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Name = "lblNombre", LocationFloat = new DevExpress.Utils.PointFloat(0, 200), DataBindings = { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.nombreapellidos") } });
            detalle.Controls.Add(new DevExpress.XtraReports.UI.XRLabel { Name = "lblDni", LocationFloat = new DevExpress.Utils.PointFloat(0, 300), DataBindings = { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Parameters.dni") } });
            Bands.Add(detalle);
            Controls.Add(detalle);
        }
    }
}

namespace galriVik.Informes2.Clientes
{
    public partial class Clientes : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ControlHorario
{
    public partial class Control_Horario : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Delegaciones
{
    public partial class Delegaciones : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.DocumentoEntrega
{
    public partial class InformeDocumentoEntrega : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Etiquetas
{
    public partial class etiquetasBase : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.EtiquetasDorriria
{
    public partial class SeriesEtiquetas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.FacturaCliente
{
    public partial class inf_facturacliente : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.FacturaProveedor
{
    public partial class FacturasProveedor : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Generador
{
    public partial class Generico : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.HojaCarga
{
    public partial class Hoja_Carga : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.LineasAlbaran
{
    public partial class lineasalbaranagrupadas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoAlbaranes
{
    public partial class ListadoAlbaranes : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoCaja
{
    public partial class ListadoCaja : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoPedidosClientes
{
    public partial class ListadoPedidosClientes : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoPresupuestos
{
    public partial class ListadoPresupuestos : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ListadoVencimientos
{
    public partial class InformeVencimientos : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.MovimientosAlmacen
{
    public partial class MovimientosAlmacen : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.MovimientosAlmacen
{
    public partial class ProductosSeries : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.MovimientosCaja
{
    public partial class MovimientosCaja : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Obras
{
    public partial class ObrCargosMateriales : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Obras
{
    public partial class Obras : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Obras
{
    public partial class Parte_Aviso : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Orden
{
    public partial class Orden : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.OrdenEnvio
{
    public partial class infOrdenEnvioPreparar : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.OrdenFabricacion
{
    public partial class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {
        // The label's data the label form fills: lot, customer, product, date and quantity.
        public DevExpress.XtraReports.Parameters.Parameter lote = new DevExpress.XtraReports.Parameters.Parameter { Name = "lote", Description = "Lote" };
        /// <summary>
        /// Only fecha is given a type (DateTime). The other four keep the Parameter default type.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter cliente = new DevExpress.XtraReports.Parameters.Parameter { Name = "cliente", Description = "Cliente" };
        public DevExpress.XtraReports.Parameters.Parameter producto = new DevExpress.XtraReports.Parameters.Parameter { Name = "producto", Description = "Producto" };
        public DevExpress.XtraReports.Parameters.Parameter fecha = new DevExpress.XtraReports.Parameters.Parameter { Name = "fecha", Description = "Fecha", ParameterType = DevExpress.XtraReports.Parameters.ParameterType.DateTime };
        public DevExpress.XtraReports.Parameters.Parameter cantidad = new DevExpress.XtraReports.Parameters.Parameter { Name = "cantidad", Description = "Cantidad" };

        /// <summary>
        /// The constructor only registers the five parameters and adds no bands of its own.
        /// </summary>
        public XtraReport1()
        {
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { lote, cliente, producto, fecha, cantidad });
        }
    }
}

namespace galriVik.Informes2.ParteEntrega
{
    public partial class InformeParteEntrega : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ParteRecogida
{
    public partial class InformeParteRecogida : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.ParteTrabajoProd
{
    public partial class ParteTrabajoProduccion : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.PedidoCliente
{
    public partial class inf01_Preparar_pedido_de_cliente : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.PedidoProveedor
{
    public partial class infPedidoProveedor : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.PedidosInternos
{
    public partial class informePedidosInternos : DevExpress.XtraReports.UI.XtraReport
    {
        // The header the pre-print form fills: destination, who serves it, sent and received dates.
        public DevExpress.XtraReports.UI.XRLabel labelDestino = new DevExpress.XtraReports.UI.XRLabel { Name = "labelDestino", LocationFloat = new DevExpress.Utils.PointFloat(0, 0) };
        /// <summary>
        /// The four header labels form a grid of two columns and two rows. Destination and "served
        /// by" sit at x 0 and 300 on the first row (y 0), and the sent and received dates sit under
        /// them at y 20.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel labelServidorPor = new DevExpress.XtraReports.UI.XRLabel { Name = "labelServidorPor", LocationFloat = new DevExpress.Utils.PointFloat(300, 0) };
        public DevExpress.XtraReports.UI.XRLabel labelFechaEnvio = new DevExpress.XtraReports.UI.XRLabel { Name = "labelFechaEnvio", LocationFloat = new DevExpress.Utils.PointFloat(0, 20) };
        public DevExpress.XtraReports.UI.XRLabel labelFechaLlegada = new DevExpress.XtraReports.UI.XRLabel { Name = "labelFechaLlegada", LocationFloat = new DevExpress.Utils.PointFloat(300, 20) };

        public informePedidosInternos()
        {
            // The labels are public fields, so the caller sets their Text directly. They print
            // once, in a report header built here.
            DevExpress.XtraReports.UI.ReportHeaderBand cabecera = new DevExpress.XtraReports.UI.ReportHeaderBand { Name = "ReportHeader" };
            cabecera.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labelDestino, labelServidorPor, labelFechaEnvio, labelFechaLlegada });
            // The header band is the only band this constructor adds.
            Bands.Add(cabecera);
        }
    }
}

namespace galriVik.Informes2.Presupuesto
{
    public partial class InformePresupuesto : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Productos
{
    public partial class informeProductos : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Rutas
{
    public partial class Rutas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Servicios
{
    public partial class GenerarContratos : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Servicios
{
    public partial class Prevision : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Servicios
{
    public partial class ServiciosContratados : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.Servicios
{
    public partial class VencimientosServicios : DevExpress.XtraReports.UI.XtraReport
    {
    }
}

namespace galriVik.Informes2.VencimientosRecibidas
{
    public partial class VencimientosRecibidas : DevExpress.XtraReports.UI.XtraReport
    {
    }
}
