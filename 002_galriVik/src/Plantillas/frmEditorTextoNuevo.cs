/*
 * A DevExpress rich-text editor dialog for editing template content, in either HTML or RTF
 * depending on a constructor flag. The constructor stores the text, and the Shown handler loads it
 * into richEditControl1. The text is copied back into contenido either by the accept button or by
 * FormClosing, once cierra_ok is true. Menu lists insert tags by putting them on the clipboard and
 * pasting. The spell-checker's "Agregar al Diccionario" context item is rewired to save the word
 * under the caret and reload the dictionary.
 */
using DevExpress.XtraBars;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Utils.Menu;
using System;
using System.Windows.Forms;
using galriVik.Productos;
using System.Data;
using BusinessObjects;
namespace galriVik.Plantillas
{
    public partial class frmEditorTextoNuevo : Form
    {
        /// <summary>
        /// Only barButtonItem5 sets this to true; FormClosing reads it to choose between asking
        /// before discarding and copying the edited text into contenido.
        /// </summary>
        public bool cierra_ok = false;
        /// <summary>
        /// Stays -1 unless the constructor gets another value; it is passed on to frmBloquesHtml.
        /// </summary>
        private int id_plantilla=-1;
        /// <summary>
        /// When true, content moves in and out of the control as RtfText; when false, as HtmlText.
        /// </summary>
        private bool enriquecido = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because spellChecker1 and richEditControl1 are
        /// created there. The content itself is not loaded into the control until the Shown event.
        /// </summary>
        public frmEditorTextoNuevo(string _contenido,int _id_plantilla,bool textoenriquecido=false)
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            contenido = _contenido;
            id_plantilla = _id_plantilla;
            enriquecido = textoenriquecido;
            PrepareDefaultMergeTable();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Inserts a new field at the caret in richEditControl1.
            DevExpress.XtraRichEdit.Commands.CreateFieldCommand command = new DevExpress.XtraRichEdit.Commands.CreateFieldCommand(this.richEditControl1);
            command.Execute();
        }

        private void richEditControl1_CalculateDocumentVariable(object sender, CalculateDocumentVariableEventArgs e)
        {

        }

        /// <summary>
        /// Builds a one-row table with three fixed columns and sets it as the control's mail-merge
        /// data source.
        /// </summary>
        void PrepareDefaultMergeTable()
        {
            string[] fields = new string[] { "CategoryID", "CategoryName", "Description" };
            DataTable dataTable = new DataTable("MergeTable");
            foreach (string field in fields)
                dataTable.Columns.Add(field);
            CreateDefaultData(dataTable);
            this.richEditControl1.Options.MailMerge.DataSource = dataTable;
        }

        void CreateDefaultData(DataTable dataTable)
        {
            DataRow row = dataTable.NewRow();
            foreach (DataColumn column in dataTable.Columns)
                row[column] = column.ColumnName + "'s value";
            dataTable.Rows.Add(row);
        }

        private void richEditControl1_Click(object sender, EventArgs e)
        {

        }

        private void editPageHeaderItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void frmEditorTextoNuevo_FormClosing(object sender, FormClosingEventArgs e)
        {
            

            // Without the accept button, a Yes/No prompt appears and answering No cancels the
            // close. On Yes, contenido keeps the value the constructor received, because only the
            // accept path writes to it.
            if (!cierra_ok)
            {
                e.Cancel=MessageBox.Show("¿Cerrar sin guardar cambios?","Guardar Cambios",MessageBoxButtons.YesNo)==DialogResult.No;
            }
            else
            {
                // Reads the text again at close time, in the same format that Shown used to load
                // it.
                if(!enriquecido)contenido = richEditControl1.HtmlText;
                else contenido = richEditControl1.RtfText;
                 
            }
                
        }

        private void fileSaveItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void frmEditorTextoNuevo_Shown(object sender, EventArgs e)
        {
            // Loading happens here rather than in the constructor; the format has to match
            // enriquecido, or the text is read as the wrong markup.
            if (!enriquecido)richEditControl1.HtmlText = contenido; else richEditControl1.RtfText = contenido;
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes a form shown as a dialog. FormClosing then sees
            // cierra_ok as true and skips the prompt.
            cierra_ok = true;
            if (!enriquecido) contenido = richEditControl1.HtmlText; else contenido = richEditControl1.RtfText;
            this.DialogResult = DialogResult.OK;
        }

