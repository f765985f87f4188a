using System;
using System.Windows.Forms;

namespace galriVik.Obras
{
    public class FrmClasificaCargos : ControlFormulario.FormBase
    {
        private BusinessObjects.ErpClasificacionCargos actual;
        

        private System.Windows.Forms.BindingNavigator eRP_FAMILIABindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbttTabla;
        private System.Windows.Forms.ToolStripButton BtnElimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsExpandirarbol;
        private System.Windows.Forms.ToolStripButton btncontraer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
      
        private bool nuevo = false;
        private bool busca = false;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Panel paneldatos;
        private System.Windows.Forms.TextBox edtidoculto;
        private System.Windows.Forms.TextBox edtidpadreoculto;
        private System.Windows.Forms.TextBox edtdescpadre;
        private DevExpress.XtraEditors.ButtonEdit edtpadre;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edtdesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edtcodigo;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescripcion;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpClasificacionCargosCollection erpClasificacionCargosCollection1;
        private System.Windows.Forms.ToolStripTextBox edtfiltro;
        private System.Windows.Forms.ToolStripButton btnbusca;
        private System.Windows.Forms.ToolStripButton btnsiguiente;
        private System.Windows.Forms.ToolStripButton btnanterior;
      
        public int devuelve = -1;

        public bool nuevo_desde_selecciona = false;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuevaClasificaciónToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        private Label label4;
        private DevExpress.XtraEditors.ButtonEdit edtinmovilizado;
        private TextBox edtdescripcion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colinmo;

        public FrmClasificaCargos(bool _busca = false)
        {
            InitializeComponent();
            this.busca = _busca;
        }


        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            nuevo = true;
            actual = erpClasificacionCargosCollection1.AddNew();
            actual.Id = 0;
            limpia();
            habilita(true);
            if (Existe_cfg("norsaza.cfg"))
            {

                try
                {
                    BusinessObjects.ErpClasificacionCargosCollection c = new BusinessObjects.ErpClasificacionCargosCollection();
                    if (c.CustomUltima())
                    {

                        int cod = Int32.Parse(c[0].Codigo);
                        cod++;
                        edtcodigo.Text = cod.ToString();
                    }
                    else
                        edtcodigo.Text = "1";

                }
                catch
                {

                }

              
            }

