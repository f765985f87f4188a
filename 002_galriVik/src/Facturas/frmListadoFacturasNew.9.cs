/*
 * Handlers on the invoice list form that act on two grids. The main path takes every row of
 * gridView2, checks that they are consecutive unposted invoices of one cash customer, series and
 * fiscal year, and totals their tax bases per VAT rate with busca_iva. After the user confirms in
 * frmdatosresumen, it saves one ErpResumenFacturas record, links each invoice to it through
 * IdResumenFac, saves Facturasborradorresumen and reloads it. Other handlers clear those links,
 * toggle the summary panel, move through gridView1, email or register a legal reference for
 * gridView1 rows, open an importer, and submit invoices to Verifactu.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Core;
using TiendaComun;
using TiendaNegocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {
        /// <summary>
        /// Builds a summary from the whole of gridView2 in three phases: validate every row,
        /// accumulate amounts, then persist. Any failed check shows a message and returns before
        /// anything is saved. Answering No to the final question saves nothing, and so does any
        /// dialog result other than OK.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Holds one entry per distinct non-zero VAT rate, in the order each rate is first met.
            // The entry's position plus one later becomes the column suffix on the summary record.
            // Exempt bases go to exenta, and the sum of every invoice total goes to total.
            List<FacturaResumenCN.importes_resumen> importes = new List<FacturaResumenCN.importes_resumen>();
            decimal total=0, exenta=0;

            // The whole grid is selected first, so the summary covers every row shown, not what
            // the user had selected.
            gridView2.SelectAll();
            if (gridView2.SelectedRowsCount > 0)
            {
                int[] filas = gridView2.GetSelectedRows();
                // The first and last selected rows give the document range stored on the summary.
                // The first row is also the reference that every other row is compared against.
                ErpFacturasEmitidas Registro = (ErpFacturasEmitidas)gridView2.GetRow(filas[0]);
                ErpFacturasEmitidas Registro1 = (ErpFacturasEmitidas)gridView2.GetRow(filas[filas.Length - 1]);
                int factura_anterior = 0;
                bool mismo_mes=true;
                // Only the first row's customer is checked here. The per-row CodCliente comparison
                // below extends the rule to every other row.
                if (!ClienteCN.Es_Contado((Registro.CodCliente).ToString()))
                {
                    MessageBox.Show("El código de cliente no es de contado");
                    return;
                }
                for (int x = 0; x < filas.Length; x++)
                {

                    ErpFacturasEmitidas Registro2 = (ErpFacturasEmitidas)gridView2.GetRow(filas[x]);
                    if (x == 0)
                    {
                        // The first row seeds the sequence. A null invoice number counts as 0.
                        factura_anterior = Registro2.NumeroFactura.GetValueOrDefault();
                    }
                    else
                    {
                        // The numbers must rise by exactly one in grid order. For example, 10, 11,
                        // 13 stops at 13 because 12 was expected. Rows sorted descending also
                        // fail, and so does a repeated number.
                        if (Registro2.NumeroFactura.GetValueOrDefault() == factura_anterior + 1)
                        {
                            factura_anterior = Registro2.NumeroFactura.GetValueOrDefault();
                        }
                        else
                        {
                            MessageBox.Show("Hay un salto en la numeración, de la factura :" + factura_anterior + " pasa a la factura :" + Registro2.NumeroFactura + " , no se puede crear el resumen ");
                            return;
                        }
                    }
                  
                    // Fiscal year, series and customer must all equal the first row's values, and
                    // these checks run for every row including the first.
                    if (Registro2.EjercicioFactura != Registro.EjercicioFactura)
                    {
                        MessageBox.Show("Hay facturas de diferente ejercicio, no se puede crear un resumen con ellas");
                        return;
                    }
                    if (Registro2.SerieFactura != Registro.SerieFactura)
                    {
                        MessageBox.Show("Hay facturas de diferentes centros, no se puede crear un resumen con ellas");
                        return;
                    }
                    if (Registro2.CodCliente != Registro.CodCliente)
                    {
                        MessageBox.Show("Hay facturas con diferente códido de cliente, factura : " + Registro2.NumeroFactura + " , no se puede crear el resumen de facturas");
                        return;
                    }
                    // A null posted flag counts as not posted. Any posted invoice cancels the
                    // whole summary.
                    if (Registro2.CecontaContab.GetValueOrDefault() == true)
                    {
                        MessageBox.Show("Hay facturas contabilizadas en las seleccionadas , nou pueden ser incluidas en el resumen");
                        return;
                    }

                    // Once the user accepts a month mismatch, mismo_mes becomes false and the
                    // question is not asked again for later rows.
                    if (mismo_mes)
                    {
                        // Month and year are both compared, so January of two different years is a
                        // mismatch. Null dates compare as DateTime's default value.
                        if (Registro.FechaFactura.GetValueOrDefault().Month != Registro2.FechaFactura.GetValueOrDefault().Month || Registro.FechaFactura.GetValueOrDefault().Year != Registro2.FechaFactura.GetValueOrDefault().Year)
                        {
                            if (MessageBox.Show("Tiene facturas de diferentes meses , las facturas seleccionadas deberían ser del mismo mes , ¿Desea Continuar?", "Mismo mes", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                mismo_mes = false;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    // The same block repeats for tax slots 1 to 5. A non-zero rate merges into or
                    // adds a per-rate entry, and a zero rate sends that slot's base to exenta.
                    int encontrado = 0;
                    if (Registro2.Iva1.GetValueOrDefault() != 0)
                    {
                        encontrado = busca_iva(importes, Registro2.Iva1.GetValueOrDefault());
                        if (encontrado != -1)
                        {
                            // The entry is copied out, changed and written back into the list
                            // below. If importes_resumen is a value type, changing imp alone would
                            // leave the list element unchanged, so the write-back is what keeps
                            // the change.
                            FacturaResumenCN.importes_resumen imp = importes[encontrado];
                            imp.base_imp = imp.base_imp + Registro2.Base1.GetValueOrDefault();
                            imp.imp_iva = imp.imp_iva + Registro2.ImpIva1.GetValueOrDefault();
                            imp.imp_rec = imp.imp_rec + Registro2.ImpRec1.GetValueOrDefault();
                            // Only the first non-zero surcharge rate seen for a VAT rate is kept.
                            // For example, 5.2 stays even if a later invoice has 1.4 at the same
                            // VAT rate, although both surcharge amounts are added.
                            if (Registro2.Rec1.GetValueOrDefault() != 0 && imp.rec==0)
                                imp.rec = Registro2.Rec1.GetValueOrDefault();

                            importes[encontrado] = imp;
                        }
                        else
                        {
                            // The first time a rate appears, it starts a new entry with this
                            // slot's amounts. If slot 1 has 21 with base 100 and a later slot 3
                            // also has 21 with base 50, both end in one entry with base 150.
                            FacturaResumenCN.importes_resumen imp1 = new FacturaResumenCN.importes_resumen();
                            imp1.base_imp = Registro2.Base1.GetValueOrDefault();
                            imp1.iva = Registro2.Iva1.GetValueOrDefault();
                            imp1.rec = Registro2.Rec1.GetValueOrDefault();
                            imp1.imp_iva = Registro2.ImpIva1.GetValueOrDefault();
                            imp1.imp_rec = Registro2.ImpRec1.GetValueOrDefault();
                            importes.Add(imp1);
                        }
                    }
                    else
                    {
                        // A base in a slot whose rate is zero counts as exempt.
                        if (Registro2.Base1.GetValueOrDefault() != 0)
                            exenta = exenta + Registro2.Base1.GetValueOrDefault();
                    }
                    if (Registro2.Iva2.GetValueOrDefault() != 0)
                    {
                        encontrado = busca_iva(importes, Registro2.Iva2.GetValueOrDefault());
                        if (encontrado != -1)
                        {
                            FacturaResumenCN.importes_resumen imp = importes[encontrado];
                            imp.base_imp = imp.base_imp + Registro2.Base2.GetValueOrDefault();
                            imp.imp_iva = imp.imp_iva + Registro2.ImpIva2.GetValueOrDefault();
                            imp.imp_rec = imp.imp_rec + Registro2.ImpRec2.GetValueOrDefault();
                            if (Registro2.Rec2.GetValueOrDefault() != 0 && imp.rec == 0)
                                imp.rec = Registro2.Rec2.GetValueOrDefault();
                            importes[encontrado] = imp;
                        }
                        else
                        {
                            FacturaResumenCN.importes_resumen imp1 = new FacturaResumenCN.importes_resumen();
                            imp1.base_imp = Registro2.Base2.GetValueOrDefault();
                            imp1.iva = Registro2.Iva2.GetValueOrDefault();
                            imp1.rec = Registro2.Rec2.GetValueOrDefault();
                            imp1.imp_iva = Registro2.ImpIva2.GetValueOrDefault();
                            imp1.imp_rec = Registro2.ImpRec2.GetValueOrDefault();
                            importes.Add(imp1);
                        }
                    }
                    else
                    {
                        if (Registro2.Base2.GetValueOrDefault() != 0)
                            exenta = exenta + Registro2.Base2.GetValueOrDefault();
                    }
                    if (Registro2.Iva3.GetValueOrDefault() != 0)
                    {
                        encontrado = busca_iva(importes, Registro2.Iva3.GetValueOrDefault());
                        if (encontrado != -1)
                        {
                            FacturaResumenCN.importes_resumen imp = importes[encontrado];
                            imp.base_imp = imp.base_imp + Registro2.Base3.GetValueOrDefault();
                            imp.imp_iva = imp.imp_iva + Registro2.ImpIva3.GetValueOrDefault();
                            imp.imp_rec = imp.imp_rec + Registro2.ImpRec3.GetValueOrDefault();
                            if (Registro2.Rec3.GetValueOrDefault() != 0 && imp.rec == 0)
                                imp.rec = Registro2.Rec3.GetValueOrDefault();
                            importes[encontrado] = imp;
                        }
                        else
                        {
                            FacturaResumenCN.importes_resumen imp1 = new FacturaResumenCN.importes_resumen();
                            imp1.base_imp = Registro2.Base3.GetValueOrDefault();
                            imp1.iva = Registro2.Iva3.GetValueOrDefault();
                            imp1.rec = Registro2.Rec3.GetValueOrDefault();
                            imp1.imp_iva = Registro2.ImpIva3.GetValueOrDefault();
                            imp1.imp_rec = Registro2.ImpRec3.GetValueOrDefault();
                            importes.Add(imp1);
                        }
                    }
                    else
                    {
                        if (Registro2.Base3.GetValueOrDefault() != 0)
                            exenta = exenta + Registro2.Base3.GetValueOrDefault();
                    }
                    if (Registro2.Iva4.GetValueOrDefault() != 0)
                    {
                        encontrado = busca_iva(importes, Registro2.Iva4.GetValueOrDefault());
                        if (encontrado != -1)
                        {
                            FacturaResumenCN.importes_resumen imp = importes[encontrado];
                            imp.base_imp = imp.base_imp + Registro2.Base4.GetValueOrDefault();
                            imp.imp_iva = imp.imp_iva + Registro2.ImpIva4.GetValueOrDefault();
                            imp.imp_rec = imp.imp_rec + Registro2.ImpRec4.GetValueOrDefault();
                            if (Registro2.Rec4.GetValueOrDefault() != 0 && imp.rec == 0)
                                imp.rec = Registro2.Rec4.GetValueOrDefault();
                            importes[encontrado] = imp;
                        }
                        else
                        {
                            FacturaResumenCN.importes_resumen imp1 = new FacturaResumenCN.importes_resumen();
                            imp1.base_imp = Registro2.Base4.GetValueOrDefault();
                            imp1.iva = Registro2.Iva4.GetValueOrDefault();
                            imp1.rec = Registro2.Rec4.GetValueOrDefault();
                            imp1.imp_iva = Registro2.ImpIva4.GetValueOrDefault();
                            imp1.imp_rec = Registro2.ImpRec4.GetValueOrDefault();
                            importes.Add(imp1);
                        }
                    }
                    else
                    {
                        if (Registro2.Base4.GetValueOrDefault() != 0)
                            exenta = exenta + Registro2.Base4.GetValueOrDefault();
                    }
                    if (Registro2.Iva5.GetValueOrDefault() != 0)
                    {
                        encontrado = busca_iva(importes, Registro2.Iva5.GetValueOrDefault());
                        if (encontrado != -1)
                        {
                            FacturaResumenCN.importes_resumen imp = importes[encontrado];
                            imp.base_imp = imp.base_imp + Registro2.Base5.GetValueOrDefault();
                            imp.imp_iva = imp.imp_iva + Registro2.ImpIva5.GetValueOrDefault();
                            imp.imp_rec = imp.imp_rec + Registro2.ImpRec5.GetValueOrDefault();
                            if (Registro2.Rec5.GetValueOrDefault() != 0 && imp.rec == 0)
                                imp.rec = Registro2.Rec5.GetValueOrDefault();
                            importes[encontrado] = imp;
                        }
                        else
                        {
                            FacturaResumenCN.importes_resumen imp1 = new FacturaResumenCN.importes_resumen();
                            imp1.base_imp = Registro2.Base5.GetValueOrDefault();
                            imp1.iva = Registro2.Iva5.GetValueOrDefault();
                            imp1.rec = Registro2.Rec5.GetValueOrDefault();
                            imp1.imp_iva = Registro2.ImpIva5.GetValueOrDefault();
                            imp1.imp_rec = Registro2.ImpRec5.GetValueOrDefault();
                            importes.Add(imp1);
                        }
                    }
                    else
                    {
                        if (Registro2.Base5.GetValueOrDefault() != 0)
                            exenta = exenta + Registro2.Base5.GetValueOrDefault();
                    }
                    // The invoice's separate exempt base adds to whatever zero-rate slot bases
                    // were already counted.
                    if (Registro2.BaseExenta.GetValueOrDefault() != 0)
                    {
                        exenta = exenta + Registro2.BaseExenta.GetValueOrDefault();
                    }
                    // Null totals add nothing.
                    total = total + Registro2.Total.GetValueOrDefault();
                }
                if (MessageBox.Show("¿Desea crear el resumen de facturas?", "Crear Resumen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The dialog receives the first invoice's date and the accumulated figures.
                    // After it closes, its descripcion, lafecha, serie, numero and ejercicio
                    // fields fill the new record.
                    frmdatosresumen fresum=new frmdatosresumen(Registro.FechaFactura.GetValueOrDefault(),importes,total,exenta);
                    fresum.ShowDialog();
                    fresum.Dispose();
                    // Any result other than OK creates nothing and shows the description message.
                    if (fresum.DialogResult == DialogResult.OK)
                    {
                
                        ErpResumenFacturasCollection Resumen = new ErpResumenFacturasCollection();
                        ErpResumenFacturas Resumenrec=Resumen.AddNew();
                        Resumenrec.Descripcion = fresum.descripcion;
                        Resumenrec.Fecha=fresum.lafecha;
                        // Both range strings use the form serie-numero/ejercicio. For series A,
                        // number 10 and year E the result is "A-10/E".
                        Resumenrec.Docini = Registro.SerieFactura + "-" + Registro.NumeroFactura + "/" + Registro.EjercicioFactura;
                        Resumenrec.Docfin = Registro1.SerieFactura + "-" + Registro1.NumeroFactura + "/" + Registro1.EjercicioFactura;
                        Resumenrec.Contabilizado = false;
                        Resumenrec.CodCliente = Registro.CodCliente;
                        Resumenrec.NombreCli = Registro.CliNombre;
                        Resumenrec.Total = total;
                        Resumenrec.Exenta = exenta;
                        Resumenrec.Serie = fresum.serie;
                        Resumenrec.Numero = fresum.numero;
                        Resumenrec.Ejercicio = fresum.ejercicio;
                        // The first distinct rate fills base1, iva1, imp_iva1, rec1 and imp_rec1,
                        // the second fills the columns ending in 2, and so on. The names are
                        // passed as strings to SetColumn.
                        int columna = 1;
                        foreach (FacturaResumenCN.importes_resumen ee in importes)
                        {
                            Resumenrec.SetColumn("base" + columna.ToString(), ee.base_imp);
                            Resumenrec.SetColumn("iva" + columna.ToString(), ee.iva);
                            Resumenrec.SetColumn("imp_iva" + columna.ToString(), ee.imp_iva);
                            Resumenrec.SetColumn("rec" + columna.ToString(), ee.rec);
                            Resumenrec.SetColumn("imp_rec" + columna.ToString(), ee.imp_rec);
                            columna++;
                        }
                        // The summary is saved before the loop below reads its Id into each
                        // invoice.
                        Resumen.Save();
                        gridView2.SelectAll();
                        // The loop reuses the row handles collected during validation, so the same
                        // rows that were checked get linked.
                        for (int x = 0; x < filas.Length; x++)
                        {

                            ErpFacturasEmitidas Registrofact = (ErpFacturasEmitidas)gridView2.GetRow(filas[x]);
                            ErpFacturasEmitidas Registrofact1 = Registrofact;
                            // Registrofact1 refers to the same row object, so setting it here
                            // changes the grid row, which is persisted by the save below.
                            Registrofact1.IdResumenFac = Resumenrec.Id.GetValueOrDefault();

                        }
                        
                        // The invoice links are saved only after the summary is stored, and then
                        // the summary draft grid is reloaded.
                        Facturasborradorresumen.Save();

                        recarga_borrador_resumen_facturas();
                    }
                    else
                    {
                        MessageBox.Show("Debe introducir una descripción");
                    }
                }
            }
        }


        /// <summary>
        /// Selects all rows of the summary draft grid.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
        }

      

        /// <summary>
        /// Clears the summary link on the selected gridView2 rows, saves, reloads the draft, and
        /// refreshes gridControl1 and the main list through the refresh button's handler. With no
        /// selection it does nothing. No summary record is deleted here.
        /// </summary>
        private void quitarAsignaciónBorradorRemesaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 0)
            {
                int[] filas = gridView2.GetSelectedRows();
                for (int x = 0; x < filas.Length; x++)
                {
                    ErpFacturasEmitidas Registrofact = (ErpFacturasEmitidas)gridView2.GetRow(filas[x]);
                    Registrofact.IdResumenFac = null;
                 
                }
                Facturasborradorresumen.Save();
                recarga_borrador_resumen_facturas();
                gridControl1.RefreshDataSource();
                bRefrescar_Click(bRefrescar, new EventArgs());
            };
 
        }

        private void xtra_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the summary draft panel on each click.
        /// </summary>
        private void btnborradorresumen_Click(object sender, EventArgs e)
        {
            panelremesas.Visible = !panelremesas.Visible;
        }
        /// <summary>
        /// Linear search for the first entry whose rate equals iva, returning its index or -1. With
        /// rates [21, 10], searching 10 gives 1 and searching 4 gives -1. Because the caller only
        /// adds a rate when it is not found, each rate appears at most once.
        /// </summary>
        int busca_iva(List<FacturaResumenCN.importes_resumen> importes, decimal iva)
        {
            int retorno = -1;
            for (int x = 0; x < importes.Count; x++)
            {
                if (importes[x].iva == iva)
                {
                    retorno = x;
                    break;
                }

            }

            return retorno;
        }

        /// <summary>
        /// Emails the invoices selected in gridView1 as one grouped, uncompressed send. It collects
        /// parallel lists of ids, customer codes and default addresses, loads the invoices by an id
        /// list, and passes everything to the report print window.
        /// </summary>
        private void envioDeDocumentosSeleccionadosAgrupadosPorEmailSinComprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                string listado = "";
                int[] filas = gridView1.GetSelectedRows();

                List<int> ids_docs = new List<int>();
                List<String> cod_clientes = new List<String>();
                List<String> correos = new List<String>();
                ErpFacturasEmitidasCollection eh = new ErpFacturasEmitidasCollection();
                string filtro = "";

                for (int x = 0; x < gridView1.SelectedRowsCount; x++)
                {   
                    // Ids and customer codes are read from the cells' displayed text. A
                    // non-numeric id makes Convert.ToInt32 throw.
                    int id = Convert.ToInt32(gridView1.GetRowCellDisplayText(filas[x], colIdFactura));
                    string codcliente = gridView1.GetRowCellDisplayText(filas[x], colCodCliente);
                    ids_docs.Add(id);

                    cod_clientes.Add(codcliente);
                    // One customer without a default address stops the whole send before anything
                    // is loaded. Until then, index i of ids_docs, cod_clientes and correos always
                    // refers to the same row.
                    if (Devuelve_Correo_Defecto_Cliente(codcliente).Trim()=="")
                    {
                        MessageBox.Show("Correo Cliente " + codcliente + " No Configurado");
                        return;
                    }
                    correos.Add(Devuelve_Correo_Defecto_Cliente(codcliente));
                    // Commas go between ids but not after the last one, so ids 5, 8 and 12 give
                    // "5,8,12".
                    if (x != gridView1.SelectedRowsCount - 1)
                        filtro = filtro + id + ",";
                    else
                        filtro = filtro + id;
                }
                // If the load finds nothing, the user is told there is no data and no report
                // opens.
                if (eh.Custom_Carga_Lista_Facturas_Delegaciones_por_id(filtro))
                {
                    Informes2.FacturaCliente.InformeFacturaCliente informe = new Informes2.FacturaCliente.InformeFacturaCliente();

                    informe.DataSource = eh;
                    Informes2.ImprimirInforme listado2 = new Informes2.ImprimirInforme(informe, "FacturaCliente",
                        FacturasCN.copia_factura(EmpresaData.Empresa));
                    listado2.ids_Docs = ids_docs;
                    listado2.Cod_clientes = cod_clientes;
                    listado2.Correos = correos;
                   
                    listado2.agrupado_email = true;
                    listado2.sin_comprimir = true;
                    listado2.ShowDialog();
                    listado2.Dispose();
                }
                else
                    MessageBox.Show("No hay datos que listar");
            }
        }

        /// <summary>
        /// The four navigation buttons move the focused row of gridView1 to the first, previous,
        /// next or last row.
        /// </summary>
        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            this.gridView1.MoveFirst();
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            this.gridView1.MovePrev();
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            this.gridView1.MoveNext();

        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            this.gridView1.MoveLast();
        }

        /// <summary>
        /// Acts on the focused row, not the selection; the selection count only guards entry. The
        /// invoice is reloaded by id, and its trimmed current reference prefills the input box.
        /// </summary>
        private void registrarReferenciaLegalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.gridView1.SelectedRowsCount > 0)
            {
                int idedit = Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));
                ErpFacturasEmitidas Registro = new ErpFacturasEmitidas();
                Registro.LoadByPrimaryKey(idedit);
                String puestoactual = "";

                if (Registro.RazonLegal != null && Registro.RazonLegal.Trim() != "")
                    puestoactual = Registro.RazonLegal.Trim();

                String somenuevo = galriVik.Genericas.InputBox.showInputBox("Registrar Referencia Legal", "Introduzca la Referencia: ", puestoactual, 250, false, false, false, false);

                // Null means the box was cancelled and nothing is saved. An empty string is saved
                // and clears the reference.
                if (somenuevo != null) 
                {
                    Registro.RazonLegal = somenuevo;
                    Registro.Save();

                }
            }

           



        }

        /// <summary>
        /// Opens the importer window modally and disposes it when it closes.
        /// </summary>
        private void btnimportarios_Click(object sender, EventArgs e)
        {
            galriVik.Importador.ImportRenveNor x = new galriVik.Importador.ImportRenveNor();
            x.ShowDialog();
            x.Dispose();
        }

       

        /// <summary>
        /// Submits the selected gridView1 invoices to Verifactu in two passes. The first pass
        /// checks every row before anything is sent, then the user confirms, then the second pass
        /// sends each invoice.
        /// </summary>
        private void btnVerifactu_Click(object sender, EventArgs e)
        {
            ErpEnlaceRevisionCollection erc = new ErpEnlaceRevisionCollection();
            

            if (this.gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {

                // Recorrer las filas seleccionadas

                int[] filas = this.gridView1.GetSelectedRows();

                for (int idFila = 0; idFila < this.gridView1.SelectedRowsCount; idFila++)
                {
                    ErpFacturasEmitidas Registro = (ErpFacturasEmitidas)this.gridView1.GetRow(filas[idFila]);

                    ErpFacturasEmitidas Registro1 = new ErpFacturasEmitidas();

                    // Each invoice is reloaded from the database rather than trusting the grid
                    // row, which may be stale. One already-presented invoice cancels the batch,
                    // while an id that fails to load is skipped by the check.
                    if (Registro1.LoadByPrimaryKey(Registro.IdFactura.GetValueOrDefault()))
                    {
                        
                        if (Registro1.VerifactuFechaPresenta.HasValue)
                        {
                            MessageBox.Show("Alguna de las facturas seleccionadas ya está presentada,refresque el contenido de la rejilla para asegurarse de las facturas presentadas , proceso cancelado");
                            return;
                        }
                    }
                }
                if (MessageBox.Show("Se va a presentar las facturas seleccionadas en el sistema de la Agencia Tributaria Verifactu,¿Desea Continuar?", "Presentar Verifactu",MessageBoxButtons.YesNo)==DialogResult.No)
                    return;

                string resultados = "";

                // Recorrer las filas seleccionadas

                for (int idFila = 0; idFila < this.gridView1.SelectedRowsCount; idFila++)
                {
                    ErpFacturasEmitidas Registro = (ErpFacturasEmitidas)this.gridView1.GetRow(filas[idFila]);
                    // Each invoice is sent separately by id, with the form's window handle passed
                    // along.
                    Verifactu.envia_factura_verifactu
                        (Registro.IdFactura.GetValueOrDefault(), this.Handle);


                    
                }

             
            }

        }
    }
}
