/*
 * Edits a single fixed-asset record (ErpInmovilizado) and its link to one product. The value of
 * id_inmovilizado decides the form's mode. In new mode, Load proposes the next free code. In edit
 * mode, Load fills the fields from the stored record and its product. Validating handlers
 * normalise the product and account codes and reject a code or product already in use. Saving
 * writes the record and keeps its generated Id, then refresca_opciones switches the form to edit
 * mode. That switch enables the buttons that open related cargos, detail and document forms, all
 * keyed to that Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaNegocio;
using galriVik;
using galriVik.Genericas;

namespace galriVik.Inmovilizado
{
    public partial class FrmInmovilizado : ControlFormulario.FormBase
    {
    /// <summary>
    /// -1 means an unsaved record; a positive value is the primary key being edited. Load tests ==
    /// -1, refresca_opciones tests &gt; 0 and editcod_Validating tests &lt; 0, so these checks
    /// cover different ranges.
    /// </summary>
    private int id_inmovilizado = -1;
    public FrmInmovilizado()
        {
            InitializeComponent();
        }

    /// <summary>
    /// Only stores the key; the record itself is read later in FrmInmovilizado_Load.
    /// </summary>
    public FrmInmovilizado(int id)
        {
            InitializeComponent();
            id_inmovilizado = id;
        }
    
        /// <summary>
        /// Code and product are locked once the record exists, and the related-record buttons need
        /// a saved id because they pass id_inmovilizado to other forms.
        /// </summary>
        private void refresca_opciones()
        {
            if (id_inmovilizado > 0)
            {
                btneliminar.Enabled = true;
                btncargos.Enabled = true;
                btndetalles.Enabled = true;
                btnGestDoc.Enabled = true;
                editcod.Enabled = false;
                edtprod.Enabled = false;
                Titulo = "Datos Inmovilizado";
                this.Text = "Datos Inmovilizado";
            }
            else
            {
                btneliminar.Enabled = false;
                btncargos.Enabled = false;
                btndetalles.Enabled = false;
                btnGestDoc.Enabled = false;
                editcod.Enabled = true;
                edtprod.Enabled = true;
                Titulo = "Nuevo Inmovilizado";
                this.Text = "Nuevo Inmovilizado";
            }
        }

        private void edtcontable_Validating(object sender, CancelEventArgs e)
        {
            // An empty account code is left untouched; its MaxLength is set to
            // EmpresaData.LONCODCONTABLE in Load.
            if (edtcontable.Text.Trim() != "")
            {
                string cuenta = edtcontable.Text.Trim();
                cuenta = ProductoCN.remplaza_asterico(cuenta, EmpresaData.LONCODCONTABLE);
                edtcontable.Text = cuenta;
            }
        }

        private void FrmInmovilizado_Load(object sender, EventArgs e)
        {
            // refresca_opciones runs before the fields are filled so title and buttons match the
            // mode from the start.
            edtcontable.Properties.MaxLength = EmpresaData.LONCODCONTABLE;
            refresca_opciones();
            if (id_inmovilizado == -1)
            {
                ErpInmovilizado inmovilizado = new ErpInmovilizado();
                // Reads only the row with the highest Codigo: if it is 41 the form proposes 42;
                // with no rows it proposes 1, and a null Codigo also gives 0 + 1 = 1.
                inmovilizado.Query.es.Top = 1;
                inmovilizado.Query.OrderBy(inmovilizado.Query.Codigo.Descending);
                if (inmovilizado.Query.Load())
                {
                    editcod.Text = (inmovilizado.Codigo.GetValueOrDefault() + 1).ToString();
                }
                else editcod.Text = "1";
                editcod.Focus();
            }
            else
            {
                ErpInmovilizado inmovilizado = new ErpInmovilizado();
                inmovilizado.LoadByPrimaryKey(id_inmovilizado);
                editcod.Text = inmovilizado.Codigo.ToString();
                edtidesinmo.Text = inmovilizado.Descripcion;
                ErpProducto producto = new ErpProducto();
                // A null ProductoFk becomes 0 through GetValueOrDefault, so the lookup uses key 0.
                producto.LoadByPrimaryKey(inmovilizado.ProductoFk.GetValueOrDefault());
                edtprod.Text = producto.ProductoCodigo;
                edtidest.Text = producto.ProductoDescripcion;
                edtcontable.Text = inmovilizado.CuentaContable;
            }
        }

        private void FrmInmovilizado_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            // The save shortcut is ignored while Control is held.
            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate raises Validating on the focused control, so the product and code checks
            // run before saving; a cancelled validation stops the save here.
            if (this.Validate()==false)
            {
                return;
            }
            //VALIDACIÓN*************************************************************
            if (editcod.Text.Trim() == "")
            {
                mbox.msgbox("Define Código de Inmovilizado");
                return;
            }
            if (edtprod.Text.Trim() == "")
            {
                mbox.msgbox("Define Código de Producto");
                return;
            }
            ErpInmovilizado inmovilizado = new ErpInmovilizado();
            if (id_inmovilizado > 0)
                inmovilizado.LoadByPrimaryKey(id_inmovilizado);
            else inmovilizado.AddNew();
            // int.Parse relies on the editcod mask [1-9][0-9]*, which only admits digits with a
            // non-zero first digit.
            inmovilizado.Codigo = int.Parse(editcod.Text.Trim());
            inmovilizado.Descripcion = edtidesinmo.Text.Trim();
            inmovilizado.CuentaContable = edtcontable.Text.Trim();
            ErpProducto producto = new ErpProducto();
            // The product is looked up again by code; if none matches, ProductoId is null and
            // ProductoFk is stored as 0.
            producto.Query.Where(producto.Query.ProductoCodigo == edtprod.Text.Trim());
            producto.Query.Load();
            inmovilizado.ProductoFk = producto.ProductoId.GetValueOrDefault();
            inmovilizado.Save();
            // Keeping the new Id makes later saves update this row instead of inserting another,
            // and lets refresca_opciones enable the related-record buttons.
            id_inmovilizado = inmovilizado.Id.GetValueOrDefault();
            mbox.msgbox("El Inmovilizado Se Guardó Con Éxito");
            refresca_opciones();
        }

        private void edtprod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Whatever the selector returns replaces the typed text without further checks here;
            // edtprod_Validating checks it when focus leaves.
            edtprod.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.SELECCIONA_ARTICULO_VENTA, "", false, false);
        }

        private void edtprod_Validating(object sender, CancelEventArgs e)
        {
            if (edtprod.Text.Trim() != "")
            {
                edtprod.Text = ProductoCN.remplaza_asterico(edtprod.Text, EmpresaData.LONCODPRODUCTO);
                // A result of "-1" keeps the text produced by remplaza_asterico; any other result
                // replaces it.
                string id_articulo = galriVik.Genericas.Funciones_Estandar.devuelve_cod_articulo_new(edtprod.Text.Trim(), 1);
                if (id_articulo != "-1")
                    edtprod.Text = id_articulo;

                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == edtprod.Text);
                if (producto.Query.Load())
                {
                    ErpInmovilizado inmovilizado = new ErpInmovilizado();
                    // Looks for another record using the same product, excluding the one being
                    // edited; for a new record the id is -1, so every existing row is compared.
                    inmovilizado.Query.Where(inmovilizado.Query.ProductoFk == producto.ProductoId.GetValueOrDefault() &
                                            inmovilizado.Query.Id != id_inmovilizado);
                    if (inmovilizado.Query.Load())
                    {
                        mbox.msgbox("Artículo ya asignado a otro inmovilizado");
                        // Cancelling keeps focus in the product field, and both product fields are
                        // cleared so a rejected code cannot be saved.
                        e.Cancel = true;
                        edtidest.Text = "";
                        edtprod.Text = "";
                    }else
                    { 
                    edtidest.Text = producto.ProductoDescripcion;
                    e.Cancel = false;
                    }
                }
                else
                {
                    mbox.msgbox("Artículo no encontrado");
                    e.Cancel = true;
                    edtidest.Text = "";
                    edtprod.Text = "";
                }
            }
            else e.Cancel = false;
        }

        private void editcod_Validating(object sender, CancelEventArgs e)
        {
            if (editcod.Text.Trim() != "")
            {
                // Only new records are checked, since editcod is disabled in edit mode. The
                // duplicate is cleared without cancelling, so focus moves on and bGuardar then
                // reports the empty code.
                if (id_inmovilizado < 0)
                {
                    ErpInmovilizado inmovilizado = new ErpInmovilizado();
                    inmovilizado.Query.Where(inmovilizado.Query.Codigo == editcod.Text.Trim());
                    if (inmovilizado.Query.Load())
                    {
                        mbox.msgbox("Código Existente");
                        editcod.Text = "";
                    }
                }
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿ Deseas Eliminar el Inmovilizado ?", String.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Any exception from loading, marking or saving shows the same message and leaves
                // the form open; Close runs only after a successful delete.
                try
                {
                    ErpInmovilizado inmovilizado = new ErpInmovilizado();
                    inmovilizado.LoadByPrimaryKey(id_inmovilizado);
                    inmovilizado.MarkAsDeleted();
                    inmovilizado.Save();
                    Close();
                }
                catch
                {
                    mbox.msgbox("Imposible Eliminar Inmovilizado, Compruebe las Relaciones Existentes");
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            // The document manager is keyed by the numeric code from editcod, not by
            // id_inmovilizado.
            frmGestionDocumental documentos_asociados = new frmGestionDocumental("Documentos del Inmovilizado. : " + editcod.Text.Trim(), "INMOVILIZADO", int.Parse(editcod.Text.Trim()));
            documentos_asociados.ShowDialog(); documentos_asociados.Dispose();
        }

        private void btncargos_Click(object sender, EventArgs e)
        {
            // The child forms are modal and are disposed as soon as they close.
            FrmCargosInmovilizado frm = new FrmCargosInmovilizado(id_inmovilizado);
            frm.ShowDialog(); frm.Dispose();
        }

        private void btndetalles_Click(object sender, EventArgs e)
        {
            FrmDetalleInmovilizado frm = new FrmDetalleInmovilizado(id_inmovilizado);
            frm.ShowDialog(); frm.Dispose();
        }
    }
}
