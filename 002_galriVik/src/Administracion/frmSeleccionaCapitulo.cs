/*
 * Shows a tree of chapter lines from one document and lets the user pick one. The tipo passed to
 * the constructor chooses the source: ErpPresupuestoLineasCollection for 0,
 * ErpAlbaranClienteLineasCollection for 1. Only lines of document id_doc whose article code equals
 * EmpresaData.CODIGOCAPITULO are loaded, ordered by their line order. The load handler is also
 * rerun by refresh and filter, and each run replaces the binding source's data with a fresh query.
 * Accepting stores the focused line's id in seleccionado and closes the form, so callers read
 * seleccionado after the form has closed.
 */
using ControlFormulario;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;

namespace galriVik.Administracion
{
    public partial class FrmSeleccionaCapitulo : ControlFormulario.FormBase
    {

        /// <summary>
        /// Stays -1 unless accept succeeds on a non-empty list, so callers can treat -1 as "nothing
        /// chosen".
        /// </summary>
        public int seleccionado = -1;
        /// <summary>
        /// Only 0 and 1 load data; with any other value, including -1 from the parameterless
        /// constructor, the load handler leaves the binding source as it was.
        /// </summary>
        private int tipo=-1;
        private int id_padre =-1;
        private int id_doc=-1;
        /// <summary>
        /// Substring matched against the description; an empty or blank value means no filter. The
        /// filter button sets it and refresh clears it.
        /// </summary>
        private string filtro="";

        public FrmSeleccionaCapitulo()
        {
            InitializeComponent();
            

        }

        /// <summary>
        /// _tipo picks the document kind, _id_doc the document whose lines are listed, and
        /// _id_padre a line to preselect, or -1 for none.
        /// </summary>
        public FrmSeleccionaCapitulo(int _tipo, int _id_doc, int _id_padre)
        {
            
            InitializeComponent();

            this.tipo = _tipo;
            this.id_padre = _id_padre;
            this.id_doc = _id_doc;
        }


