/*
 * Fills two read-only grids for one new charge, both driven by the quote of the charge's part. The
 * first holds the quote's pending lines for the article. The second holds the article's
 * unmanufactured charges on every part of that quote, plus the charge's own part. Double-clicking
 * a row stores that row's Id and closes with OK. Cargo nuevo closes with OK and leaves both ids at
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Oportunidad.PartesAviso
{
    /// <summary>
    /// Antes de cargar a un parte un artículo fabricable, FrmCargosAviso enseña con este
    /// formulario lo que ya hay de ese artículo en el presupuesto del parte: las líneas del
    /// presupuesto aún no cargadas del todo y los cargos sin fabricar de los partes del mismo
    /// presupuesto. Elegir una línea la enlaza al cargo nuevo (id_linea_pre), elegir un cargo pasa
    /// a editar ese cargo (id_cargo), "Cargo nuevo" sigue sin ninguna de las dos; todas cierran
    /// con OK.
    /// </summary>
    public class FrmControlDesgloseParte : ControlFormulario.FormBase
    {
        /// <summary>
        /// A value of 0 means no line or charge was picked. Each double-click handler sets only its
        /// own field.
        /// </summary>
        public int id_linea_pre = 0;
        public int id_cargo = 0;

        private DataGridView gridLineas;
        private DataGridView gridCargos;
        private Button bNuevo;
        private Button bCancelar;

        public FrmControlDesgloseParte(ErpObrCargosMateriales cargo)
        {
            InitializeComponent();
            this.Titulo = "Artículo " + cargo.CodigoArt + " en el presupuesto del parte";

            ErpPartesAviso parte = new ErpPartesAviso();
            // If the part does not load, or has no quote, presupuesto is 0. The quote-lines query
            // and the loading of the other parts are then skipped.
            int presupuesto = parte.LoadByPrimaryKey(cargo.ParteId.GetValueOrDefault()) ? parte.PartePresupFk.GetValueOrDefault() : 0;

            DataTable lineas = new DataTable();
            lineas.Columns.Add("Id", typeof(int));
            lineas.Columns.Add("Documento");
            lineas.Columns.Add("Codigo");
            lineas.Columns.Add("Descripcion");
            lineas.Columns.Add("Cantidad", typeof(decimal));
            lineas.Columns.Add("Realizada", typeof(decimal));
            ErpPresupuestoCollection pre = new ErpPresupuestoCollection();
            // The loaded rows carry extra columns that are read by name through GetColumn. A null
            // Cantidad or Realizada is shown as 0.
            if (presupuesto != 0 && pre.Obtener_lineas_de_presupuesto_no_iniciadas(presupuesto, cargo.CodigoArt))
                foreach (ErpPresupuesto l in pre)
                    lineas.Rows.Add(Convert.ToInt32(l.GetColumn("Lineapreid")), l.GetColumn("Documento"), l.GetColumn("Codigo"),
                        l.GetColumn("Descripcion"), Convert.ToDecimal(l.GetColumn("Cantidad") ?? 0m), Convert.ToDecimal(l.GetColumn("Realizada") ?? 0m));
            gridLineas.DataSource = lineas;

            // The charge's own part goes in first, so its charges appear even when there is no
            // quote. Contains keeps a part from being added twice. For example, if the quote's
            // parts are 7 and 9 and the charge's part is 7, the list ends as 7, 9.
            List<int> partes = new List<int> { cargo.ParteId.GetValueOrDefault() };
            ErpPartesAvisoCollection del_presupuesto = new ErpPartesAvisoCollection();
            del_presupuesto.Query.Where(del_presupuesto.Query.PartePresupFk.Equal(presupuesto));
            if (presupuesto != 0 && del_presupuesto.Query.Load())
                foreach (ErpPartesAviso p in del_presupuesto)
                    if (!partes.Contains(p.ParteId.GetValueOrDefault())) partes.Add(p.ParteId.GetValueOrDefault());
            DataTable cargos = new DataTable();
            cargos.Columns.Add("Id", typeof(int));
            cargos.Columns.Add("Parte", typeof(int));
            cargos.Columns.Add("Fecha", typeof(DateTime));
            cargos.Columns.Add("Descripcion");
            cargos.Columns.Add("Cantidad", typeof(decimal));
            ErpObrCargosMaterialesCollection sin_fabricar = new ErpObrCargosMaterialesCollection();
            // Rows must match the same article code, have Fabricado false, and belong to one of
            // the listed parts.
            sin_fabricar.Query.Where(sin_fabricar.Query.CodigoArt == cargo.CodigoArt & sin_fabricar.Query.Fabricado == false & sin_fabricar.Query.ParteId.In(partes));
            if (sin_fabricar.Query.Load())
                foreach (ErpObrCargosMateriales c in sin_fabricar)
                    cargos.Rows.Add(c.Id.GetValueOrDefault(), c.ParteId.GetValueOrDefault(), (object)c.Fecha ?? DBNull.Value, c.Descripcion, c.Cantidad.GetValueOrDefault());
            gridCargos.DataSource = cargos;
        }

        /// <summary>
        /// Both grids share these settings: read-only, no blank new row, whole-row selection, and
        /// columns stretched to the grid width.
        /// </summary>
        private static DataGridView Rejilla()
        {
            return new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        }

        /// <summary>
        /// The handlers ignore double-clicks on the header, where RowIndex is -1. They cast the Id
        /// cell directly to int, which works because the Id column is typed int. CancelButton makes
        /// Escape close the form with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridLineas = Rejilla();
            this.gridCargos = Rejilla();
            this.gridLineas.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0) return;
                id_linea_pre = (int)gridLineas.Rows[e.RowIndex].Cells["Id"].Value;
                this.DialogResult = DialogResult.OK;
            };
            this.gridCargos.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0) return;
                id_cargo = (int)gridCargos.Rows[e.RowIndex].Cells["Id"].Value;
                this.DialogResult = DialogResult.OK;
            };
            this.bNuevo = new Button { Text = "Cargo nuevo", AutoSize = true };
            this.bNuevo.Click += delegate { this.DialogResult = DialogResult.OK; };
            this.bCancelar = new Button { Text = "Cancelar", AutoSize = true, DialogResult = DialogResult.Cancel };
            SplitContainer partes = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            partes.Panel1.Controls.Add(this.gridLineas);
            partes.Panel1.Controls.Add(new Label { Text = "Líneas del presupuesto pendientes (doble clic: enlazar el cargo nuevo)", Dock = DockStyle.Top });
            partes.Panel2.Controls.Add(this.gridCargos);
            partes.Panel2.Controls.Add(new Label { Text = "Cargos sin fabricar del presupuesto (doble clic: editar ese cargo)", Dock = DockStyle.Top });
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            botones.Controls.Add(this.bNuevo);
            botones.Controls.Add(this.bCancelar);
            this.gradientPanel1.Controls.Add(partes);
            this.gradientPanel1.Controls.Add(botones);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmControlDesgloseParte";
        }
    }
}
