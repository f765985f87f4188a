using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Executed costs of a department: the job charges (materials, labour, expenses) assigned to it
    /// (departamento_fk) dated in the year, or in the month when mes (1-12, 0 = the whole year) is given,
    /// each with its amount (quantity x price). Opened from the departmental control
    /// (FrmControlDepartemental); the repository lacks the form, so this is its plainest working form,
    /// written from that caller.
    /// </summary>
    public class FrmControlEjecutado : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();

        public FrmControlEjecutado(int departamento, string ejercicio, int mes)
        {
            DateTime desde, hasta;
            Periodo(ejercicio, mes, out desde, out hasta);
            DataTable tabla = new DataTable();
            tabla.Columns.Add("Tipo", typeof(string));
            tabla.Columns.Add("Fecha", typeof(DateTime));
            tabla.Columns.Add("Obra", typeof(int));
            tabla.Columns.Add("Descripcion", typeof(string));
            tabla.Columns.Add("Cantidad", typeof(decimal));
            tabla.Columns.Add("Precio", typeof(decimal));
            tabla.Columns.Add("Importe", typeof(decimal));

            ErpObrCargosMaterialesCollection materiales = new ErpObrCargosMaterialesCollection();
            materiales.Query.Where(materiales.Query.DepartamentoFk.Equal(departamento) & materiales.Query.Fecha.Between(desde, hasta));
            materiales.Query.Load();
            foreach (ErpObrCargosMateriales c in materiales)
                tabla.Rows.Add("Material", c.Fecha, c.Obra, c.Descripcion, c.Cantidad.GetValueOrDefault(), c.Precio.GetValueOrDefault(), c.Cantidad.GetValueOrDefault() * c.Precio.GetValueOrDefault());

            ErpObrCargosManoObraCollection mano = new ErpObrCargosManoObraCollection();
            mano.Query.Where(mano.Query.DepartamentoFk.Equal(departamento) & mano.Query.Fecha.Between(desde, hasta));
            mano.Query.Load();
            foreach (ErpObrCargosManoObra c in mano)
                tabla.Rows.Add("Mano de Obra", c.Fecha, c.Obra, c.Nombre, c.Cantidad.GetValueOrDefault(), c.Precio.GetValueOrDefault(), c.Cantidad.GetValueOrDefault() * c.Precio.GetValueOrDefault());

            ErpObrCargosGastosCollection gastos = new ErpObrCargosGastosCollection();
            gastos.Query.Where(gastos.Query.DepartamentoFk.Equal(departamento) & gastos.Query.Fecha.Between(desde, hasta));
            gastos.Query.Load();
            foreach (ErpObrCargosGastos c in gastos)
                tabla.Rows.Add("Gasto", c.Fecha, c.Obra, c.Nombre, c.Cantidad.GetValueOrDefault(), c.Precio.GetValueOrDefault(), c.Cantidad.GetValueOrDefault() * c.Precio.GetValueOrDefault());

            MuestraRejilla(this, rejilla, tabla, "Ejecutado del Departamento " + TiendaNegocio.Departamentos.devuelvecodigo(departamento));
        }

        /// <summary>The dates of the year ejercicio, or of its month mes (1-12; 0 = the whole year).</summary>
        internal static void Periodo(string ejercicio, int mes, out DateTime desde, out DateTime hasta)
        {
            int anio = int.Parse(ejercicio);
            desde = mes > 0 ? new DateTime(anio, mes, 1) : new DateTime(anio, 1, 1);
            hasta = (mes > 0 ? desde.AddMonths(1) : desde.AddYears(1)).AddSeconds(-1);
        }

        /// <summary>Fills the form with a read-only grid over the rows, under the title.</summary>
        internal static void MuestraRejilla(Form formulario, DataGridView rejilla, object filas, string titulo)
        {
            rejilla.Dock = DockStyle.Fill;
            rejilla.ReadOnly = true;
            rejilla.AllowUserToAddRows = false;
            rejilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            rejilla.DataSource = filas;
            formulario.Controls.Add(rejilla);
            rejilla.BringToFront();
            formulario.Text = titulo;
            formulario.ClientSize = new System.Drawing.Size(900, 500);
            formulario.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Fills the form with an editable grid over the rows, under the title, saved when the form
        /// closes; with botones, a bar whose Nuevo adds a row and whose Guardar saves.
        /// </summary>
        internal static void EditaRejilla(Form formulario, DataGridView rejilla, EntitySpaces.Core.esEntityCollection filas, string titulo, bool botones = false)
        {
            MuestraRejilla(formulario, rejilla, filas, titulo);
            rejilla.ReadOnly = false;
            if (botones)
            {
                ToolStrip botonera = new ToolStrip { Dock = DockStyle.Bottom };
                botonera.Items.Add("Nuevo", null, (s, e) => { rejilla.EndEdit(); ((System.ComponentModel.IBindingList)filas).AddNew(); });
                botonera.Items.Add("Guardar", null, (s, e) => { rejilla.EndEdit(); filas.Save(); });
                formulario.Controls.Add(botonera);
            }
            formulario.FormClosing += (s, e) => { rejilla.EndEdit(); filas.Save(); };
        }
    }
}