            edtcodigo.Focus();
        }
        void habilita(bool hab)
        {
            bindingNavigatorAddNewItem.Visible = !hab;
            tsExpandirarbol.Visible = !hab;
            btncontraer.Visible = !hab;
            BtnElimina.Visible = (!nuevo_desde_selecciona && !hab);
            tsbttTabla.Visible = (!nuevo_desde_selecciona && !hab);
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
            paneldatos.Enabled = hab;
            treeList1.Enabled = !hab || busca;
            edtcodigo.Enabled = hab;
            edtdesc.Enabled = hab;


            edtpadre.Enabled = hab;
            edtinmovilizado.Enabled = hab;
            edtdescripcion.Enabled = hab;
            edtdescpadre.Enabled = hab;
            btnbusca.Visible = busca & hab;
            btnsiguiente.Visible = busca & hab;
            btnanterior.Visible = busca & hab;
            edtfiltro.Visible = busca & hab;

           

        }
        void limpia()
        {
            edtcodigo.Text = "";
            edtpadre.Text = "";
            edtdescpadre.Text = "";
            edtinmovilizado.Text = "";
            edtdescripcion.Text = "";
            edtdesc.Text = "";
            edtidpadreoculto.Text = "";
            edtidoculto.Text = "";

        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (paneldatos.Visible)
            {
                if (nuevo)
                {



                    // Comprueba que el codigo no se repite
                    BusinessObjects.ErpClasificacionCargosCollection col = new BusinessObjects.ErpClasificacionCargosCollection();
                    col.QueryReset();
                    col.Query.Where(
                        col.Query.Codigo.Equal(edtcodigo.Text)
                        );

                    if (col.Query.Load())
                    {
                        MessageBox.Show("El código de clasifiación seleccionado ya existe");
                        return;
                    }

                }
                else
                {
                    BusinessObjects.ErpClasificacionCargosCollection col = new BusinessObjects.ErpClasificacionCargosCollection();
                    col.QueryReset();
                    col.Query.Where(col.Query.Codigo.Equal(edtcodigo.Text)
                        & col.Query.Id.NotEqual(actual.Id.GetValueOrDefault())
                        );

                    if (col.Query.Load())
                    {
                        MessageBox.Show("El código de clasifiación seleccionado ya existe");
                        return;
                    }

                }



                actual.Codigo = edtcodigo.Text;
                actual.Descripcion = edtdesc.Text;


                if (edtidpadreoculto.Text != "")
                {
                    actual.IdPadre = Convert.ToInt32(edtidpadreoculto.Text);
                }
                else
                {
                    actual.IdPadre = null;
                }

                if (edtinmovilizado.Text.Trim() != "")
                {
                    BusinessObjects.ErpInmovilizadoCollection col = new BusinessObjects.ErpInmovilizadoCollection();

                    col.Query.Where(col.Query.Codigo==edtinmovilizado.Text.Trim());

                            
						if (col.Query.Load())
					{
                        actual.InmovilizadoFk =   col[0].Id;
                    }
                    else
                    {
                        mbox.msgbox("Inmovilizado No Encontrado", false);
                        return;
                    }
                }
                else
                {
                    actual.InmovilizadoFk = null;

                }
                erpClasificacionCargosCollection1.Save();


                refresca();
               
                habilita(false);

                bindingSource1.ResetBindings(false);


                edtcodigo.Text = "";
                edtdesc.Text = "";
                edtpadre.Text = "";
                edtdescpadre.Text = "";
                edtinmovilizado.Text = "";
                edtdescripcion.Text = "";

                if (nuevo_desde_selecciona)
                {

                    this.devuelve = actual.Id.GetValueOrDefault();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            else
            {
                if (devuelve != -1)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                else
                    MessageBox.Show("Debe seleccionar un elemento");
            }

        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            if (busca || nuevo_desde_selecciona)
            {
                devuelve = -1;
                this.DialogResult = DialogResult.Cancel;
                this.Close();

            }
            else
            {
                habilita(false);
                erpClasificacionCargosCollection1.RejectChanges();
                edtcodigo.Text = "";
                edtpadre.Text = "";
                edtinmovilizado.Text = "";
                edtdescripcion.Text = "";
                edtdescpadre.Text = "";
                edtdesc.Text = "";
            } 
        }

        void refresca()
        {
            erpClasificacionCargosCollection1.QueryReset();


            if (erpClasificacionCargosCollection1.CustomClasificacion() )
            {
                if (bindingSource1.DataSource == null)
                {
                    bindingSource1.DataSource = erpClasificacionCargosCollection1;
                    this.edtidoculto.DataBindings.Add(new Binding("Text", bindingSource1, "Id", true));
                    edtidpadreoculto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "IdPadre", true));
                }
            }

            bindingSource1.ResetBindings(false);
        }
        private void FrmClasificaCargos_Load(object sender, EventArgs e)
        {
            erpClasificacionCargosCollection1.QueryReset();


            if (erpClasificacionCargosCollection1.CustomClasificacion() )
            {
                if (bindingSource1.DataSource == null)
                {
                    bindingSource1.DataSource = erpClasificacionCargosCollection1;
                    this.edtidoculto.DataBindings.Add(new Binding("Text", bindingSource1, "Id", true));

                    edtidpadreoculto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "IdPadre", true));
                }
            }

            bindingSource1.ResetBindings(false);
            treeList1.ExpandAll();
            if (busca)
            {
                habilita(true);
                paneldatos.Visible = false;
                nuevaClasificaciónToolStripMenuItem.Visible = true;
                Text = "Selecciona Clasificación";
                Titulo = "Selecciona Clasificación";
            
            }
            else
            {
                nuevaClasificaciónToolStripMenuItem.Visible = false;
                habilita(false);
            }




        }

        private void edtpadre_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmClasificaCargos f1 = new FrmClasificaCargos(_busca: true);

            f1.ShowDialog();
            f1.Dispose();

            if (f1.DialogResult == DialogResult.OK)
            {
                if (f1.devuelve != -1)
                {
                    this.edtidpadreoculto.Text = f1.devuelve.ToString();

                    BusinessObjects.ErpClasificacionCargos a = new BusinessObjects.ErpClasificacionCargos();
                    a.LoadByPrimaryKey(f1.devuelve);
                    edtdescpadre.Text = a.Descripcion;
                    edtpadre.Text = a.Codigo;

                }
            }


        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            BusinessObjects.ErpClasificacionCargos row = (BusinessObjects.ErpClasificacionCargos)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
            if ((object)row != null)
            {
                carga_Datos(row);
                devuelve = row.Id.Value;
            }

        }
       
        public static BusinessObjects.ErpClasificacionCargos devuelve_Nodo(int id)
        {
            BusinessObjects.ErpClasificacionCargos fam = new BusinessObjects.ErpClasificacionCargos();

            if (fam.LoadByPrimaryKey(id))
                return fam;
            else
                return null;

            
        }
        void carga_Datos(BusinessObjects.ErpClasificacionCargos dep)
        {
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
        }

        private void btncontraer_Click(object sender, EventArgs e)
        {
            treeList1.CollapseAll();
        }

        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            if (edtidoculto.Text != "")
            {
                nuevo = false;
                habilita(true);

                if (erpClasificacionCargosCollection1.Count > 0)
                {
                    actual = (BusinessObjects.ErpClasificacionCargos)bindingSource1.Current;

                    edtcodigo.Text = actual.Codigo;
                    edtdesc.Text = actual.Descripcion;

                    if (actual.IdPadre.HasValue)
                    {
                        BusinessObjects.ErpClasificacionCargos pa = new BusinessObjects.ErpClasificacionCargos();
                        pa.LoadByPrimaryKey(actual.IdPadre.Value);
                        edtpadre.Text = pa.Codigo;
                        edtdescpadre.Text = pa.Descripcion;
                    }
                    else
                    {
                        edtpadre.Text = "";
                        edtdescpadre.Text = "";

                    }

                    if (actual.InmovilizadoFk.HasValue)
                    {
                        BusinessObjects.ErpInmovilizado pa = new BusinessObjects.ErpInmovilizado();
                        pa.LoadByPrimaryKey(actual.InmovilizadoFk.Value);
                        edtinmovilizado.Text = pa.Codigo.GetValueOrDefault().ToString();
                        edtdescripcion.Text = pa.Descripcion;
                    }
                    else
                    {
                        edtinmovilizado.Text = "";
                        edtdescripcion.Text = "";

                    }

                  


                    edtdesc.Focus();
                }
                else
                {
                    MessageBox.Show("Error en el posicionamiento");
                    habilita(false);
                }

            }
            else
                MessageBox.Show("Debe seleccionar una clasifiación");

        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {
            if (edtidoculto.Text != "")
            {
                BusinessObjects.ErpClasificacionCargosCollection col = new BusinessObjects.ErpClasificacionCargosCollection();
                col.QueryReset();
                col.Query.Where(col.Query.IdPadre == int.Parse(edtidoculto.Text));
                if (col.Query.Load())
                {
                    MessageBox.Show("La Clasificación seleccionada es \"padre\" de otra/s clasificación/s, debe eliminarlas o asignarlas a otra clasifiación antes de eliminar este");
                }
                else
                {
                    if (MessageBox.Show("¿Está seguro de eliminar la clasificación?", "Eliminar Clasificación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        col.QueryReset();
                        col.Query.Where(col.Query.Id == int.Parse(edtidoculto.Text));
                        if (col.Query.Load())
                        {
                            col.MarkAllAsDeleted();
                            col.Save();
                            FrmClasificaCargos_Load(sender, e);
                            bindingSource1.ResetBindings(false);
                        }
                    }
                }

            }
            else
                MessageBox.Show("Debe seleccionar una clasificación");
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "")  //si buscamos en el texto buscador
            {
                if (edtfiltro.Text.Trim()!="")
                {
                    int pos = -1;
                    System.Text.RegularExpressions.Regex x;
                    try
                    {
                        string finicio = "";
                        if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                            if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                            {
                                finicio = "^";
                            }

                        string patron = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                        patron = finicio + patron;
                        x = new System.Text.RegularExpressions.Regex(patron);
                    }
                    catch
                    {
                        MessageBox.Show("Error de Expresion");
                        return;
                    }

                    for (int i = 0; i <= bindingSource1.Count - 1; i++)
                    {
                        BusinessObjects.ErpClasificacionCargos a = (BusinessObjects.ErpClasificacionCargos)bindingSource1[i];
                        if (x.IsMatch(a.Descripcion.ToUpper()))
                        {
                            pos = bindingSource1.Find("Id", a.Id.GetValueOrDefault());
                            bindingSource1.Position = pos;
                            break;
                        }
                    }
                }
                else bindingSource1.MovePrevious();
            }

            treeList1.Focus(); // focus siempre aqui
            
        }
        private void edtfiltro_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                toolStripButton1_Click(sender, new EventArgs());
            }
        }

        private void btnanterior_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "") //si buscamos en el texto buscador
            {
                int pos = -1;
                BusinessObjects.ErpClasificacionCargos a1 = (BusinessObjects.ErpClasificacionCargos)bindingSource1.Current;
                int cod = bindingSource1.Find("Id", a1.Id.GetValueOrDefault());
                System.Text.RegularExpressions.Regex x;
                try
                {
                    string finicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            finicio = "^";
                        }

                    string patron = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    patron = finicio + patron;
                    x = new System.Text.RegularExpressions.Regex(patron);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }

                for (int i = cod - 1; i >= 0; i--)
                {
                    BusinessObjects.ErpClasificacionCargos a = (BusinessObjects.ErpClasificacionCargos)bindingSource1[i];
                    if (x.IsMatch(a.Descripcion.ToUpper()))
                    {
                        pos = bindingSource1.Find("Id", a.Id.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else bindingSource1.MovePrevious();
            treeList1.Focus(); // focus siempre aqui
        }

        private void btnsiguiente_Click(object sender, EventArgs e)
        {
            if (edtfiltro.Text.Trim() != "") //si buscamos en el texto buscador
            {
                int pos = -1;
                BusinessObjects.ErpClasificacionCargos a1 = (BusinessObjects.ErpClasificacionCargos)bindingSource1.Current;
                int cod = bindingSource1.Find("Id", a1.Id.GetValueOrDefault());
                System.Text.RegularExpressions.Regex x;
                try
                {
                    string finicio = "";
                    if (edtfiltro.Text.Trim().ToUpper().Length > 0)
                        if (edtfiltro.Text.Trim().ToUpper()[0] != '*')
                        {
                            finicio = "^";
                        }

                    string patron = edtfiltro.Text.Trim().ToUpper().Replace("*", ".*");
                    patron = finicio + patron;
                    x = new System.Text.RegularExpressions.Regex(patron);
                }
                catch
                {
                    MessageBox.Show("Error de Expresion");
                    return;
                }

                for (int i = cod + 1; i <= bindingSource1.Count - 1; i++)
                {
                    BusinessObjects.ErpClasificacionCargos a = (BusinessObjects.ErpClasificacionCargos)bindingSource1[i];
                    if (x.IsMatch(a.Descripcion.ToUpper()))
                    {
                        pos = bindingSource1.Find("Id", a.Id.GetValueOrDefault());
                        bindingSource1.Position = pos;
                        break;
                    }
                }
            }
            else bindingSource1.MoveNext();
            treeList1.Focus(); // focus siempre aqui
        }

        private void nuevaClasificaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmClasificaCargos f = new FrmClasificaCargos();
            f.nuevo_desde_selecciona = true;
            f.ShowDialog();
            f.Dispose();
            if (f.devuelve != -1)
            {
                devuelve = f.devuelve;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
    

        private void FrmClasificaCargos_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Down) && !this.busca)  // si busca no debe de mandar control cusor abajo 
                // ya que esto lanza el foco a disparar en la ventana de atra en vez del elemento seleccionado
                {
                    e.Handled = true;
                    this.mcontrol(1);  // evento para lanzar en control a la siguiente caja
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)   // buscador siguiente
            {
                e.Handled = true;
                btnsiguiente_Click(sender, new EventArgs());
            }

            if (e.KeyCode == TiendaComun.KeyData.timporta)  // buscador anterior
            {
                e.Handled = true;
                btnanterior_Click(sender, new EventArgs());
            }

        }

        private void treeList1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (busca)
                {
                    e.Handled = true;
                    btnacepta_Click(sender, new EventArgs());
                }

        }

        private void FrmClasificaCargos_Shown(object sender, EventArgs e)
        {
            treeList1.ExpandAll();
            if (!nuevo_desde_selecciona)
            {
                edtfiltro.Focus();
            }
            else
            {
                bindingNavigatorAddNewItem_Click(sender, new EventArgs());
            }
        }

        private void btncopiar_Click(object sender, EventArgs e)
        {
           
        }

        private void edtinmovilizado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtinmovilizado.Text.Trim() != "")
            {
                BusinessObjects.ErpInmovilizadoCollection col = new BusinessObjects.ErpInmovilizadoCollection();

                col.Query.Where(col.Query.Codigo == edtinmovilizado.Text.Trim());


                if (col.Query.Load())
                {
                    edtdescripcion.Text = col[0].Descripcion;
                }
                else
                {
                    mbox.msgbox("Inmovilizado No Encontrado", false);
                    edtdescripcion.Text = "";
                }

            }
            else
            {
                edtdescripcion.Text = "";
            }
        }

        private void edtinmovilizado_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Inmovilizado.FrmListadoInmovilizado f = new Inmovilizado.FrmListadoInmovilizado();
            f.ShowDialog();
            f.Dispose();

            if (f.seleccionado != -1)
            {

                BusinessObjects.ErpInmovilizado a = new BusinessObjects.ErpInmovilizado();
                a.LoadByPrimaryKey(f.seleccionado);
                edtdescripcion.Text = a.Descripcion;
                edtinmovilizado.Text = a.Codigo.ToString();
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClasificaCargos));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.BtnElimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsExpandirarbol = new System.Windows.Forms.ToolStripButton();
            this.btncontraer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnbusca = new System.Windows.Forms.ToolStripButton();
            this.edtfiltro = new System.Windows.Forms.ToolStripTextBox();
            this.btnanterior = new System.Windows.Forms.ToolStripButton();
            this.btnsiguiente = new System.Windows.Forms.ToolStripButton();
            this.paneldatos = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.edtinmovilizado = new DevExpress.XtraEditors.ButtonEdit();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.edtdescpadre = new System.Windows.Forms.TextBox();
            this.edtpadre = new DevExpress.XtraEditors.ButtonEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.edtcodigo = new System.Windows.Forms.TextBox();
            this.edtidoculto = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpClasificacionCargosCollection1 = new BusinessObjects.ErpClasificacionCargosCollection();
            this.edtidpadreoculto = new System.Windows.Forms.TextBox();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescripcion = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colinmo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuevaClasificaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.paneldatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtinmovilizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.paneldatos);
            this.gradientPanel1.Controls.Add(this.edtidoculto);
            this.gradientPanel1.Controls.Add(this.edtidpadreoculto);
            this.gradientPanel1.Size = new System.Drawing.Size(866, 546);
            this.gradientPanel1.Controls.SetChildIndex(this.edtidpadreoculto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtidoculto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paneldatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(866, 33);
            this.lblTitulo.Text = "Clasificación de Apartados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(866, 546);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.tsbttTabla,
            this.BtnElimina,
            this.toolStripSeparator2,
            this.tsExpandirarbol,
            this.btncontraer,
            this.toolStripSeparator3,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btnbusca,
            this.edtfiltro,
            this.btnanterior,
           this.btnsiguiente});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 546);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(866, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 29;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(71, 26);
            this.bindingNavigatorAddNewItem.Text = " Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(63, 26);
            this.tsbttTabla.Text = "Editar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Image = global::galriVik.Resource32.user_trash_full;
            this.BtnElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnElimina.Name = "BtnElimina";
            this.BtnElimina.Size = new System.Drawing.Size(70, 26);
            this.BtnElimina.Text = "Eliminar";
            this.BtnElimina.Click += new System.EventHandler(this.BtnElimina_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // tsExpandirarbol
            // 
            this.tsExpandirarbol.Checked = true;
            this.tsExpandirarbol.CheckOnClick = true;
            this.tsExpandirarbol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsExpandirarbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsExpandirarbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsExpandirarbol.Name = "tsExpandirarbol";
            this.tsExpandirarbol.Size = new System.Drawing.Size(89, 26);
            this.tsExpandirarbol.Text = "Expandir Arbol";
            this.tsExpandirarbol.Click += new System.EventHandler(this.tsExpandirarbol_Click);
            // 
            // btncontraer
            // 
            this.btncontraer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btncontraer.Image = ((System.Drawing.Image)(resources.GetObject("btncontraer.Image")));
            this.btncontraer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontraer.Name = "btncontraer";
            this.btncontraer.Size = new System.Drawing.Size(89, 26);
            this.btncontraer.Text = "Contraer Arbol";
            this.btncontraer.Click += new System.EventHandler(this.btncontraer_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(69, 26);
            this.btncancela.Text = "Cancela";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnbusca
            // 
            this.btnbusca.Image = global::galriVik.Resource22.system_search;
            this.btnbusca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbusca.Name = "btnbusca";
            this.btnbusca.RightToLeftAutoMirrorImage = true;
            this.btnbusca.Size = new System.Drawing.Size(89, 26);
            this.btnbusca.Text = "F12 Buscar";
            this.btnbusca.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // edtfiltro
            // 
            this.edtfiltro.BackColor = System.Drawing.Color.PapayaWhip;
            this.edtfiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtfiltro.Name = "edtfiltro";
            this.edtfiltro.Size = new System.Drawing.Size(200, 23);
            this.edtfiltro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtfiltro_KeyUp);
            // 
            // btnanterior
            // 
            this.btnanterior.Image = global::galriVik.Resource16.go_previous;
            this.btnanterior.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnanterior.Name = "btnanterior";
            this.btnanterior.RightToLeftAutoMirrorImage = true;
            this.btnanterior.Size = new System.Drawing.Size(85, 20);
            this.btnanterior.Text = "F6 Anterior";
            this.btnanterior.Click += new System.EventHandler(this.btnanterior_Click);
            // 
            // btnsiguiente
            // 
            this.btnsiguiente.Image = global::galriVik.Resource16.go_next;
            this.btnsiguiente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsiguiente.Name = "btnsiguiente";
            this.btnsiguiente.RightToLeftAutoMirrorImage = true;
            this.btnsiguiente.Size = new System.Drawing.Size(97, 20);
            this.btnsiguiente.Text = "F10 Siguiente";
            this.btnsiguiente.Click += new System.EventHandler(this.btnsiguiente_Click);
            // 
            // paneldatos
            // 
            this.paneldatos.Controls.Add(this.label4);
            this.paneldatos.Controls.Add(this.edtinmovilizado);
            this.paneldatos.Controls.Add(this.edtdescripcion);
            this.paneldatos.Controls.Add(this.edtdescpadre);
            this.paneldatos.Controls.Add(this.edtpadre);
            this.paneldatos.Controls.Add(this.label3);
            this.paneldatos.Controls.Add(this.label2);
            this.paneldatos.Controls.Add(this.edtdesc);
            this.paneldatos.Controls.Add(this.label1);
            this.paneldatos.Controls.Add(this.edtcodigo);
            this.paneldatos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneldatos.Location = new System.Drawing.Point(0, 430);
            this.paneldatos.Name = "paneldatos";
            this.paneldatos.Size = new System.Drawing.Size(866, 116);
            this.paneldatos.TabIndex = 30;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 184;
            this.label4.Text = "Inmovilizado :";
            // 
            // edtinmovilizado
            // 
            this.edtinmovilizado.Location = new System.Drawing.Point(101, 74);
            this.edtinmovilizado.Name = "edtinmovilizado";
            this.edtinmovilizado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtinmovilizado.Size = new System.Drawing.Size(67, 20);
            this.edtinmovilizado.TabIndex = 182;
            this.edtinmovilizado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtinmovilizado_ButtonClick);
            this.edtinmovilizado.Validating += new System.ComponentModel.CancelEventHandler(this.edtinmovilizado_Validating);
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.Enabled = false;
            this.edtdescripcion.Location = new System.Drawing.Point(174, 74);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(520, 21);
            this.edtdescripcion.TabIndex = 183;
            this.edtdescripcion.TabStop = false;
            this.edtdescripcion.Tag = "I";
            // 
            // edtdescpadre
            // 
            this.edtdescpadre.Enabled = false;
            this.edtdescpadre.Location = new System.Drawing.Point(174, 47);
            this.edtdescpadre.MaxLength = 150;
            this.edtdescpadre.Name = "edtdescpadre";
            this.edtdescpadre.Size = new System.Drawing.Size(520, 21);
            this.edtdescpadre.TabIndex = 8;
            this.edtdescpadre.Tag = "I";
            // 
            // edtpadre
            // 
            this.edtpadre.Location = new System.Drawing.Point(99, 47);
            this.edtpadre.Name = "edtpadre";
            this.edtpadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtpadre.Size = new System.Drawing.Size(54, 20);
            this.edtpadre.TabIndex = 7;
            this.edtpadre.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtpadre_ButtonClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Código  Padre :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Descripción :";
            // 
            // edtdesc
            // 
            this.edtdesc.Location = new System.Drawing.Point(233, 20);
            this.edtdesc.MaxLength = 150;
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(461, 21);
            this.edtdesc.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código :";
            // 
            // edtcodigo
            // 
            this.edtcodigo.Location = new System.Drawing.Point(99, 20);
            this.edtcodigo.MaxLength = 5;
            this.edtcodigo.Name = "edtcodigo";
            this.edtcodigo.Size = new System.Drawing.Size(54, 21);
            this.edtcodigo.TabIndex = 0;
            // 
            // edtidoculto
            // 
            this.edtidoculto.Location = new System.Drawing.Point(65, 260);
            this.edtidoculto.MaxLength = 5;
            this.edtidoculto.Name = "edtidoculto";
            this.edtidoculto.Size = new System.Drawing.Size(45, 21);
            this.edtidoculto.TabIndex = 40;
            // 
            // erpClasificacionCargosCollection1
            // 
            this.erpClasificacionCargosCollection1.AllowDelete = true;
            this.erpClasificacionCargosCollection1.AllowEdit = true;
            this.erpClasificacionCargosCollection1.AllowNew = true;
            this.erpClasificacionCargosCollection1.EnableHierarchicalBinding = true;
            this.erpClasificacionCargosCollection1.Filter = "";
            this.erpClasificacionCargosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpClasificacionCargosCollection1.Sort = "";
            // 
            // edtidpadreoculto
            // 
            this.edtidpadreoculto.Location = new System.Drawing.Point(131, 260);
            this.edtidpadreoculto.MaxLength = 5;
            this.edtidpadreoculto.Name = "edtidpadreoculto";
            this.edtidpadreoculto.Size = new System.Drawing.Size(45, 21);
            this.edtidpadreoculto.TabIndex = 39;
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colId,
            this.colCodigo,
            this.colDescripcion,
            this.colinmo});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([PreslineaEsCapitulo]  == 1 ) ";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([PreslineaEsCapitulo]  == 1 )   And  ([Seleccionado]==0)";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.treeList1.KeyFieldName = "Id";
            this.treeList1.Location = new System.Drawing.Point(0, 33);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.ParentFieldName = "IdPadre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.Size = new System.Drawing.Size(866, 397);
            this.treeList1.TabIndex = 78;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyUp);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 283;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 139;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 501;
            // 
            // colinmo
            // 
            this.colinmo.Caption = "Inmovilizado";
            this.colinmo.FieldName = "Nominmo";
            this.colinmo.Name = "colinmo";
            this.colinmo.Visible = true;
            this.colinmo.VisibleIndex = 2;
            this.colinmo.Width = 208;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevaClasificaciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 26);
            // 
            // nuevaClasificaciónToolStripMenuItem
            // 
            this.nuevaClasificaciónToolStripMenuItem.Name = "nuevaClasificaciónToolStripMenuItem";
            this.nuevaClasificaciónToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.nuevaClasificaciónToolStripMenuItem.Text = "Nueva Clasificación";
            this.nuevaClasificaciónToolStripMenuItem.Click += new System.EventHandler(this.nuevaClasificaciónToolStripMenuItem_Click);
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // FrmClasificaCargos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 575);
            this.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.Name = "FrmClasificaCargos";
            this.Text = "Clasificación de Apartados";
            this.Titulo = "Clasificación de Apartados";
            this.Load += new System.EventHandler(this.FrmClasificaCargos_Load);
            this.Shown+= new EventHandler(this.FrmClasificaCargos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmClasificaCargos_KeyUp);
            this.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.paneldatos.ResumeLayout(false);
            this.paneldatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtinmovilizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtpadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
