/*
 * The constructor loads the format's Consulta and parameter rows by id_formato into the public
 * fields. The text box and grid are filled from those fields only on Load, so changes a caller
 * makes between construction and showing the dialog are what it shows. Aceptar rebuilds the four
 * lists from the grid rows and sets OK. Cancelar leaves the fields as they were.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Informes2
{
    /// <summary>
    /// The query of a print format (ERP_FORMATOS_IMPRESOS.Consulta) and its parameters, as the report
    /// generator (FrmGeneraInformes) edits them: the SQL text, and one line per parameter with its name
    /// (with the leading "@"), its type and search kind (numbers) and its value. The lists start from the
    /// format's stored parameters; a caller may set them before showing the dialog. Aceptar hands back
    /// Consulta and the four lists.
    /// </summary>
    public class FrmConsulta : ControlFormulario.FormBase
    {
        /// <summary>
        /// The four lists run in parallel: index i of each belongs to the same parameter, with
        /// types and search kinds held as number strings.
        /// </summary>
        public ArrayList nparametros = new ArrayList();
        public ArrayList tparametros = new ArrayList();
        public ArrayList vparametros = new ArrayList();
        public ArrayList bparametros = new ArrayList();
        public string Consulta = "";

        private readonly TextBox tConsulta = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Height = 180 };
        private readonly DataGridView dgvParametros = new DataGridView { Dock = DockStyle.Bottom, Height = 160, AllowUserToAddRows = true };

        public FrmConsulta(int id_formato)
        {
            Titulo = "Consulta del informe";
            Width = 700;
            Height = 480;
            ErpFormatosImpresos formato = new ErpFormatosImpresos();
            // When no format has this id, Consulta stays empty.
            if (formato.LoadByPrimaryKey(id_formato)) Consulta = formato.Consulta;
            ErpFormatosImpresosParametrosCollection parametros = new ErpFormatosImpresosParametrosCollection();
            parametros.Query.Where(parametros.Query.IdFormatoFk == id_formato);
            if (parametros.Query.Load())
                foreach (ErpFormatosImpresosParametros p in parametros)
                {
                    nparametros.Add("@" + p.NombreParam);
                    // A null type or search kind is stored as its default, giving "0".
                    tparametros.Add(p.TipoParam.GetValueOrDefault().ToString());
                    vparametros.Add(p.ValorParam);
                    bparametros.Add(p.TipoBusqueda.GetValueOrDefault().ToString());
                }
            dgvParametros.Columns.Add("nombre", "Parámetro");
            dgvParametros.Columns.Add("tipo", "Tipo");
            dgvParametros.Columns.Add("valor", "Valor");
            dgvParametros.Columns.Add("busqueda", "Búsqueda");
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Bottom };
            barra.Items.Add("Aceptar", null, delegate { Aceptar(); });
            barra.Items.Add("Cancelar", null, delegate { DialogResult = DialogResult.Cancel; });
            gradientPanel1.Controls.Add(tConsulta);
            gradientPanel1.Controls.Add(dgvParametros);
            gradientPanel1.Controls.Add(barra);
            Load += delegate
            {
                tConsulta.Text = Consulta;
                // Shorter type, value or search lists are padded per row with "0", "" and "0", so
                // nparametros alone sets the row count.
                for (int i = 0; i < nparametros.Count; i++)
                    dgvParametros.Rows.Add(nparametros[i], i < tparametros.Count ? tparametros[i] : "0", i < vparametros.Count ? vparametros[i] : "", i < bparametros.Count ? bparametros[i] : "0");
            };
        }

        private void Aceptar()
        {
            // Commits a cell still being edited so its text reaches the Value read below.
            dgvParametros.EndEdit();
            Consulta = tConsulta.Text;
            // The lists are rebuilt from the grid alone, so a row the user deleted drops its
            // parameter.
            nparametros.Clear(); tparametros.Clear(); vparametros.Clear(); bparametros.Clear();
            foreach (DataGridViewRow fila in dgvParametros.Rows)
            {
                // Skips the empty new-row placeholder and any row whose name cell is blank or
                // null.
                if (fila.IsNewRow || Convert.ToString(fila.Cells[0].Value) == "") continue;
                string nombre = Convert.ToString(fila.Cells[0].Value);
                // Names get exactly one leading "@": "fecha" and "@fecha" both give "@fecha".
                nparametros.Add(nombre.StartsWith("@") ? nombre : "@" + nombre);
                // A blank type or search cell is stored as "0", the same value a missing one gets
                // on load.
                tparametros.Add(Convert.ToString(fila.Cells[1].Value) == "" ? "0" : Convert.ToString(fila.Cells[1].Value));
                vparametros.Add(Convert.ToString(fila.Cells[2].Value));
                bparametros.Add(Convert.ToString(fila.Cells[3].Value) == "" ? "0" : Convert.ToString(fila.Cells[3].Value));
            }
            DialogResult = DialogResult.OK;
        }
    }
}
