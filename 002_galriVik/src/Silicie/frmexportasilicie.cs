/*
 * Turns the delivery notes (tipo_doc 2) or issued invoices (tipo_doc 3) whose ids arrive in
 * lista_ids into rows of a temporary table tagged with the current dependency, one row per
 * document line whose product has a nonzero graduation. The grid shows those rows, can export them
 * to Excel and can flag the source documents as sent. button1_Click must run first: it loads the
 * albaranes or facturas collections that marca_albaranes and marca_facturas later walk, and it
 * enables the export buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using ControlFormulario;
using System.Resources;
using EntitySpaces.Interfaces;

namespace galriVik.Silicie {
    public partial class frmexportasilicie : FormBase {
        /// <summary>
        /// Any value other than 2 or 3 matches neither switch, so processing adds no rows and
        /// marking changes nothing.
        /// </summary>
        int tipo_doc;//2- albaranes, 3- facturas
        /// <summary>
        /// Semicolon-separated document ids; for example "5;8" becomes the two ids "5" and "8" in
        /// the In filter.
        /// </summary>
        string lista_ids;
        /// <summary>
        /// Kept as fields so the marking step updates exactly the documents loaded by the last
        /// processing run.
        /// </summary>
        ErpFacturasEmitidasCollection facturas = new ErpFacturasEmitidasCollection();
        ErpAlbaranClienteCollection albaranes = new ErpAlbaranClienteCollection();
        public frmexportasilicie(int _tipo_doc, string _lista_ids) {
            InitializeComponent();
            tipo_doc = _tipo_doc;
            lista_ids = _lista_ids;
        }
        private void frmexportasilicie_Load(object sender, EventArgs e) {
        }
        private void exporta_albaranes() {
            // Divisor for pure-alcohol litres: graduation 40 and quantity 5 give 40 * 5 / 100 = 2
            // absolute litres.
            int litros = 100;
            albaranes.Query.Where(albaranes.Query.AlbaranClienteId.In(lista_ids.Split(';')));
            // Load returns false when no document matches, and then nothing is added or saved.
            if (albaranes.Query.Load()) {
                foreach (ErpAlbaranCliente aa in albaranes) {
                    foreach (ErpAlbaranClienteLineas ll in aa.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk) {
                        // Looks up the product once per line by article code. Lines whose product
                        // is not found, or whose graduation is null or zero, produce no row.
                        ErpProducto p = new ErpProducto();
                        p.Query.Where(p.Query.ProductoCodigo.Equal(ll.AlbCliLineaCodArticulo));
                        if (p.Query.Load() && p.ProductoGraduacion.GetValueOrDefault() != 0) {
                            ErpTempExportaSilicie linea = erpTempExportaSilicieCollection1.AddNew();
                            linea.Fecha = aa.AlbaranClienteFecha.GetValueOrDefault();
                            // The dependency tag lets button1_Click clear only this dependency's
                            // earlier rows.
                            linea.IdDep = mainSGI.DependActual;
                            linea.Clavedoc = "2";//albaranes
                            linea.TipoDoc = "Albaran";//albaranes
                            linea.TipoIdent = 1;
                            linea.NumDoc = aa.AlbaranClienteSerie + "-" + aa.AlbaranClienteNum.GetValueOrDefault() + "/" + aa.AlbaranClienteEjercicio;
                            linea.Nombre = aa.AlbaranClienteClirazonSocial;
                            linea.Nif = aa.AlbaranClienteCliidentificacionFiscal;
                            linea.CodProd = ll.AlbCliLineaCodArticulo;
                            linea.DescProd = ll.AlbCliLineaProdDescripcion;
                            linea.Graduacion = p.ProductoGraduacion.GetValueOrDefault();//grados
                            linea.Litros = ll.AlbCliLineaCantidad.GetValueOrDefault();//litros
                            linea.Absolutos = (linea.Graduacion * linea.Litros) / litros;//litros al 100% (litros cantidad*graduación/100)
                        }
                    }
                }
                // Stores every row added in the loops above in the temporary table in one save.
                erpTempExportaSilicieCollection1.Save();
            }
        }
        private void exporta_facturas() {
            int litros = 100;
            // Same flow as exporta_albaranes, but it reads invoice headers and invoice lines.
            facturas.Query.Where(facturas.Query.IdFactura.In(lista_ids.Split(';')));
            if (facturas.Query.Load()) {
                foreach (ErpFacturasEmitidas aa in facturas) {
                    foreach (ErpFacturasEmitidasLineas ll in aa.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk) {
                        ErpProducto p = new ErpProducto();
                        p.Query.Where(p.Query.ProductoCodigo.Equal(ll.CodArticulo));
                        if (p.Query.Load() && p.ProductoGraduacion.GetValueOrDefault() != 0) {
                            ErpTempExportaSilicie linea = erpTempExportaSilicieCollection1.AddNew();
                            linea.Fecha = aa.FechaFactura.GetValueOrDefault();
                            linea.IdDep = mainSGI.DependActual;
                            linea.Clavedoc = "3";//facturas
                            linea.TipoDoc = "Factura";//facturas
                            linea.TipoIdent = 1;
                            linea.NumDoc = aa.SerieFactura + "-" + aa.NumeroFactura.GetValueOrDefault() + "/" + aa.EjercicioFactura.GetValueOrDefault();
                            linea.Nombre = aa.CliRazonSocial;
                            linea.Nif = aa.CliIdentificacionFiscal;
                            linea.CodProd = ll.CodArticulo;
                            linea.DescProd = ll.Descripcion;
                            linea.Graduacion = p.ProductoGraduacion.GetValueOrDefault();//grados
                            linea.Litros = ll.Cantidad.GetValueOrDefault();//litros
                            // Same pure-alcohol formula as for delivery notes.
                            linea.Absolutos = (linea.Graduacion * linea.Litros)/litros;//litros al 100% (litros cantidad*graduación/100)
                        }
                    }
                }
                erpTempExportaSilicieCollection1.Save();
            }
        }
        private void button1_Click(object sender, EventArgs e) {
            // Resets any earlier query on the collection so the filter below is the only one
            // applied.
            erpTempExportaSilicieCollection1.QueryReset();
            erpTempExportaSilicieCollection1.Query.Where(erpTempExportaSilicieCollection1.Query.IdDep.Equal(mainSGI.DependActual));
            if (erpTempExportaSilicieCollection1.Query.Load()) {
                // Deletes the previous run's rows for this dependency, so the grid shows only the
                // documents being processed now.
                erpTempExportaSilicieCollection1.MarkAllAsDeleted();
                erpTempExportaSilicieCollection1.Save();
            }
            switch (tipo_doc) {
                case 2:
                    exporta_albaranes();
                    break;
                case 3:
                    exporta_facturas();
                    break;
            }
            // Rebinding and resetting the bindings makes the grid show the rows just saved.
            gridsilicie.DataSource = bindingSource1;
            bindingSource1.ResetBindings(false);
            // Both export buttons start disabled and are enabled only here, after the document
            // collections have been loaded.
            btnexporta.Enabled = true;
            btnexportaymarca.Enabled = true;
        }
        private void exporta(bool marca) {
            // Exports what the grid currently holds. When marca is true, marking happens after
            // this export.
            FuncionesComponentes.ExportaExcel(gridsilicie, false, "", true);
            if (marca) {
                switch (tipo_doc) {
                    case 2:
                        marca_albaranes();
                        break;
                    case 3:
                        marca_facturas();
                        break;
                }
            }
        }
        /// <summary>
        /// Marks every loaded delivery note with the current time, including notes that produced no
        /// rows because none of their products had a graduation.
        /// </summary>
        private void marca_albaranes() {
            foreach (ErpAlbaranCliente fact in albaranes) {
                fact.Silicie = true;
                fact.FechaEnvSilicie = DateTime.Now;
            }
            albaranes.Save();
        }
        /// <summary>
        /// Same as marca_albaranes, applied to the loaded invoices.
        /// </summary>
        private void marca_facturas() {
            foreach (ErpFacturasEmitidas fact in facturas) {
                fact.Silicie = true;
                fact.FechaEnvSilicie = DateTime.Now;
            }
            facturas.Save();
        }
        private void btnexporta_Click(object sender, EventArgs e) {
            exporta(false);
        }
        private void btnexportaymarca_Click(object sender, EventArgs e) {
            exporta(true);
        }
        /// <summary>
        /// Only closes the form and saves nothing.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
