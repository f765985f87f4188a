/*
 * MDI container form with a tabbed-MDI manager and a ribbon toolbar built in InitializeComponent,
 * whose ToolClick event is routed to ultraToolbarsManager1_ToolClick_1. That handler switches on
 * the clicked tool's Key and opens child forms with this form as MdiParent. Client searches share
 * one listing form held in frmListado: the first search shows it, and later searches reuse the
 * same instance and reload it with the new filter text.
 */
namespace galriVik
{
    public class MDISimple : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDISimple_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDISimple_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDISimple_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDISimple_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Created once with MDISimple and kept for the form's lifetime, so every "BuscarCliente"
        /// click writes its filter into this same instance rather than opening a new listing.
        /// </summary>
        galriVik.Clientes.frmListadoClientes frmListado = new galriVik.Clientes.frmListadoClientes();
        private System.ComponentModel.IContainer components = null;

        public MDISimple()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }        

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {

        }

        /// <summary>
        /// Matches on Key, not caption, so the strings here must equal the keys passed to the tool
        /// constructors in InitializeComponent; the search box is captioned "Buscar" but keyed
        /// "BuscarCliente".
        /// </summary>
        private void ultraToolbarsManager1_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Nuevo Cliente":
                    // A fresh client form is built on each click, so several can be open side by
                    // side as MDI children.
                    galriVik.Clientes.frmNuevoCliente2 fcliente = new galriVik.Clientes.frmNuevoCliente2();
                    fcliente.MdiParent = this;
                    fcliente.Show();
                    break;
                case "BuscarCliente":
                    this.frmListado.bEsFiltrado = true;
                    // The cast holds because the "BuscarCliente" key is created as a TextBoxTool;
                    // whatever is typed in the box becomes the client filter.
                    this.frmListado.sFiltradoClientes = (e.Tool as Infragistics.Win.UltraWinToolbars.TextBoxTool).Text;

                    // A non-null MdiParent shows the listing was already attached by an earlier
                    // search, so it is only reloaded with CargarClientes instead of being shown
                    // again.
                    if (this.frmListado.MdiParent != null)
                    {
                        this.frmListado.CargarClientes();
                    }
                    else
                    {
                        this.frmListado.MdiParent = this;
                        this.frmListado.Show();
                    }

                    break;
                case "Nuevo Proveedor":
                    break;
                case "BuscarProveedor":
                    break;
                case "Listado de Albaranes":
                    break;
                case "Nuevo Albaran":
                    break;
                case "Listado de Presupuestos":
                    break;
                case "Nuevo Presupuesto":
                    break;
                case "Listados personalizados":
                    break;
                case "Etiquetas":
                    break;

            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer's component container, which owns both Infragistics managers,
            // before the base form disposes its controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Cliente");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BuscarCliente");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Presupuesto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listado de Presupuestos");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Albaran");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listado de Albaranes");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup4");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup5");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon2");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Proveedor");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool4 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BuscarProveedor");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab4 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon3");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab5 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon4");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup10 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listados personalizados");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etiquetas");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab6 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon5");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Cliente");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BuscarCliente");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Proveedor");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool5 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("BuscarProveedor");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listado de Albaranes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Albaran");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listado de Presupuestos");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo Presupuesto");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Listados personalizados");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Etiquetas");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ButtonTool1");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Syvavo");
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this._MDISimple_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MDISimple_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MDISimple_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MDISimple_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // _MDISimple_Toolbars_Dock_Area_Left
            // 
            this._MDISimple_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDISimple_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDISimple_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MDISimple_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDISimple_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MDISimple_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._MDISimple_Toolbars_Dock_Area_Left.Name = "_MDISimple_Toolbars_Dock_Area_Left";
            this._MDISimple_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 423);
            this._MDISimple_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.Office2007UICompatibility = false;
            ribbonTab1.Caption = "ribbon1";
            ribbonGroup1.Caption = "Gestión";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool1)).InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool1)).InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool1)).InstanceProps.IsFirstInGroup = true;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            textBoxTool1});
            ribbonGroup3.Caption = "Presupuestos";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool9});
            ribbonGroup2.Caption = "Albaranes";
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11});
            ribbonGroup4.Caption = "Facturas";
            ribbonGroup5.Caption = "Pedidos";
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup3,
            ribbonGroup2,
            ribbonGroup4,
            ribbonGroup5});
            ribbonTab3.Caption = "ribbon2";
            ribbonGroup6.Caption = "ribbonGroup1";
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            textBoxTool4});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup6});
            ribbonTab4.Caption = "ribbon3";
            ribbonTab5.Caption = "ribbon4";
            ribbonGroup10.Caption = "ribbonGroup1";
            ribbonGroup10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool28,
            buttonTool29});
            ribbonTab5.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup10});
            ribbonTab6.Caption = "ribbon5";
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab3,
            ribbonTab4,
            ribbonTab5,
            ribbonTab6});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance9;
            buttonTool23.SharedProps.Caption = "Nuevo Cliente";
            textBoxTool3.SharedProps.AppearancesSmall.Appearance = appearance10;
            textBoxTool3.SharedProps.Caption = "Buscar";
            buttonTool2.SharedProps.AppearancesSmall.Appearance = appearance11;
            buttonTool2.SharedProps.Caption = "Nuevo Proveedor";
            textBoxTool5.SharedProps.AppearancesSmall.Appearance = appearance12;
            textBoxTool5.SharedProps.Caption = "Buscar";
            buttonTool3.SharedProps.Caption = "Listado de Albaranes";
            buttonTool4.SharedProps.Caption = "Nuevo Albaran";
            buttonTool6.SharedProps.Caption = "Listado de Presupuestos";
            buttonTool8.SharedProps.Caption = "Nuevo Presupuesto";
            buttonTool13.SharedProps.Caption = "Listados personalizados";
            buttonTool24.SharedProps.Caption = "Etiquetas";
            buttonTool25.SharedProps.Caption = "ButtonTool1";
            labelTool4.SharedProps.Caption = "Titulo";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            textBoxTool3,
            buttonTool2,
            textBoxTool5,
            buttonTool3,
            buttonTool4,
            buttonTool6,
            buttonTool8,
            buttonTool13,
            buttonTool24,
            buttonTool25,
            labelTool4});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick_1);
            // 
            // _MDISimple_Toolbars_Dock_Area_Right
            // 
            this._MDISimple_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDISimple_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDISimple_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MDISimple_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDISimple_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MDISimple_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 158);
            this._MDISimple_Toolbars_Dock_Area_Right.Name = "_MDISimple_Toolbars_Dock_Area_Right";
            this._MDISimple_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 423);
            this._MDISimple_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MDISimple_Toolbars_Dock_Area_Top
            // 
            this._MDISimple_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDISimple_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDISimple_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MDISimple_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDISimple_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MDISimple_Toolbars_Dock_Area_Top.Name = "_MDISimple_Toolbars_Dock_Area_Top";
            this._MDISimple_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 158);
            this._MDISimple_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _MDISimple_Toolbars_Dock_Area_Bottom
            // 
            this._MDISimple_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDISimple_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDISimple_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MDISimple_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDISimple_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._MDISimple_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 581);
            this._MDISimple_Toolbars_Dock_Area_Bottom.Name = "_MDISimple_Toolbars_Dock_Area_Bottom";
            this._MDISimple_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 8);
            this._MDISimple_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // MDISimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 589);
            this.Controls.Add(this._MDISimple_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MDISimple_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MDISimple_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._MDISimple_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "MDISimple";
            this.Text = "MDISimple";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
