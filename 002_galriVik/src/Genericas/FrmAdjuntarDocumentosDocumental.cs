/*
 * On Load, fills a checked list from the document-management rows matching the given Id_Doc and
 * Tipo_Doc. Each item is ticked and labelled with description plus extension, while a parallel
 * list keeps each row's file id at the same index. Aceptar maps the checked positions back through
 * that list into ids_devueltos and answers OK; Cancelar just closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Genericas
{
    /// <summary>
    /// Before a document is e-mailed, lists the files filed for it (ERP_GESTION_DOCUMENTAL of its Tipo_Doc and
    /// Id_Doc) with a tick each; Aceptar leaves the ids of the ticked ones in ids_devueltos, which the
    /// report then attaches. Closing without Aceptar attaches none.
    /// </summary>
    public class FrmAdjuntarDocumentosDocumental : ControlFormulario.FormBase
    {
        /// <summary>
        /// Aceptar clears this list before filling it, so a repeated Aceptar does not duplicate
        /// ids.
        /// </summary>
        public List<int> ids_devueltos = new List<int>();
        private readonly string _sTipo;
        private readonly int _iIdDoc;
        private readonly CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        /// <summary>
        /// Kept in step with lista.Items: the id at index i belongs to item i, which bAceptar_Click
        /// relies on.
        /// </summary>
        private readonly List<int> ids = new List<int>();

        public FrmAdjuntarDocumentosDocumental(string sComprobante, string sTipo, int iIdDoc)
        {
            _sTipo = sTipo;
            _iIdDoc = iIdDoc;
            Titulo = "Adjuntar documentos: " + sComprobante;
            Width = 500;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            // The RightToLeft flow places Cancelar, added first, at the right edge with Aceptar to
            // its left.
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(lista);
            gradientPanel1.Controls.Add(botones);
            Load += FrmAdjuntarDocumentosDocumental_Load;
        }

        private void FrmAdjuntarDocumentosDocumental_Load(object sender, EventArgs e)
        {
            ErpGestionDocumentalCollection gd = new ErpGestionDocumentalCollection();
            gd.Query.Where(gd.Query.IdDoc.Equal(_iIdDoc) & gd.Query.TipoDoc.Equal(_sTipo));
            // With no matching rows the list stays empty and Aceptar returns no ids.
            if (gd.Query.Load())
            {
                foreach (ErpGestionDocumental d in gd)
                {
                    // A null IdArchivo is stored as 0.
                    ids.Add(d.IdArchivo.GetValueOrDefault());
                    lista.Items.Add(d.DescripcionArchivo + d.Extension, true);
                }
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            ids_devueltos.Clear();
            // CheckedIndices are positions in lista, turned into file ids through ids.
            foreach (int i in lista.CheckedIndices)
                ids_devueltos.Add(ids[i]);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
