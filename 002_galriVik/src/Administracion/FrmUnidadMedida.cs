/*
 * Edits one ErpUnidadMedida entity in a small table-layout form. The constructor loads the unit or
 * starts a new one, and Guardar checks the code, copies the trimmed fields back and saves.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Administracion
{
    /// <summary>
    /// One unit of measure (ERP_UNIDAD_MEDIDA), as the units list opens it: new with no id, or the unit with
    /// that id; code, description and whether it counts whole pieces. Guardar saves it; a unit needs a code.
    /// </summary>
    public class FrmUnidadMedida : ControlFormulario.FormBase
    {
        private readonly ErpUnidadMedida unidad = new ErpUnidadMedida();
        private readonly TextBox tCodigo = new TextBox();
        private readonly TextBox tDescripcion = new TextBox();
        private readonly CheckBox chPiezaCompleta = new CheckBox { Text = "Pieza completa", AutoSize = true };

        /// <summary>
        /// The parameterless form opens a new unit through the -1 id.
        /// </summary>
        public FrmUnidadMedida() : this(-1) { }

        public FrmUnidadMedida(int iMedidaId)
        {
            Titulo = "Unidad de medida";
            Width = 420;
            Height = 220;
            StartPosition = FormStartPosition.CenterParent;
            // A -1 id or an id that does not load both give a new record with empty fields.
            if (iMedidaId == -1 || !unidad.LoadByPrimaryKey(iMedidaId))
                unidad.AddNew();
            else
            {
                tCodigo.Text = unidad.MedidaCodigo;
                tDescripcion.Text = unidad.MedidaDescripcion;
                // A null flag shows as unchecked; saving then stores false.
                chPiezaCompleta.Checked = unidad.MedidaPiezaCompleta.GetValueOrDefault();
            }

            // Four rows: code, description, the checkbox in the right column, and the buttons
            // spanning both columns.
            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4, Padding = new Padding(8) };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tabla.Controls.Add(new Label { Text = "Código", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            tabla.Controls.Add(tCodigo, 1, 0);
            tabla.Controls.Add(new Label { Text = "Descripción", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tabla.Controls.Add(tDescripcion, 1, 1);
            tabla.Controls.Add(chPiezaCompleta, 1, 2);
            tCodigo.Dock = tDescripcion.Dock = DockStyle.Fill;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bGuardar = new Button { Text = "Guardar" };
            bCancelar.Click += delegate { Close(); };
            bGuardar.Click += bGuardar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bGuardar);
            tabla.Controls.Add(botones, 0, 3);
            tabla.SetColumnSpan(botones, 2);
            gradientPanel1.Controls.Add(tabla);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // A code of only spaces is rejected. Both text fields are trimmed before they are
            // stored.
            if (tCodigo.Text.Trim() == "")
            {
                mbox.msgbox("Especifique el código de la unidad", false);
                tCodigo.Focus();
                return;
            }
            unidad.MedidaCodigo = tCodigo.Text.Trim();
            unidad.MedidaDescripcion = tDescripcion.Text.Trim();
            unidad.MedidaPiezaCompleta = chPiezaCompleta.Checked;
            unidad.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