        private void barListItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barListItem1_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Wraps the chosen entry as a tag and replaces spaces with underscores, so "Fecha
            // Inicio" becomes "@_Fecha_Inicio_@". Whatever was on the clipboard is overwritten.
            Clipboard.SetText("@_"+((BarListItem)e.Item).Strings[e.Index].Replace(' ', '_')+"_@");
            richEditControl1.Paste();
        }

        private void Add_tag_html(object sender, ItemClickEventArgs e)
        {
            // The text to insert is the item's Hint, pasted at the caret through the clipboard.
            Clipboard.SetText(e.Item.Hint);
            richEditControl1.Paste();
        }

         

        /// <summary>
        /// Lists the BloqueNMarca of every ErpProductoBloquehtml row whose BloqueIdPlantilla is not
        /// -1. The list is cleared first so repeated calls don't add duplicates, and it stays empty
        /// when Load returns false.
        /// </summary>
        private void rellena_marcas_en_menu()
        {
            ErpProductoBloquehtmlCollection cc = new ErpProductoBloquehtmlCollection();
            cc.Query.Where(cc.Query.BloqueIdPlantilla.NotEqual(-1));
           
            barListItemmarcas.Strings.Clear();
            if (cc.Query.Load())
            {
                foreach (ErpProductoBloquehtml c in cc)
                {
                    barListItemmarcas.Strings.Add(c.BloqueNMarca);
                }
            }
        }
        private void frmEditorTextoNuevo_Load(object sender, EventArgs e)
        {
            // For rich text, the designer entries of barListItem1 are replaced with this fixed set
            // of field names.
            if(enriquecido)
            {
                barListItem1.Strings.Clear();
                barListItem1.Strings.AddRange(new string[]{
                "Alumno",
                "Dni",
                "Diploma",
                "Horas",
                "Numero",
                "FechaInicio",
                "FechaFin",
                "FechaCertificado",
                "Contenido"
                });
            }
            rellena_marcas_en_menu();
        }

        private void btnbloqueshtml_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Once the modal block editor closes, the tag menu is reloaded so it reflects any
            // blocks added or changed there.
            frmBloquesHtml af = new frmBloquesHtml("",id_plantilla);
            af.ShowDialog();
            af.Dispose();
            af = null;
            rellena_marcas_en_menu();
        }

        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void Admhtml_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void barListItemmarcas_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            Clipboard.SetText("@_" + ((BarListItem)e.Item).Strings[e.Index].Replace(' ', '_') + "_@");
            richEditControl1.Paste();
        }

        private void spellChecker1_BeforeCheckWord(object sender, BeforeCheckWordEventArgs e)
        {
            // Records the word the checker is about to test in _ultimaPalabra.
            _ultimaPalabra = e.Word;
        }
    


        private void richEditControl1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Assumes e.Menu is a DXSubMenuItem and finds the item by its caption text.
            foreach (DXMenuItem t in ((DXSubMenuItem)e.Menu).Items)
            {
                if (((DXMenuItem)t).Caption == "Agregar al Diccionario")
                {
                    ((DXMenuItem)t).Click -= new System.EventHandler(add_ItemClick);
                    ((DXMenuItem)t).Click += new System.EventHandler(add_ItemClick);
                }
            }
        }






        /// <summary>
        /// Returns the run of non-separator characters around the caret, widening left and right
        /// one character at a time; it returns "" when that run is empty. For "ab cd" with the
        /// caret at offset 4, if EsSeparador is true for the space, start moves back to 3, end
        /// moves to 5, and the result is "cd".
        /// </summary>
        private string ObtenerPalabraSeleccionada()
        {
            DevExpress.XtraRichEdit.API.Native.Document doc = richEditControl1.Document;
            DocumentPosition caret = doc.CaretPosition;
            int docEnd = doc.Range.End.ToInt();

            // Retroceder hasta límite
            DocumentPosition start = caret;
            // Walks back one character at a time until EsSeparador marks a boundary, the document start is
            // reached, or the text can't be read.
            while (start.ToInt() > 0)
            {
                int prevOffset = start.ToInt() - 1;
                if (prevOffset < 0 || prevOffset >= docEnd) break;

                DocumentPosition prevPos = doc.CreatePosition(prevOffset);
                DocumentRange prevRange = doc.CreateRange(prevPos, 1);

                string prevText;
                try { prevText = doc.GetText(prevRange); }
                catch { break; }

                if (string.IsNullOrEmpty(prevText)) break;
                if (EsSeparador(prevText[0])) break;

                start = doc.CreatePosition(prevOffset);
            }

            // Avanzar hasta límite
            DocumentPosition end = caret;
            // Each pass reads the character at end, stops at a separator, and otherwise moves end
            // one past it, so end finishes just after the word.
            while (end.ToInt() < docEnd)
            {
                int nextOffset = end.ToInt();
                if (nextOffset < 0 || nextOffset >= docEnd) break;

                DocumentPosition nextPos = doc.CreatePosition(nextOffset);
                DocumentRange nextRange = doc.CreateRange(nextPos, 1);

                string nextText;
                try { nextText = doc.GetText(nextRange); }
                catch { break; }

                if (string.IsNullOrEmpty(nextText)) break;
                if (EsSeparador(nextText[0])) break;

                end = doc.CreatePosition(nextOffset + 1);
            }

            // Longitud segura
            int length = end.ToInt() - start.ToInt();
            // Creates a range only when it is non-empty and lies inside the document, so an empty
            // word or an odd position yields "".
            if (length > 0 && start.ToInt() >= 0 && (start.ToInt() + length) <= docEnd)
            {
                DocumentRange range = doc.CreateRange(start, length);
                return doc.GetText(range).Trim();
            }

            return "";
        }




        private void add_ItemClick(object sender, EventArgs e)
        {
            // The word is computed once for the prompt and again for saving; both reads use the
            // caret position at that moment.
            if (mbox.msgbox("¿Deseas Guardar la Palabra: "+ObtenerPalabraSeleccionada().Trim()+", en su diccionario? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,true) == DialogResult.Yes)
            {
                ErpIgnoraDiccionario c = new ErpIgnoraDiccionario();
                c.Palabra = ObtenerPalabraSeleccionada().Trim();
                // The saved entry is tied to the current user through mainSGI.UsuarioActual.
                c.Usuario = mainSGI.UsuarioActual;
                c.Save();
                // Reloads spellChecker1's dictionary so the newly saved word takes effect in this
                // editor.
                FuncionesComponentes.InicializaDiccionario(spellChecker1);
                
                
               
            }
            else
            {
                FuncionesComponentes.InicializaDiccionario(spellChecker1);

                // On No, the dictionary is reloaded and spellChecker1 is detached from the control
                // and then attached again.
                richEditControl1.SpellChecker = null;

                richEditControl1.SpellChecker = spellChecker1;
            }
        }
    }
}
