namespace galriVik.Plantillas
{
    partial class frmEditorTextoNuevo
    {
        /// <summary>The edited text: the caller's on entry, the editor's once Aceptar closes the form with OK.</summary>
        public string contenido;
        /// <summary>The word the spell checker was last asked about.</summary>
        private string _ultimaPalabra;

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarListItem barListItemmarcas;
        private DevExpress.XtraBars.BarButtonItem btnbloqueshtml;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;

        /// <summary>
        /// The form's designer layout, which the repository lacks, in its plainest working form: the rich
        /// editor with its spell checker, and one bar with the items the pieces handle (Aceptar, insert
        /// field, the field list, the stored blocks and their editor), each wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barListItemmarcas = new DevExpress.XtraBars.BarListItem();
            this.btnbloqueshtml = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            this.barButtonItem5.Caption = "Aceptar";
            this.barButtonItem5.Id = 0;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem4.Caption = "Insertar campo";
            this.barButtonItem4.Id = 1;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barListItem1.Caption = "Campos";
            this.barListItem1.Id = 2;
            this.barListItem1.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barListItem1_ListItemClick);
            this.barListItemmarcas.Caption = "Bloques";
            this.barListItemmarcas.Id = 3;
            this.barListItemmarcas.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.barListItemmarcas_ListItemClick);
            this.btnbloqueshtml.Caption = "Editar bloques";
            this.btnbloqueshtml.Id = 4;
            this.btnbloqueshtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbloqueshtml_ItemClick);
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
                new DevExpress.XtraBars.LinkPersistInfo(this.barListItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barListItemmarcas),
                new DevExpress.XtraBars.LinkPersistInfo(this.btnbloqueshtml)});
            this.bar1.Text = "Tools";
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem5, this.barButtonItem4, this.barListItem1, this.barListItemmarcas, this.btnbloqueshtml });
            this.barManager1.MaxItemId = 5;
            this.richEditControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.SpellChecker = this.spellChecker1;
            this.richEditControl1.PopupMenuShowing += new DevExpress.XtraRichEdit.PopupMenuShowingEventHandler(this.richEditControl1_PopupMenuShowing);
            this.spellChecker1.BeforeCheckWord += new DevExpress.XtraSpellChecker.BeforeCheckWordEventHandler(this.spellChecker1_BeforeCheckWord);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.richEditControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmEditorTextoNuevo";
            this.Text = "Editor de texto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEditorTextoNuevo_FormClosing);
            this.Load += new System.EventHandler(this.frmEditorTextoNuevo_Load);
            this.Shown += new System.EventHandler(this.frmEditorTextoNuevo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
