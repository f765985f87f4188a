/*
 * Edits one dependiente record: the constructor loads it by id or starts a new one, Load copies
 * its fields into text boxes and a check box, and Guardar parses them back and saves. The save key
 * or the button runs Guardar and Escape closes; setting DialogResult to OK ends the dialog when it
 * is shown modally, as the list form does.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Dependientes
{
    /// <summary>
    /// Ficha de un dependiente (ERP_DEPENDIENTES), abierta desde la ficha del empleado con el id del
    /// dependiente: código, nombre, comisión de venta y su tipo, supervisor, cajero y serie; con la
    /// tecla de guardar (o el botón) se guardan los cambios. Sin id (-1) es un dependiente nuevo.
    /// </summary>
    public class frmDatosDependiente : ControlFormulario.FormBase
    {
        private readonly ErpDependientes dependiente = new ErpDependientes();
        private TableLayoutPanel panel;
        private TextBox tCodigo, tNombre, tComision, tTipoComision, tSupervisor, tSerie;
        private CheckBox chkCajero;
        private Button bGuardar;

        public frmDatosDependiente() : this(-1) { }

        public frmDatosDependiente(int idDependiente)
        {
            InitializeComponent();
            // An id that finds no row also gives a new record, so the form never opens without an
            // entity to fill.
            if (idDependiente == -1 || !dependiente.LoadByPrimaryKey(idDependiente))
                dependiente.AddNew();
            this.Load += delegate { Mostrar(); };
        }

        private void InitializeComponent()
        {
            this.panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Name = "panel" };
            this.tCodigo = Campo("Código");
            this.tNombre = Campo("Nombre");
            this.tComision = Campo("Comisión venta");
            this.tTipoComision = Campo("Tipo comisión venta");
            this.tSupervisor = Campo("Supervisor");
            this.tSerie = Campo("Serie");
            this.chkCajero = new CheckBox { Text = "Cajero", Name = "chkCajero" };
            this.panel.Controls.Add(this.chkCajero, 1, this.panel.RowCount++);
            this.bGuardar = new Button { Text = "Guardar", Name = "bGuardar" };
            this.bGuardar.Click += delegate { Guardar(); };
            this.panel.Controls.Add(this.bGuardar, 1, this.panel.RowCount++);
            this.KeyPreview = true;
            this.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == ControlFormulario.KeyData.tguarda) Guardar();
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.panel);
            this.ClientSize = new System.Drawing.Size(450, 330);
            this.Name = "frmDatosDependiente";
            this.Titulo = "Dependiente";
        }

        /// <summary>
        /// Adds the label in column 0 and the box in column 1 of the next row, then moves RowCount
        /// on; the box is named from the title without spaces, so "Comisión venta" gives
        /// tComisiónventa.
        /// </summary>
        private TextBox Campo(string titulo)
        {
            TextBox t = new TextBox { Width = 250, Name = "t" + titulo.Replace(" ", "") };
            this.panel.Controls.Add(new Label { Text = titulo, AutoSize = true }, 0, this.panel.RowCount);
            this.panel.Controls.Add(t, 1, this.panel.RowCount++);
            return t;
        }

        private void Mostrar()
        {
            // Null numbers show as empty boxes, which Guardar turns back into null.
            tCodigo.Text = dependiente.Codigo.HasValue ? dependiente.Codigo.Value.ToString() : "";
            tNombre.Text = dependiente.Nombre;
            tComision.Text = dependiente.ComisionVenta.HasValue ? dependiente.ComisionVenta.Value.ToString() : "";
            tTipoComision.Text = dependiente.TipoComisionVenta;
            tSupervisor.Text = dependiente.CodSupervisor.HasValue ? dependiente.CodSupervisor.Value.ToString() : "";
            tSerie.Text = dependiente.CodSerie;
            chkCajero.Checked = dependiente.EsCajero.GetValueOrDefault();
        }

        /// <summary>
        /// Trims and parses, giving null for blank or non-numeric text: " 12 " gives 12 and "abc"
        /// gives null.
        /// </summary>
        private static int? Entero(string texto)
        {
            int n;
            return int.TryParse(texto.Trim(), out n) ? n : (int?)null;
        }

        private void Guardar()
        {
            decimal comision;
            dependiente.Codigo = Entero(tCodigo.Text);
            dependiente.Nombre = tNombre.Text.Trim();
            // Parsed with the current culture; text that does not parse stores a null commission
            // rather than raising an error.
            dependiente.ComisionVenta = decimal.TryParse(tComision.Text.Trim(), out comision) ? comision : (decimal?)null;
            dependiente.TipoComisionVenta = tTipoComision.Text.Trim();
            dependiente.CodSupervisor = Entero(tSupervisor.Text);
            dependiente.CodSerie = tSerie.Text.Trim();
            dependiente.EsCajero = chkCajero.Checked;
            dependiente.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
