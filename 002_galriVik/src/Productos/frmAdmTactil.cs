/*
 * Edits which products a touch panel shows, and in what order, through a list box of "(code)
 * description" entries. On load it reads the stored ErpProdTactil rows sorted by Orden, looks up
 * each product by code, and fills the list. It also hosts a PanelTactil in panel3. The toolbar and
 * arrow buttons add, remove and reorder entries. Saving deletes every stored row, then rewrites
 * one row per list entry, taking the code from the entry text and the list position as Orden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


using galriVik.Genericas;
using TiendaNegocio;
using BusinessObjects;

namespace galriVik.Productos
{

	/// <summary>
	/// Descripción breve de frmAdmTactil.
	/// </summary>
	public class frmAdmTactil : ControlFormulario.FormBase
  {
    /// <summary>
    /// Created in frmAdmTactil_Load rather than the constructor, so it is null until the form has
    /// loaded.
    /// </summary>
    private PanelTactil pt;
		private System.Windows.Forms.ListBox lbarticulos;
		private System.Windows.Forms.BindingNavigator bindingNavigator1;
		private System.Windows.Forms.ToolStripButton BtnAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton BtnDel;
		private System.Windows.Forms.ToolStripButton BtnSave;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.Button btnbaja;
    private System.Windows.Forms.Button btnsube;
    private System.Windows.Forms.Panel panel3;
    /// <summary>
    /// Variable del diseñador requerida.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public frmAdmTactil()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

    #region Metodos

    /// <summary>
    /// Añade un Articulo a la lista de articulos visibles en Panel Tactil
    /// </summary>
    private void BtnAdd_Click(object sender, System.EventArgs e)
    {
      string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos);
      if (cod != "")
      {
        ErpProducto oProd = ProductoCN.Devuelve_Articulo_por_Codigo(cod);
        // BtnSave_Click reads the code back from this "(code) description" text, so the code must
        // stay first and inside parentheses. Adding the same product twice is not prevented.
        lbarticulos.Items.Add("(" + oProd.ProductoCodigo + ") " + oProd.ProductoDescripcion);
      }
    }

    /// <summary>
    /// Recupera los datos de un producto de tactil y los introduce en la lista de artículos
    /// </summary>
    private void carga_lista()
    {
      ErpProdTactilCollection col = new ErpProdTactilCollection();
      // Sorting ascending by Orden restores the order that BtnSave_Click wrote as list positions.
      col.Query.OrderBy(col.Query.Orden.Ascending);
      // If Load returns false, the list is left as it was instead of being cleared.
      if (col.Query.Load())
      {
        lbarticulos.Items.Clear();
        foreach (BusinessObjects.ErpProdTactil item in col)
        { 
          ErpProducto oProd = ProductoCN.Devuelve_Articulo_por_Codigo(item.CodProducto);
          lbarticulos.Items.Add("(" + oProd.ProductoCodigo + ") " + oProd.ProductoDescripcion);
        }
      }
    }

    /// <summary>
    /// Elimina un producto de la lista
    /// </summary>
    private void BtnDel_Click(object sender, EventArgs e)
    {
      if (lbarticulos.SelectedItem == null || lbarticulos.SelectedIndex <0) return;

      if (MessageBox.Show("¿Está seguro de eliminar el producto de la lista de visibles en Táctil?", "Eliminar Item", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        object obj = lbarticulos.SelectedItem;
        lbarticulos.Items.Remove(obj);
      }
    }

    /// <summary>
    /// Sube o baja un item de la lista de productos
    /// </summary>
    /// <param name="direccion">-1=sube 1=baja</param>
    public void MueveItem(int direccion)
    {
      if (lbarticulos.SelectedItem == null || lbarticulos.SelectedIndex < 0) return;

      //Checamos que el mov sea en el rango de items
      int valor = lbarticulos.SelectedIndex + direccion;
      // Moving the first item up gives -1, and moving the last item down gives Count; both exit
      // without changing anything.
      if (valor < 0 || valor >= lbarticulos.Items.Count) return;

      //Movemos el item!
      object ob = lbarticulos.SelectedItem;
      // Removing and then reinserting at valor moves the item; with item 2 selected and direction
      // -1 it lands at 1. Reselecting it lets repeated clicks keep moving the same item.
      lbarticulos.Items.Remove(ob);
      lbarticulos.Items.Insert(valor, ob);
      lbarticulos.SetSelected(valor, true);

    }

    #endregion

    private void frmAdmTactil_Load(object sender, EventArgs e)
    {
      carga_lista();

      // PanelTactil calls Pulsa_Art when its buttons are pressed.
      pt = new PanelTactil(Pulsa_Art);
      pt.Dock = System.Windows.Forms.DockStyle.Fill;
      panel3.Controls.Add(pt);

    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
      //Borramos todo y añadimos desde 0
      ErpProdTactilCollection col = new ErpProdTactilCollection();
      col.LoadAll();
      // The first Save deletes all stored rows. The rows added in the loop are inserted by the
      // second Save, so the list alone decides the final content.
      col.MarkAllAsDeleted();
      col.Save();

      //Recorremos los productos y los rehacemos
      for (int i = 0; i < lbarticulos.Items.Count; i++)
      {
        //obtenemos el codigo entre parentesis
        ErpProdTactil it = col.AddNew();
        // With the entry "(A12) Pan", Substring(1) gives "A12) Pan", IndexOf(')') gives 3, and
        // Substring(0, 3) gives "A12".
        string cod = lbarticulos.Items[i].ToString().Substring(1);
        int fin = cod.IndexOf(')');
        cod = cod.Substring(0, fin);
        it.CodProducto = cod;
        // Orden is the 0-based list position.
        it.Orden = i;
      }

      col.Save();

    }

    private void btnsube_Click(object sender, EventArgs e)
    {
      MueveItem(-1);
    }

    private void btnbaja_Click(object sender, EventArgs e)
    {
      MueveItem(1);
    }

    private void Pulsa_Art(object sender, EventArgs e)
    {
      // The product code comes from the Tag of the pressed panel button.
      string cod = ((Button)sender).Tag.ToString();
      int cant = pt.cantidad;
      MessageBox.Show("Articulo Pulsado" + cod + "<-->Cantidad:" +  cant.ToString());
      // The quantity is reset after each press so the next press starts fresh.
      pt.Inicializa_Cantidad();
    }
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true are the designer components released.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmTactil));
      this.lbarticulos = new System.Windows.Forms.ListBox();
      this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
      this.BtnAdd = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.bSalir = new System.Windows.Forms.ToolStripButton();
      this.BtnDel = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.BtnSave = new System.Windows.Forms.ToolStripButton();
      this.btnsube = new System.Windows.Forms.Button();
      this.btnbaja = new System.Windows.Forms.Button();
      this.panel3 = new System.Windows.Forms.Panel();
      this.gradientPanel1.SuspendLayout();
      this.pannel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
      this.bindingNavigator1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gradientPanel1
      // 
      this.gradientPanel1.Controls.Add(this.panel3);
      this.gradientPanel1.Controls.Add(this.btnbaja);
      this.gradientPanel1.Controls.Add(this.btnsube);
      this.gradientPanel1.Controls.Add(this.bindingNavigator1);
      this.gradientPanel1.Controls.Add(this.lbarticulos);
      this.gradientPanel1.Size = new System.Drawing.Size(929, 590);
      this.gradientPanel1.Controls.SetChildIndex(this.lbarticulos, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.btnsube, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.btnbaja, 0);
      this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
      // 
      // lblTitulo
      // 
      this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
      this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
      this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
      this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
      this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblTitulo.Size = new System.Drawing.Size(929, 33);
      this.lblTitulo.Text = "Administración de Artículos para Panel Táctil";
      // 
      // pannel3
      // 
      this.pannel3.Size = new System.Drawing.Size(929, 590);
      // 
      // lbarticulos
      // 
      this.lbarticulos.FormattingEnabled = true;
      this.lbarticulos.Location = new System.Drawing.Point(24, 49);
      this.lbarticulos.Name = "lbarticulos";
      this.lbarticulos.Size = new System.Drawing.Size(272, 329);
      this.lbarticulos.TabIndex = 29;
      // 
      // bindingNavigator1
      // 
      this.bindingNavigator1.AddNewItem = null;
      this.bindingNavigator1.BackColor = System.Drawing.Color.White;
      this.bindingNavigator1.CountItem = null;
      this.bindingNavigator1.DeleteItem = null;
      this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnAdd,
            this.toolStripSeparator3,
            this.bSalir,
            this.BtnDel,
            this.toolStripSeparator1,
            this.BtnSave});
      this.bindingNavigator1.Location = new System.Drawing.Point(0, 561);
      this.bindingNavigator1.MoveFirstItem = null;
      this.bindingNavigator1.MoveLastItem = null;
      this.bindingNavigator1.MoveNextItem = null;
      this.bindingNavigator1.MovePreviousItem = null;
      this.bindingNavigator1.Name = "bindingNavigator1";
      this.bindingNavigator1.PositionItem = null;
      this.bindingNavigator1.Size = new System.Drawing.Size(929, 29);
      this.bindingNavigator1.TabIndex = 49;
      this.bindingNavigator1.Text = "bindingNavigator1";
      // 
      // BtnAdd
      // 
      this.BtnAdd.Image = global::galriVik.Resource22.list_add;
      this.BtnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.BtnAdd.Name = "BtnAdd";
      this.BtnAdd.Size = new System.Drawing.Size(68, 26);
      this.BtnAdd.Text = "Añadir";
      this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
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
      this.bSalir.Name = "bSalir";
      this.bSalir.Size = new System.Drawing.Size(78, 26);
      this.bSalir.Text = "ESC Salir";
      this.bSalir.ToolTipText = "F3";
      // 
      // BtnDel
      // 
      this.BtnDel.Image = global::galriVik.Resource22.list_remove;
      this.BtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.BtnDel.Name = "BtnDel";
      this.BtnDel.Size = new System.Drawing.Size(70, 26);
      this.BtnDel.Text = "Eliminar";
      this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
      // 
      // BtnSave
      // 
      this.BtnSave.Image = global::galriVik.Resource22.media_floppy;
      this.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.BtnSave.Name = "BtnSave";
      this.BtnSave.Size = new System.Drawing.Size(119, 26);
      this.BtnSave.Text = "Guardar Cambios";
      this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
      // 
      // btnsube
      // 
      this.btnsube.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnsube.Image = global::galriVik.Resource22.go_up;
      this.btnsube.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnsube.Location = new System.Drawing.Point(312, 127);
      this.btnsube.Name = "btnsube";
      this.btnsube.Size = new System.Drawing.Size(52, 69);
      this.btnsube.TabIndex = 50;
      this.btnsube.Tag = "-1";
      this.btnsube.Text = "Subir";
      this.btnsube.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnsube.UseVisualStyleBackColor = true;
      this.btnsube.Click += new System.EventHandler(this.btnsube_Click);
      // 
      // btnbaja
      // 
      this.btnbaja.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnbaja.Image = global::galriVik.Resource22.go_down;
      this.btnbaja.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnbaja.Location = new System.Drawing.Point(312, 234);
      this.btnbaja.Name = "btnbaja";
      this.btnbaja.Size = new System.Drawing.Size(52, 69);
      this.btnbaja.TabIndex = 51;
      this.btnbaja.Tag = "1";
      this.btnbaja.Text = "Bajar";
      this.btnbaja.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btnbaja.UseVisualStyleBackColor = true;
      this.btnbaja.Click += new System.EventHandler(this.btnbaja_Click);
      // 
      // panel3
      // 
      this.panel3.Location = new System.Drawing.Point(387, 39);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(530, 510);
      this.panel3.TabIndex = 52;
      // 
      // frmAdmTactil
      // 
      this._cambiatitulo = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(929, 590);
      this.Name = "frmAdmTactil";
      this.Titulo = "Administración de Artículos para Panel Táctil";
      this.Load += new System.EventHandler(this.frmAdmTactil_Load);
      this.gradientPanel1.ResumeLayout(false);
      this.gradientPanel1.PerformLayout();
      this.pannel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
      this.bindingNavigator1.ResumeLayout(false);
      this.bindingNavigator1.PerformLayout();
      this.ResumeLayout(false);

		}
		#endregion

	}
}
