/*
 * Dialog that edits one CrmComoConocio record handed in by the caller. On load it proposes the
 * highest stored code plus one, or shows the record's own values when it already has an Id. On
 * Aceptar it checks the code and description, copies them into the record, clears the default
 * flags on other records when a box is checked, and closes with DialogResult.OK. The passed record
 * is only changed in memory here; only the other records are saved.
 */
using BusinessObjects;
using ControlFormulario;
using EntitySpaces.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace galriVik.CRM
{
    public partial class frmcomoconocio : FormBase
    {
        /// <summary>
        /// Replaced by the constructor argument, so the caller keeps a reference to the same object
        /// this form edits.
        /// </summary>
        public CrmComoConocio como = new CrmComoConocio();

        public frmcomoconocio(CrmComoConocio _como)
        {
            InitializeComponent();
            como = _como;
        }

        private void frmcomoconocio_Load(object sender, EventArgs e)
        {
            // The presence of this config file renames the dialog and is the only case where the
            // two default checkboxes stay visible.
            if (Existe_cfg("ticketparte.cfg"))
            {
                Titulo = "Canal de Entrada";
                this.Text = "Canal de Entrada";
            }
            else
            {
                checkBoxdefecto.Visible = false;
                checkBoxdefectoser.Visible = false;
            }
            // Suggested code for a new entry; it is overwritten just below when the record already
            // has an Id.
            edtcodigo.EditValue = devuelve_ultimo();
            
            edtdescrip.Text = "";
            checkBoxdefecto.Checked = false;
            checkBoxdefectoser.Checked = false;
            
            if (como.Id.HasValue)
            {
                edtcodigo.EditValue = como.Codigo.GetValueOrDefault();
                edtdescrip.Text = como.Nombre;
                checkBoxdefecto.Checked = como.Defecto.GetValueOrDefault();
                checkBoxdefectoser.Checked = como.DefectoServicio.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Loads only the row with the highest Codigo and returns it plus one, e.g. 7 gives 8; an
        /// empty table gives 1.
        /// </summary>
        int devuelve_ultimo()
        {
            int codigo = 1;
            CrmComoConocioCollection cole = new CrmComoConocioCollection();
            cole.Query.es.Top = 1;
            cole.Query.OrderBy(cole.Query.Codigo.Descending);
            if (cole.Query.Load())
            {
                codigo = cole[0].Codigo.GetValueOrDefault() + 1;
            }
            return codigo;
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Rejects text that int.Parse cannot read before the code is used below.
            try
            {
                int codigo = int.Parse(edtcodigo.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("El código es incorrecto");
                return;
            }
            int codigoForm = int.Parse(edtcodigo.Text);
            if (codigoForm == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe asignar un código distinto de cero");
                return;
            }

            if (edtdescrip.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("La descripción no puede estar vacía");
                return;
            }
            // The duplicate-code check runs only for records that already have an Id.
            if (como.Id.HasValue)
            {
                if (existe(como.Id.GetValueOrDefault(), int.Parse(edtcodigo.Text)))
                {
                    System.Windows.Forms.MessageBox.Show("Ya existe otra entrada con el  código asignado, debe cambiarlo");
                    return;
                }
            }

            como.Codigo = int.Parse(edtcodigo.Text);
            como.Nombre = edtdescrip.Text;
            CrmComoConocioCollection cole1 = new CrmComoConocioCollection();
            // For a new record the Id defaults to 0, so this loads every stored record. Checking a
            // box clears that flag on all of them, leaving the edited record as the only flagged
            // one.
            cole1.Query.Where(cole1.Query.Id.NotEqual(como.Id.GetValueOrDefault()));
            if (cole1.Query.Load())
            {
                
                if (checkBoxdefecto.Checked)
                {
                    foreach (CrmComoConocio otro in cole1)
                    {
                        otro.Defecto = false;
                    }
                }
                if (checkBoxdefectoser.Checked)
                {
                    foreach (CrmComoConocio otro in cole1)
                    {
                        otro.DefectoServicio = false;
                    }
                }
                cole1.Save();
            }
            como.Defecto = checkBoxdefecto.Checked;
            como.DefectoServicio = checkBoxdefectoser.Checked;
            
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns true when a record with a different Id already uses this code.
        /// </summary>
        bool existe(int id, int codigo)
        {
            CrmComoConocio comp = new CrmComoConocio();
            comp.Query.Where(comp.Query.Id.NotEqual(id) & comp.Query.Codigo.Equal(codigo));

            return comp.Query.Load();
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void edtcodigo_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and Down arrow are handled here instead of reaching the editor.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
        }
    }
}
