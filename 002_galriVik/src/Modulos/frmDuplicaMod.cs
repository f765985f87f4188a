/*
 * Copies a module to a new code the user types, keeping its other fields, then copies each of its
 * lines onto the new module. The constructor lays out the code and title boxes and prefills the
 * title from the source. Aceptar checks the code, saves the new module header, then builds and
 * saves the copied lines before closing. The source row passed in is only read, never changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Modulos
{
    /// <summary>
    /// Duplicates a module, as the module form's Duplicar button opens it: the module with a new code and
    /// title, and a copy of each of its lines. A code another module already has is refused, as the module
    /// form refuses it.
    /// </summary>
    public class frmDuplicaMod : ControlFormulario.FormBase
    {
        /// <summary>
        /// Source module: its fields seed the copy, and its id selects which lines are copied.
        /// </summary>
        private readonly ModulosDS.ERP_MODULORow _modulo;
        public bool bNuevo;
        private readonly TextBox tCodigo = new TextBox();
        private readonly TextBox tTitulo = new TextBox();

        public frmDuplicaMod(ModulosDS.ERP_MODULORow modulo)
        {
            _modulo = modulo;
            Titulo = "Duplicar módulo " + modulo.modulo_Codigo;
            Width = 420;
            Height = 200;
            StartPosition = FormStartPosition.CenterScreen;

            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3, Padding = new Padding(8) };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tabla.Controls.Add(new Label { Text = "Nuevo código", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            tabla.Controls.Add(tCodigo, 1, 0);
            tabla.Controls.Add(new Label { Text = "Título", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tabla.Controls.Add(tTitulo, 1, 1);
            tCodigo.Dock = tTitulo.Dock = DockStyle.Fill;
            tTitulo.Text = modulo.modulo_titulo;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            tabla.Controls.Add(botones, 0, 2);
            tabla.SetColumnSpan(botones, 2);
            gradientPanel1.Controls.Add(tabla);
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            string codigo = tCodigo.Text.Trim();
            // A blank code (after trimming) only moves focus back to the box, with no message.
            if (codigo == "")
            {
                tCodigo.Focus();
                return;
            }
            // Rejects a code that already exists before anything is written.
            if (ModulosCN.ExisteModulo(codigo))
            {
                mbox.msgbox("El código del módulo ya existe", false);
                tCodigo.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            ModulosDS origen = new ModulosDS();
            // The lines are loaded into a separate dataset, so the copy's tables start empty.
            ModulosCN.CargarLineasModulo(origen, _modulo.modulo_id);

            ModulosDS copia = new ModulosDS();
            ModulosDS.ERP_MODULORow nuevo = copia.ERP_MODULO.NewERP_MODULORow();
            // Copies every column that the source row also has, skipping auto-increment columns so
            // the database assigns a new id. Code and title are overwritten right after.
            foreach (DataColumn c in copia.ERP_MODULO.Columns)
                if (!c.AutoIncrement && _modulo.Table.Columns.Contains(c.ColumnName))
                    nuevo[c.ColumnName] = _modulo[c.ColumnName];
            nuevo.modulo_Codigo = codigo;
            nuevo.modulo_titulo = tTitulo.Text;
            copia.ERP_MODULO.AddERP_MODULORow(nuevo);
            // The header is saved first, and the lines below are then pointed at nuevo.modulo_id.
            ModulosCN.ActualizarDatos(copia);

            foreach (ModulosDS.ERP_MODULO_LINEASRow l in origen.ERP_MODULO_LINEAS)
            {
                ModulosDS.ERP_MODULO_LINEASRow linea = copia.ERP_MODULO_LINEAS.NewERP_MODULO_LINEASRow();
                // Both datasets share a schema, so every non-auto-increment column is copied as
                // is. That includes the old module key, which the next line replaces.
                foreach (DataColumn c in copia.ERP_MODULO_LINEAS.Columns)
                    if (!c.AutoIncrement)
                        linea[c.ColumnName] = l[c.ColumnName];
                linea.modLinea_modulo_fk = nuevo.modulo_id;
                copia.ERP_MODULO_LINEAS.AddERP_MODULO_LINEASRow(linea);
            }
            // Saves the dataset again, now holding the copied lines.
            ModulosCN.ActualizarDatos(copia);
            Cursor = Cursors.Default;
            mbox.msgbox("Módulo duplicado", false);
            // Closes after the confirmation message; no DialogResult is set.
            Close();
        }
    }
}
