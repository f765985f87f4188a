/*
 * Copies saved grid views from one user to another. Both combo boxes list the same users; changing
 * the origin reloads the grid with that user's views, and the Copiar button passes the selected
 * rows and the destination user id to Copiar. Copiar checks each view against the destination user
 * by window, grid and name, skips any that already exist, and saves the rest in one batch. It
 * returns the count that a message box then shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Genericas
{
    /// <summary>
    /// Aplicación > Configuración > Configurar Vistas Rejilla: the grid views that one user saved
    /// (ERP_CONFIGURACION_REJILLA, per window, grid and user, as the lists' "Opciones vistas" keep
    /// them) copied to another user, who then finds them in the same windows. A view the other user
    /// already has under the same name is left as it is; a copy is never that user's default.
    /// </summary>
    public class frmCopiaPlantillas : ControlFormulario.FormBase
    {
        private readonly ComboBox cmbOrigen = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly ComboBox cmbDestino = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly DataGridView dgvVistas = new DataGridView();
        /// <summary>
        /// Replaced by CargarVistas on each reload; the grid rows' DataBoundItem objects come from
        /// the current instance.
        /// </summary>
        private ErpConfiguracionRejillaCollection vistas = new ErpConfiguracionRejillaCollection();

        public frmCopiaPlantillas()
        {
            Titulo = "Configurar Vistas Rejilla";
            Width = 1000;
            Height = 500;

            UsuarioDS usuarios = new UsuarioDS();
            UsuarioCN.ObtenerUsuarios(usuarios);
            foreach (ComboBox c in new[] { cmbOrigen, cmbDestino })
            {
                // Each combo gets its own DataView over the same table, so the two do not share
                // one binding position and can point at different users.
                c.DataSource = new System.Data.DataView(usuarios.ERP_USUARIO);
                c.DisplayMember = "usuario_nombre";
                c.ValueMember = "usuario_id";
            }

            FlowLayoutPanel arriba = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            arriba.Controls.Add(new Label { Text = "Vistas del usuario", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            arriba.Controls.Add(cmbOrigen);
            arriba.Controls.Add(new Label { Text = "copiar al usuario", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            arriba.Controls.Add(cmbDestino);
            Button bCopiar = new Button { Text = "Copiar", AutoSize = true };
            // The message shows only the views actually added, so views the destination already
            // had are not counted.
            bCopiar.Click += (s, e) => mbox.msgbox(Copiar(SeleccionadasUsuarioOrigen(), (int)cmbDestino.SelectedValue) + " vistas copiadas", false);
            arriba.Controls.Add(bCopiar);

            dgvVistas.Dock = DockStyle.Fill;
            dgvVistas.ReadOnly = true;
            dgvVistas.AllowUserToAddRows = false;
            // With auto generation off, only the three columns added below appear.
            dgvVistas.AutoGenerateColumns = false;
            dgvVistas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvVistas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columna("ConfiguracionRejillaVentana", "Ventana");
            Columna("ConfiguracionRejillaRejilla", "Rejilla");
            Columna("ConfiguracionRejillaNombre", "Vista");
            gradientPanel1.Controls.Add(dgvVistas);
            gradientPanel1.Controls.Add(arriba);
            // Changing the origin user reloads the grid, which clears the previous row selection.
            cmbOrigen.SelectedIndexChanged += (s, e) => CargarVistas();
            Load += (s, e) => CargarVistas();
        }

        private void Columna(string propiedad, string titulo)
        {
            dgvVistas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = propiedad, HeaderText = titulo, Name = propiedad });
        }

        private void CargarVistas()
        {
            // While the DataSource is still being bound, SelectedValue can be something other than
            // an int, such as a row view, so loading waits until it holds a user id.
            if (!(cmbOrigen.SelectedValue is int))
                return;
            vistas = new ErpConfiguracionRejillaCollection();
            vistas.Query.Where(vistas.Query.ConfiguracionRejillaUsuario == (int)cmbOrigen.SelectedValue);
            // Sorted by window, then view name, so one window's views sit together.
            vistas.Query.OrderBy(vistas.Query.ConfiguracionRejillaVentana.Ascending, vistas.Query.ConfiguracionRejillaNombre.Ascending);
            vistas.Query.Load();
            dgvVistas.DataSource = vistas;
        }

        private List<ErpConfiguracionRejilla> SeleccionadasUsuarioOrigen()
        {
            List<ErpConfiguracionRejilla> seleccion = new List<ErpConfiguracionRejilla>();
            // Only highlighted rows are copied; with none selected the list is empty and Copiar
            // saves nothing and returns 0.
            foreach (DataGridViewRow fila in dgvVistas.SelectedRows)
                seleccion.Add((ErpConfiguracionRejilla)fila.DataBoundItem);
            return seleccion;
        }

        /// <summary>Copies the views to the user; returns how many were copied.</summary>
        public int Copiar(List<ErpConfiguracionRejilla> seleccion, int usuarioDestino)
        {
            ErpConfiguracionRejillaCollection copias = new ErpConfiguracionRejillaCollection();
            foreach (ErpConfiguracionRejilla vista in seleccion)
            {
                // A view counts as existing when the destination user has one with the same
                // window, grid and name. Its XML content is not compared, so a differing layout
                // under the same name is still skipped.
                ErpConfiguracionRejillaCollection existentes = new ErpConfiguracionRejillaCollection();
                existentes.Query.Where(existentes.Query.ConfiguracionRejillaUsuario == usuarioDestino
                    & existentes.Query.ConfiguracionRejillaVentana == vista.ConfiguracionRejillaVentana
                    & existentes.Query.ConfiguracionRejillaRejilla == vista.ConfiguracionRejillaRejilla
                    & existentes.Query.ConfiguracionRejillaNombre == vista.ConfiguracionRejillaNombre);
                // Load returns true when at least one matching row was found. Copying a user's
                // views onto the same user therefore finds every one and copies 0.
                if (existentes.Query.Load())
                    continue;
                // New rows are only added to the collection here; nothing reaches the database
                // until the single Save after the loop.
                ErpConfiguracionRejilla copia = copias.AddNew();
                copia.ConfiguracionRejillaVentana = vista.ConfiguracionRejillaVentana;
                copia.ConfiguracionRejillaRejilla = vista.ConfiguracionRejillaRejilla;
                copia.ConfiguracionRejillaNombre = vista.ConfiguracionRejillaNombre;
                copia.ConfiguracionRejillaXml = vista.ConfiguracionRejillaXml;
                copia.ConfiguracionRejillaRow = vista.ConfiguracionRejillaRow;
                copia.ConfiguracionRejillaUsuario = usuarioDestino;
                // Set to false on every copy, whatever the source view's flag, so the destination
                // user's own default view stays in place.
                copia.ConfiguracionRejillaDefecto = false;
            }
            copias.Save();
            // Count covers only the new rows added in the loop. For example, with 5 selected and 2
            // already present, it returns 3.
            return copias.Count;
        }
    }
}
