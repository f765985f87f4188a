// The shipping packages of a delivery note (ERP_LINEAEMBALAJE), shown in frmDatosAlbaran: from the
// note's lines and the packaging each article ships in (ERP_PRODUCTO_EMBALAJE, ERP_EMBALAJE) it
// works out how many packages of each kind the note takes; the user may tick which ones go, and they
// are saved under the document's key. The first commit uses it from frmDatosAlbaran and holds no
// file of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.AlbaranCliente
{
    public class ctrlBultosEnvio : UserControl
    {
        private DataGridView rejilla = new DataGridView();
        private DataTable lineas = NuevaTabla();
        private int tipoDoc;
        private string documento = "";

        public ctrlBultosEnvio()
        {
            rejilla.Dock = DockStyle.Fill;
            rejilla.AllowUserToAddRows = false;
            rejilla.DataSource = lineas;
            Controls.Add(rejilla);
        }

        /// <summary>The packages that go (the ticked lines' quantities).</summary>
        public int numerodebultos
        {
            get
            {
                decimal n = 0;
                foreach (DataRow r in lineas.Rows)
                    if ((bool)r["lineaembalaje_seleccionado"]) n += (decimal)r["lineaembalaje_cantidad"];
                return (int)n;
            }
        }

        private static DataTable NuevaTabla()
        {
            DataTable t = new DataTable("ERP_LINEAEMBALAJE");
            t.Columns.Add("lineaembalaje_embalaje_codigo", typeof(int));
            t.Columns.Add("lineaembalaje_nombre", typeof(string));
            t.Columns.Add("lineaembalaje_seleccionado", typeof(bool));
            t.Columns.Add("lineaembalaje_bloqueado", typeof(bool));
            t.Columns.Add("lineaembalaje_cantidad", typeof(decimal));
            return t;
        }

        private static SqlCommand Comando(SqlConnection cn, string sql, params object[] valores)
        {
            SqlCommand cmd = new SqlCommand(sql, cn);
            for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
            return cmd;
        }

        /// <summary>The packages saved for the document; when none were saved, they are worked out from its lines.</summary>
        public void inicializalistalineasembalajes(List<lineacodigocantidadformato> lineasDoc, int iTipoDoc, string sDocumento)
        {
            tipoDoc = iTipoDoc;
            documento = sDocumento;
            lineas.Clear();
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                new SqlDataAdapter(Comando(cn, "SELECT lineaembalaje_embalaje_codigo, lineaembalaje_nombre, lineaembalaje_seleccionado, lineaembalaje_bloqueado, lineaembalaje_cantidad FROM ERP_LINEAEMBALAJE WHERE lineaembalaje_tipodoc = @p0 AND lineaembalaje_doc_ser_ejer = @p1", iTipoDoc, sDocumento)).Fill(lineas);
            }
            if (lineas.Rows.Count == 0) calculabultos(lineasDoc, iTipoDoc, sDocumento);
        }

        /// <summary>
        /// Works the packages out again from the lines: per packaging kind, the quantity of its
        /// articles over the units one package holds (its subdivisions, 1 when not given), rounded up.
        /// </summary>
        public void calculabultos(List<lineacodigocantidadformato> lineasDoc, int iTipoDoc, string sDocumento)
        {
            tipoDoc = iTipoDoc;
            documento = sDocumento;
            lineas.Clear();
            Dictionary<int, decimal> unidades = new Dictionary<int, decimal>();
            Dictionary<int, object[]> embalajes = new Dictionary<int, object[]>();
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                foreach (lineacodigocantidadformato l in lineasDoc)
                {
                    using (SqlDataReader rd = Comando(cn, "SELECT e.embalaje_codigo, e.embalaje_nombre, e.embalaje_numero_subdivisiones FROM ERP_PRODUCTO_EMBALAJE pe JOIN ERP_EMBALAJE e ON e.embalaje_codigo = pe.productoembalaje_codigoembalaje WHERE pe.productoembalaje_codigoproducto = @p0", l.codigo ?? "").ExecuteReader())
                    {
                        if (!rd.Read()) continue;
                        int codigo = rd.GetInt32(0);
                        embalajes[codigo] = new object[] { rd.GetString(1), rd.IsDBNull(2) || rd.GetInt32(2) <= 0 ? 1 : rd.GetInt32(2) };
                        unidades[codigo] = (unidades.ContainsKey(codigo) ? unidades[codigo] : 0) + l.cantidad;
                    }
                }
            }
            foreach (KeyValuePair<int, decimal> u in unidades)
                lineas.Rows.Add(u.Key, embalajes[u.Key][0], true, false, Math.Ceiling(u.Value / (int)embalajes[u.Key][1]));
        }

        /// <summary>Saves the document's packages in place of those saved before.</summary>
        public void guardalineasembalajes()
        {
            rejilla.EndEdit();
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
            {
                cn.Open();
                Comando(cn, "DELETE FROM ERP_LINEAEMBALAJE WHERE lineaembalaje_tipodoc = @p0 AND lineaembalaje_doc_ser_ejer = @p1", tipoDoc, documento).ExecuteNonQuery();
                foreach (DataRow r in lineas.Rows)
                    Comando(cn, "INSERT INTO ERP_LINEAEMBALAJE (lineaembalaje_embalaje_codigo, lineaembalaje_nombre, lineaembalaje_seleccionado, lineaembalaje_bloqueado, lineaembalaje_cantidad, lineaembalaje_tipodoc, lineaembalaje_doc_ser_ejer) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                        r[0], r[1], r[2], r[3], r[4], tipoDoc, documento).ExecuteNonQuery();
            }
        }
    }
}