        /// <summary>
        /// Runs on Load and again from refresh and filter; each run builds a new query from the
        /// current filtro.
        /// </summary>
        private void FrmSeleccionaCapitulo_Load(object sender, EventArgs e)
        {
            
            switch(this.tipo) {


                case 0:

                    ErpPresupuestoLineasCollection _ErpPresupuestoLineasCollection = new ErpPresupuestoLineasCollection();
                    // The aliases must match the tree's KeyFieldName "Lineaid", its
                    // ParentFieldName "Idpadre" and the column field "Descripcion", or the
                    // hierarchy and text will not bind.
                    _ErpPresupuestoLineasCollection.Query.Select(_ErpPresupuestoLineasCollection.Query.PreslineaProdDescripcion.As("Descripcion"), _ErpPresupuestoLineasCollection.Query.PresLineaId.As("Lineaid"), _ErpPresupuestoLineasCollection.Query.PreslineaIdPadre.As("Idpadre"));
                    _ErpPresupuestoLineasCollection.Query.Where(_ErpPresupuestoLineasCollection.Query.PresLineaPresupuestoFk.Equal(this.id_doc) &
                     _ErpPresupuestoLineasCollection.Query.PresLineaCodArticulo.Equal(EmpresaData.CODIGOCAPITULO));


                    // For example, filtro "obra" adds a condition that the description is LIKE
                    // '%obra%'.
                    if (this.filtro.Trim() != "")
                        _ErpPresupuestoLineasCollection.Query.Where(_ErpPresupuestoLineasCollection.Query.PreslineaProdDescripcion.Like("%"+this.filtro+"%"));


                    // Ordering by line order keeps siblings in the tree in document order.
                    _ErpPresupuestoLineasCollection.Query.OrderBy(_ErpPresupuestoLineasCollection.Query.PresLineaOrden.Ascending);
                    _ErpPresupuestoLineasCollection.Query.Load();

                    this.bindingSource1.DataSource = _ErpPresupuestoLineasCollection;
                    // false means only the list items changed, not the schema, so bound controls
                    // just reload their rows.
                    this.bindingSource1.ResetBindings(false);
                    break;
                case 1:
                    ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLinCollection = new ErpAlbaranClienteLineasCollection();
                    _ErpAlbaranClienteLinCollection.Query.Select(_ErpAlbaranClienteLinCollection.Query.AlbCliLineaProdDescripcion.As("Descripcion"), _ErpAlbaranClienteLinCollection.Query.AlbCliLineaId.As("Lineaid"), _ErpAlbaranClienteLinCollection.Query.AlbcliLineaIdPadre.As("Idpadre"));
                    _ErpAlbaranClienteLinCollection.Query.Where(_ErpAlbaranClienteLinCollection.Query.AlbCliLineaAlbaranFk.Equal(this.id_doc) & _ErpAlbaranClienteLinCollection.Query.AlbCliLineaCodArticulo.Equal(EmpresaData.CODIGOCAPITULO));

                    if(this.filtro.Trim()!="")
                    _ErpAlbaranClienteLinCollection.Query.Where(_ErpAlbaranClienteLinCollection.Query.AlbCliLineaProdDescripcion.Like("%"+this.filtro+"%"));

                    _ErpAlbaranClienteLinCollection.Query.OrderBy(_ErpAlbaranClienteLinCollection.Query.AlbCliLineaOrden.Ascending);
                    _ErpAlbaranClienteLinCollection.Query.Load();

                    this.bindingSource1.DataSource = _ErpAlbaranClienteLinCollection;
                    this.bindingSource1.ResetBindings(false);
                    break;
            }

            // Preselects the given line by its Lineaid; any exception from the lookup is
            // swallowed, so a failed lookup still leaves the form usable.
            if (this.id_padre != -1)
            {

                try
                {

                    this.bindingSource1.Position = this.bindingSource1.Find("Lineaid", this.id_padre);
                }
                catch
                {

                }



            }


            // Expanded so nested chapters are visible after every reload.
            this.treeList1.ExpandAll();
        }


      

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

        }


     


        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            
        }


     
       


        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
        }
     

      
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        
        /// <summary>
        /// The guard skips empty lists. The id is parsed from the display text of the hidden
        /// Lineaid column of the tree's focused node, not from the binding source's current item.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
          
            if (this.bindingSource1.Count > 0 && this.bindingSource1.Current != null)
            {

                this.seleccionado = int.Parse(this.treeList1.FocusedNode.GetDisplayText(this.colidlinea));

                this.Close();
             
            }
          

        }


        /// <summary>
        /// Escape closes the form; the TiendaComun.KeyData keys map to accept (only without Ctrl),
        /// filter and refresh, sharing the toolbar handlers.
        /// </summary>
        private void FrmSeleccionaCapitulo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                this.bAceptar_Click(sender, e);
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                this.tsBttFiltrar_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                this.bRefrescar_Click(sender, e);
            }

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.bAceptar_Click(sender, e);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

  

        }

    
      

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.treeList1.CollapseAll();
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeList1.ExpandAll();
        }

        /// <summary>
        /// Enter inside the tree accepts the focused line, as the accept button does.
        /// </summary>
        private void treeList1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.bAceptar_Click(sender, new EventArgs());

            }
        }

        /// <summary>
        /// Clears the filter before reloading, so refresh always shows every chapter line of the
        /// document.
        /// </summary>
        private void bRefrescar_Click(object sender, EventArgs e)
        {

            this.filtro = "";
            this.FrmSeleccionaCapitulo_Load(sender, new EventArgs());
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
            string folder;
            
            // A blank answer trims to empty, which reloads without a filter.
            folder = galriVik.Genericas.InputBox.showInputBox("Filtro Capítulo", "Introduzca el Filtro", "",250,false,false,false,false);

            this.filtro = folder.Trim();

            this.FrmSeleccionaCapitulo_Load(sender, new EventArgs());

         
        }

        /// <summary>
        /// Expands again once the form is on screen, after Load has already bound the data.
        /// </summary>
        private void FrmSeleccionaCapitulo_Shown(object sender, EventArgs e)
        {
            this.treeList1.ExpandAll();
        }


    }
}
