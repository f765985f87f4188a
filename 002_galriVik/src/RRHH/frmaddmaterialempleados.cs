/*
 * Assigns protective material to active employees and, where possible, books a matching stock exit
 * from the warehouse. On load, two checked lists are filled with materials and employees, and each
 * list is paired with an id list in the same index order. The assign button creates one dated
 * delivery record per checked employee and one material link per checked material under that
 * record. When a material has both an article code and a warehouse code,
 * crea_salida_almacen_producto posts the warehouse exit and returns the movement id stored on the
 * link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using static TiendaComun.Enumerados;

namespace galriVik.RRHH
{
    public partial class frmaddmaterialempleados : ControlFormulario.FormBase
{

    public frmaddmaterialempleados()
    {
        InitializeComponent();
    }
        private void frmaddmaterialempleados_Load(object sender, EventArgs e)
        {

            carga_materiales();

            carga_empleados();
        }

    private void carga_materiales()
    {
        // Both lists are cleared together so that item index i and id_materiales[i] keep pointing
        // to the same material; button1_Click depends on this pairing.
        id_materiales.Clear();
        chkmaterial.Items.Clear();

        ErpMaterialEpiCollection materiales = new ErpMaterialEpiCollection();
        materiales.LoadAll();

        foreach(ErpMaterialEpi mat in materiales)
        {
            chkmaterial.Items.Add(mat.Descripcion,false);
            // A null Id is stored as 0, which keeps the index alignment intact.
            id_materiales.Add(mat.Id.GetValueOrDefault());
        }
    }

    private void carga_empleados()
    {
        id_empleados.Clear();
        chkempleados.Items.Clear();

        ErpObrMaestroEmpleadosCollection emple = new ErpObrMaestroEmpleadosCollection();
        // Only employees whose contract has no end date are loaded, sorted by name.
        emple.Query.Where(emple.Query.FechaBajaContrato.IsNull());
        emple.Query.OrderBy(emple.Query.Nombre.Ascending);

        if(emple.Query.Load())
        {
            foreach(ErpObrMaestroEmpleados em in emple)
            {
                // This repeats the query filter, so an employee is listed only when
                // FechaBajaContrato is null.
                if (!em.FechaBajaContrato.HasValue)
                {
                    id_empleados.Add(em.Id.GetValueOrDefault());
                    chkempleados.Items.Add(em.Nombre);
                }
            }
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        if (chkempleados.CheckedItems.Count == 0)
        {
            System.Windows.Forms.MessageBox.Show("No hay empleados seleccionados");
            return;
        }
        if (chkmaterial.CheckedItems.Count == 0)
        {
            System.Windows.Forms.MessageBox.Show("No hay material seleccionado");
            return;
        }
        if(System.Windows.Forms.MessageBox.Show("¿Está seguro de crear las entradas del material seleccionado a los empleados seleccionados?", "Añadir Material", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        // EMPLEADOS FECHAS MATERIALES
        ErpMaterialEpiFechaCollection fechas = new ErpMaterialEpiFechaCollection();
        ErpMaterialEpiEmpleadoCollection matempl = new ErpMaterialEpiEmpleadoCollection();

        // The loops walk every item by index and test its check state, so the parallel id lists
        // can be read with the same index.
        for(int i = 0; i<chkempleados.Items.Count; i++)
        {
            if (chkempleados.GetItemChecked(i))
            {
                ErpMaterialEpiFecha fecha = fechas.AddNew();
                fecha.IdEmpleado = id_empleados[i];
                fecha.Fecha = edtfecha.Value.Date;
                fecha.Decripcion = "Entrega de material (" + edtfecha.Value.Date.ToString() + ")";
                // Saving each delivery record right away gives fecha.Id a value before the
                // material links below copy it into IdMaterialFechaFk.
                fechas.Save();


                // Example: with 2 employees and 3 materials checked, this creates 2 delivery
                // records and 6 material links.
                for(int j=0; j<chkmaterial.Items.Count; j++)
                {
                    if (chkmaterial.GetItemChecked(j))
                    {
                        ErpMaterialEpiEmpleado emate = matempl.AddNew();
                        emate.IdMaterialFk = id_materiales[j];
                        emate.IdMaterialFechaFk = fecha.Id.GetValueOrDefault();

                        // The shared material object is reset before each primary-key load so
                        // filters from the previous query are not carried over.
                        material.QueryReset();
                        if (material.LoadByPrimaryKey(id_materiales[j]))
                        {
                            emate.DescMaterial = material.Descripcion;
                            // COD ARTICULO ALAMCEN
                            if (material.CodArticulo != null && material.CodAlmacen != null && material.CodArticulo.Trim() != "" && material.CodAlmacen.Trim() != "")
                            {
                                int ret = crea_salida_almacen_producto(material.CodArticulo.Trim(), material.CodAlmacen.Trim(), edtfecha.Value.Date, id_empleados[i]);
                                // On -1 the link has already been added to matempl, so it is still
                                // saved, just without IdMov.
                                if (ret == -1) continue;

                                emate.IdMov = ret;
                            }
                        }
                    }
                }         
            }
        }
        // All links are saved together here, after every delivery record has already been saved
        // inside the loop.
        matempl.Save();
        System.Windows.Forms.MessageBox.Show("Proceso Finalizado");
        // Reloading both lists clears every check mark, ready for the next assignment.
        carga_materiales();
        carga_empleados();

    }
    /// <summary>
    /// Returns -1 when the product code is not found, the product is blocked for sale, or stock is
    /// too low. Otherwise it returns the movement id written to id_salida by GenerarSalidaAlmacen.
    /// </summary>
    private int crea_salida_almacen_producto( string cod_producto ,string almacen, DateTime fecha, int id_emp)
    {
        ErpProducto producto = new ErpProducto();
        producto.Query.Where(producto.Query.ProductoCodigo.Equal(cod_producto));
        if (!producto.Query.Load()) return -1;

        //// --- CONTROL DE ERRORES ---//
        if (producto.ProductoBloqueadoVenta == true)
        {
            System.Windows.Forms.MessageBox.Show("Producto bloqueado para venta. No se puede vender");
            return -1;
        }

        // comprobamos que no sea un artículo sin control de stock
        if (producto.ProductoCodTipo != "Z")
        {
            // Products of type "Z" and products with a parent relation skip the stock check.
            if (producto.ProductoRelacionpadre != null && producto.ProductoRelacionpadre.Length > 0)
            {
                // es uno relacionado, no comprobamos stock
            }
            else
            {
                // no es un material relacionado
                if (TiendaComun.TpvData.DebajoStock == false && TiendaNegocio.ProductoCN.devuelve_stock_real_articulo(cod_producto, almacen) < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Imposible realizar la operación, insuficiente stock para el almacén dado");
                    return -1;
                }
            }
        }
        // streing campos datos
        string Serie, Tipo_Documento, Numero_Documento, Precio_Pvp,  DescuentoLinea ,Referencia, Descripcion_Ref;
        Serie = almacen;
        Tipo_Documento = "";
        Numero_Documento = "0";
        // The sale price uses the exit price type and the cost price below uses the entry price
        // type, both looked up for this product and warehouse.
        Precio_Pvp = Convert.ToString(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(cod_producto, almacen, TiposPrecioMvto.TipoSalida, ""));
        DescuentoLinea = "";
        Referencia = "";
        Descripcion_Ref = "Entrega material Trabajador";

        string[] Lista_Series_Articulo;
        // The series array has one element that is left null.
        Lista_Series_Articulo = new string[1];

        string Precio_Coste = Convert.ToString(Convert.ToString(TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(cod_producto, almacen, TiposPrecioMvto.TipoEntrada, "")));
        TiposPrecioMvto Tipo_Precio = TiendaComun.Enumerados.TiposPrecioMvto.Ultimo;

        string observa = "Trabajador: " + TiendaNegocio.EmpleadosCN.Empleado_toString(id_emp);
        string ref_ext = "ERP_INMO_CARGOS_MATERIALES";
        int id_salida = 0;
        TiendaNegocio.AlmacenCN.GenerarSalidaAlmacen(cod_producto, Serie, Tipo_Documento, Numero_Documento,
          Precio_Pvp, DescuentoLinea, Referencia,
          Descripcion_Ref, 0, Lista_Series_Articulo,
          Tipo_Precio, DateTime.MinValue, fecha,
          out id_salida, (TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Erp), observa, ref_ext, "", "", 0);

        return id_salida;
    }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmaddmaterialempleados_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Marking Escape as handled stops further key processing before the form
                    // closes, matching the Salir button.
                    e.Handled = true;
                    this.Close();
                    break;
            }
        }
    }
}
