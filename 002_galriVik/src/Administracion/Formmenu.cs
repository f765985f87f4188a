/*
 * Builds a main menu form on top of FormBase: a DevExpress ribbon with a sales page and a
 * purchases page, whose groups hold drop-down sub-items that list buttons for clients, documents,
 * point of sale, collections, payments and statistics. All layout happens once, in
 * InitializeComponent, which the constructor calls. No bar item gets an ItemClick handler in this
 * class; only the ribbon's own Click event is wired. The designer container owns the three popup
 * menus, so Dispose releases them with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;

namespace galriVik.Administracion
{
	public class Formmenu : FormBase
	{
		/// <summary>
		/// Hosts both pages. It sits at (0, 33), directly below the 33-pixel-high inherited title
		/// label, and is added to gradientPanel1 at child index 0. MaxItemId is 63, one above the
		/// highest item Id (62), so an item added later gets an unused Id.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		/// <summary>
		/// Sales page with five groups, in this order: clients, documents, TPV, payments and
		/// statistics.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPage Ventas;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		/// <summary>
		/// Links the menucliente drop-down plus barButtonItem37 and barButtonItem38 directly, so
		/// "Clientes" and "Saldo" show both inside and outside the drop-down.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup RPClientes;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup RPDocumentos;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBTPV;
		/// <summary>
		/// Holds barSubItem1, whose caption is "Cobros", although the group text is "Pagos".
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBPAgos;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup RBEstadisticas;
		/// <summary>
		/// Purchases page, captioned "Compras", with groups ribbonPageGroup1 to ribbonPageGroup4.
		/// </summary>
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		/// <summary>
		/// Drop-down listing Clientes, CRM, Rutas, Saldo and Terceros in that order. The order
		/// comes from LinksPersistInfo, not from the field numbers.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem menucliente;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem Clientes;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.PopupMenu popupMenu2;
		private DevExpress.XtraBars.PopupMenu popupMenu3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarSubItem Itemdocumentos;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		private DevExpress.XtraBars.BarSubItem ItemTpv;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem22;
		private DevExpress.XtraBars.BarButtonItem barButtonItem23;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem24;
		private DevExpress.XtraBars.BarButtonItem barButtonItem25;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem26;
		private DevExpress.XtraBars.BarButtonItem barButtonItem27;
		/// <summary>
		/// Lists barButtonItem31, 29 and 30, so the purchase documents show as Pedidos, Albaranes
		/// and Facturas.
		/// </summary>
		private DevExpress.XtraBars.BarSubItem barSubItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem31;
		private DevExpress.XtraBars.BarButtonItem barButtonItem29;
		private DevExpress.XtraBars.BarButtonItem barButtonItem30;
		private DevExpress.XtraBars.BarButtonItem barButtonItem28;
		private DevExpress.XtraBars.BarSubItem barSubItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem32;
		private DevExpress.XtraBars.BarButtonItem barButtonItem33;
		private DevExpress.XtraBars.BarSubItem barSubItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem34;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem35;
		private DevExpress.XtraBars.BarButtonItem barButtonItem36;
		private DevExpress.XtraBars.BarButtonItem barButtonItem37;
		private DevExpress.XtraBars.BarButtonItem barButtonItem38;
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The base constructor runs first, so the inherited gradientPanel1, pannel3 and lblTitulo
		/// already exist when InitializeComponent configures them.
		/// </summary>
		public Formmenu()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}
		/// <summary>
		/// Wired to the ribbon's Click event; it does nothing.
		/// </summary>
		private void ribbonControl1_Click(object sender, System.EventArgs e)
		{

		}
		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// True only when called through Dispose(); the finalizer path skips the managed
			// components.
			if (disposing)
			{
				// Stays null only if InitializeComponent never ran.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the base form still releases its own resources.
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formmenu));
			ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			menucliente = new DevExpress.XtraBars.BarSubItem();
			Clientes = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			Itemdocumentos = new DevExpress.XtraBars.BarSubItem();
			barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
			ItemTpv = new DevExpress.XtraBars.BarSubItem();
			barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem2 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem3 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem4 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem5 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
			barSubItem6 = new DevExpress.XtraBars.BarSubItem();
			barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
			Ventas = new DevExpress.XtraBars.Ribbon.RibbonPage();
			RPClientes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			RPDocumentos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			RBTPV = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			RBPAgos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			RBEstadisticas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
			popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
			popupMenu3 = new DevExpress.XtraBars.PopupMenu(components);

			gradientPanel1.SuspendLayout();
			pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupMenu3).BeginInit();
			SuspendLayout();
			// 
			// gradientPanel1
			// 
			gradientPanel1.Controls.Add(ribbonControl1);
			gradientPanel1.Size = new System.Drawing.Size(800, 450);
			gradientPanel1.Controls.SetChildIndex(ribbonControl1, 0);
			// 
			// lblTitulo
			// 
			lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			lblTitulo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lblTitulo.Appearance.Image");
			lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblTitulo.Size = new System.Drawing.Size(800, 33);
			// 
			// pannel3
			// 
			pannel3.Size = new System.Drawing.Size(800, 450);
			// 
			// ribbonControl1
			// 
			ribbonControl1.ExpandCollapseItem.Id = 0;
			ribbonControl1.ExpandCollapseItem.Name = "";
			ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbonControl1.ExpandCollapseItem,
            barButtonItem1,
            barButtonItem2,
            barButtonItem3,
            barButtonItem4,
            barButtonItem5,
            menucliente,
            barButtonItem6,
            barButtonItem7,
            Clientes,
            barButtonItem9,
            barButtonItem8,
            barButtonItem10,
            barButtonItem11,
            barButtonItem12,
            Itemdocumentos,
            barButtonItem13,
            barButtonItem14,
            barButtonItem15,
            barButtonItem16,
            barButtonItem17,
            ItemTpv,
            barButtonItem18,
            barButtonItem19,
            barButtonItem20,
            barSubItem1,
            barButtonItem21,
            barButtonItem22,
            barButtonItem23,
            barSubItem2,
            barButtonItem24,
            barButtonItem25,
            barSubItem3,
            barButtonItem26,
            barButtonItem27,
            barSubItem4,
            barButtonItem28,
            barButtonItem29,
            barButtonItem30,
            barButtonItem31,
            barSubItem5,
            barButtonItem32,
            barButtonItem33,
            barSubItem6,
            barButtonItem34,
            barButtonItem35,
            barButtonItem36,
            barButtonItem37,
            barButtonItem38});
			ribbonControl1.Location = new System.Drawing.Point(0, 33);
			ribbonControl1.MaxItemId = 63;
			ribbonControl1.Name = "ribbonControl1";
			ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { Ventas, ribbonPage2 });
			ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1 });
			ribbonControl1.Size = new System.Drawing.Size(800, 120);
			ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			ribbonControl1.Click += new System.EventHandler(ribbonControl1_Click);
			// 
			// barButtonItem1
			// 
			barButtonItem1.Caption = "barButtonItem1";
			barButtonItem1.Id = 5;
			barButtonItem1.Name = "barButtonItem1";
			// 
			// barButtonItem2
			// 
			barButtonItem2.Caption = "barButtonItem2";
			barButtonItem2.Id = 6;
			barButtonItem2.Name = "barButtonItem2";
			// 
			// barButtonItem3
			// 
			barButtonItem3.Caption = "barButtonItem3";
			barButtonItem3.Id = 7;
			barButtonItem3.Name = "barButtonItem3";
			// 
			// barButtonItem4
			// 
			barButtonItem4.Caption = "barButtonItem4";
			barButtonItem4.Id = 13;
			barButtonItem4.Name = "barButtonItem4";
			// 
			// barButtonItem5
			// 
			barButtonItem5.Caption = "barButtonItem5";
			barButtonItem5.Id = 14;
			barButtonItem5.Name = "barButtonItem5";
			// 
			// menucliente
			// 
			menucliente.Caption = "Menú Clientes";
			menucliente.Glyph = (System.Drawing.Image)resources.GetObject("menucliente.Glyph");
			menucliente.Id = 15;
			menucliente.LargeGlyph = (System.Drawing.Image)resources.GetObject("menucliente.LargeGlyph");
			menucliente.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(Clientes),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem12)});
			menucliente.Name = "menucliente";
			menucliente.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// Clientes
			// 
			Clientes.Caption = "Clientes";
			Clientes.Glyph = (System.Drawing.Image)resources.GetObject("Clientes.Glyph");
			Clientes.Id = 18;
			Clientes.LargeGlyph = (System.Drawing.Image)resources.GetObject("Clientes.LargeGlyph");
			Clientes.Name = "Clientes";
			// 
			// barButtonItem11
			// 
			barButtonItem11.Caption = "CRM";
			barButtonItem11.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem11.Glyph");
			barButtonItem11.Id = 22;
			barButtonItem11.Name = "barButtonItem11";
			// 
			// barButtonItem8
			// 
			barButtonItem8.Caption = "Rutas";
			barButtonItem8.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem8.Glyph");
			barButtonItem8.Id = 20;
			barButtonItem8.Name = "barButtonItem8";
			// 
			// barButtonItem10
			// 
			barButtonItem10.Caption = "Saldo";
			barButtonItem10.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem10.Glyph");
			barButtonItem10.Id = 21;
			barButtonItem10.Name = "barButtonItem10";
			// 
			// barButtonItem12
			// 
			barButtonItem12.Caption = "Terceros";
			barButtonItem12.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem12.Glyph");
			barButtonItem12.Id = 23;
			barButtonItem12.Name = "barButtonItem12";
			// 
			// barButtonItem6
			// 
			barButtonItem6.Caption = "barButtonItem6";
			barButtonItem6.Id = 16;
			barButtonItem6.Name = "barButtonItem6";
			// 
			// barButtonItem7
			// 
			barButtonItem7.Caption = "barButtonItem7";
			barButtonItem7.Id = 17;
			barButtonItem7.Name = "barButtonItem7";
			// 
			// barButtonItem9
			// 
			barButtonItem9.Caption = "CRM";
			barButtonItem9.Id = 19;
			barButtonItem9.Name = "barButtonItem9";
			// 
			// Itemdocumentos
			// 
			Itemdocumentos.Caption = "Documentos";
			Itemdocumentos.Glyph = (System.Drawing.Image)resources.GetObject("Itemdocumentos.Glyph");
			Itemdocumentos.Id = 24;
			Itemdocumentos.LargeGlyph = (System.Drawing.Image)resources.GetObject("Itemdocumentos.LargeGlyph");
			Itemdocumentos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem17)});
			Itemdocumentos.Name = "Itemdocumentos";
			// 
			// barButtonItem13
			// 
			barButtonItem13.Caption = "Presupuestos";
			barButtonItem13.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem13.Glyph");
			barButtonItem13.Id = 25;
			barButtonItem13.Name = "barButtonItem13";
			// 
			// barButtonItem14
			// 
			barButtonItem14.Caption = "Importar Presupuesto";
			barButtonItem14.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem14.Glyph");
			barButtonItem14.Id = 26;
			barButtonItem14.Name = "barButtonItem14";
			// 
			// barButtonItem15
			// 
			barButtonItem15.Caption = "Pedidos de Clientes";
			barButtonItem15.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem15.Glyph");
			barButtonItem15.Id = 27;
			barButtonItem15.Name = "barButtonItem15";
			// 
			// barButtonItem16
			// 
			barButtonItem16.Caption = "Albaranes";
			barButtonItem16.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem16.Glyph");
			barButtonItem16.Id = 28;
			barButtonItem16.Name = "barButtonItem16";
			// 
			// barButtonItem17
			// 
			barButtonItem17.Caption = "Facturas";
			barButtonItem17.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem17.Glyph");
			barButtonItem17.Id = 29;
			barButtonItem17.Name = "barButtonItem17";
			// 
			// ItemTpv
			// 
			ItemTpv.Caption = "TPV";
			ItemTpv.Id = 30;
			ItemTpv.LargeGlyph = (System.Drawing.Image)resources.GetObject("ItemTpv.LargeGlyph");
			ItemTpv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem20)});
			ItemTpv.Name = "ItemTpv";
			// 
			// barButtonItem18
			// 
			barButtonItem18.Caption = "TPV";
			barButtonItem18.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem18.Glyph");
			barButtonItem18.Id = 32;
			barButtonItem18.Name = "barButtonItem18";
			// 
			// barButtonItem19
			// 
			barButtonItem19.Caption = "TPV Táctil";
			barButtonItem19.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem19.Glyph");
			barButtonItem19.Id = 33;
			barButtonItem19.Name = "barButtonItem19";
			// 
			// barButtonItem20
			// 
			barButtonItem20.Caption = "Control de Cajas";
			barButtonItem20.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem20.Glyph");
			barButtonItem20.Id = 34;
			barButtonItem20.Name = "barButtonItem20";
			// 
			// barSubItem1
			// 
			barSubItem1.Caption = "Cobros";
			barSubItem1.Id = 35;
			barSubItem1.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem1.LargeGlyph");
			barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem23)});
			barSubItem1.Name = "barSubItem1";
			// 
			// barButtonItem21
			// 
			barButtonItem21.Caption = "Vencimientos";
			barButtonItem21.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem21.Glyph");
			barButtonItem21.Id = 36;
			barButtonItem21.Name = "barButtonItem21";
			// 
			// barButtonItem22
			// 
			barButtonItem22.Caption = "Recibos";
			barButtonItem22.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem22.Glyph");
			barButtonItem22.Id = 37;
			barButtonItem22.Name = "barButtonItem22";
			// 
			// barButtonItem23
			// 
			barButtonItem23.Caption = "Remesas";
			barButtonItem23.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem23.Glyph");
			barButtonItem23.Id = 38;
			barButtonItem23.Name = "barButtonItem23";
			// 
			// barSubItem2
			// 
			barSubItem2.Caption = "Estadísticas";
			barSubItem2.Id = 39;
			barSubItem2.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem2.LargeGlyph");
			barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem24),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem25)});
			barSubItem2.Name = "barSubItem2";
			// 
			// barButtonItem24
			// 
			barButtonItem24.Caption = "Análisis de Ventas";
			barButtonItem24.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem24.Glyph");
			barButtonItem24.Id = 40;
			barButtonItem24.Name = "barButtonItem24";
			// 
			// barButtonItem25
			// 
			barButtonItem25.Caption = "Análisis de ventas semanales";
			barButtonItem25.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem25.Glyph");
			barButtonItem25.Id = 41;
			barButtonItem25.Name = "barButtonItem25";
			// 
			// barSubItem3
			// 
			barSubItem3.Caption = "Proveedores/Acreedores";
			barSubItem3.Id = 42;
			barSubItem3.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem3.LargeGlyph");
			barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem27)});
			barSubItem3.Name = "barSubItem3";
			// 
			// barButtonItem26
			// 
			barButtonItem26.Caption = "Proveedores/Acreedores";
			barButtonItem26.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem26.Glyph");
			barButtonItem26.Id = 43;
			barButtonItem26.Name = "barButtonItem26";
			// 
			// barButtonItem27
			// 
			barButtonItem27.Caption = "Saldo";
			barButtonItem27.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem27.Glyph");
			barButtonItem27.Id = 44;
			barButtonItem27.Name = "barButtonItem27";
			// 
			// barSubItem4
			// 
			barSubItem4.Caption = "Documentos";
			barSubItem4.Id = 45;
			barSubItem4.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem4.LargeGlyph");
			barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem30)});
			barSubItem4.Name = "barSubItem4";
			// 
			// barButtonItem31
			// 
			barButtonItem31.Caption = "Pedidos";
			barButtonItem31.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem31.Glyph");
			barButtonItem31.Id = 49;
			barButtonItem31.Name = "barButtonItem31";
			// 
			// barButtonItem29
			// 
			barButtonItem29.Caption = "Albaranes";
			barButtonItem29.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem29.Glyph");
			barButtonItem29.Id = 47;
			barButtonItem29.Name = "barButtonItem29";
			// 
			// barButtonItem30
			// 
			barButtonItem30.Caption = "Facturas";
			barButtonItem30.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem30.Glyph");
			barButtonItem30.Id = 48;
			barButtonItem30.Name = "barButtonItem30";
			// 
			// barButtonItem28
			// 
			barButtonItem28.Caption = "Pedidos";
			barButtonItem28.Id = 46;
			barButtonItem28.Name = "barButtonItem28";
			// 
			// barSubItem5
			// 
			barSubItem5.Caption = "Pagos";
			barSubItem5.Id = 50;
			barSubItem5.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem5.LargeGlyph");
			barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem33)});
			barSubItem5.Name = "barSubItem5";
			// 
			// barButtonItem32
			// 
			barButtonItem32.Caption = "Vencimientos";
			barButtonItem32.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem32.Glyph");
			barButtonItem32.Id = 51;
			barButtonItem32.Name = "barButtonItem32";
			// 
			// barButtonItem33
			// 
			barButtonItem33.Caption = "Remesas";
			barButtonItem33.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem33.Glyph");
			barButtonItem33.Id = 52;
			barButtonItem33.Name = "barButtonItem33";
			// 
			// barSubItem6
			// 
			barSubItem6.Caption = "Estadísticas";
			barSubItem6.Id = 53;
			barSubItem6.LargeGlyph = (System.Drawing.Image)resources.GetObject("barSubItem6.LargeGlyph");
			barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem34)});
			barSubItem6.Name = "barSubItem6";
			// 
			// barButtonItem34
			// 
			barButtonItem34.Caption = "Estadísticas de Compras";
			barButtonItem34.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem34.Glyph");
			barButtonItem34.Id = 54;
			barButtonItem34.Name = "barButtonItem34";
			// 
			// barButtonItem35
			// 
			barButtonItem35.Caption = "Clientes";
			barButtonItem35.Description = "cvbbccv";
			barButtonItem35.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem35.Glyph");
			barButtonItem35.Id = 58;
			barButtonItem35.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
			barButtonItem35.LargeGlyph = (System.Drawing.Image)resources.GetObject("barButtonItem35.LargeGlyph");
			barButtonItem35.Name = "barButtonItem35";
			// 
			// barButtonItem36
			// 
			barButtonItem36.Caption = "barButtonItem36";
			barButtonItem36.Id = 59;
			barButtonItem36.Name = "barButtonItem36";
			// 
			// barButtonItem37
			// 
			barButtonItem37.Caption = "Clientes";
			barButtonItem37.Glyph = (System.Drawing.Image)resources.GetObject("barButtonItem37.Glyph");
			barButtonItem37.Id = 61;
			barButtonItem37.LargeGlyph = (System.Drawing.Image)resources.GetObject("barButtonItem37.LargeGlyph");
			barButtonItem37.Name = "barButtonItem37";
			// 
			// barButtonItem38
			// 
			barButtonItem38.Caption = "Saldo";
			barButtonItem38.Id = 62;
			barButtonItem38.LargeGlyph = (System.Drawing.Image)resources.GetObject("barButtonItem38.LargeGlyph");
			barButtonItem38.Name = "barButtonItem38";
			// 
			// Ventas
			// 
			Ventas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            RPClientes,
            RPDocumentos,
            RBTPV,
            RBPAgos,
            RBEstadisticas});
			Ventas.ImageAlign = DevExpress.Utils.HorzAlignment.Center;
			Ventas.Name = "Ventas";
			Ventas.Text = "Ventas";
			// 
			// RPClientes
			// 
			RPClientes.ItemLinks.Add(menucliente);
			RPClientes.ItemLinks.Add(barButtonItem37);
			RPClientes.ItemLinks.Add(barButtonItem38);
			RPClientes.Name = "RPClientes";
			RPClientes.Text = "CLientes";
			// 
			// RPDocumentos
			// 
			RPDocumentos.Glyph = (System.Drawing.Image)resources.GetObject("RPDocumentos.Glyph");
			RPDocumentos.ItemLinks.Add(Itemdocumentos);
			RPDocumentos.Name = "RPDocumentos";
			RPDocumentos.Text = "Documentos";
			// 
			// RBTPV
			// 
			RBTPV.ItemLinks.Add(ItemTpv);
			RBTPV.Name = "RBTPV";
			RBTPV.Text = "TPV";
			// 
			// RBPAgos
			// 
			RBPAgos.ItemLinks.Add(barSubItem1);
			RBPAgos.Name = "RBPAgos";
			RBPAgos.Text = "Pagos";
			// 
			// RBEstadisticas
			// 
			RBEstadisticas.ItemLinks.Add(barSubItem2);
			RBEstadisticas.Name = "RBEstadisticas";
			RBEstadisticas.Text = "Estadísticas";
			// 
			// ribbonPage2
			// 
			ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup2,
            ribbonPageGroup3,
            ribbonPageGroup4});
			ribbonPage2.Name = "ribbonPage2";
			ribbonPage2.Text = "Compras";
			// 
			// ribbonPageGroup1
			// 
			ribbonPageGroup1.ItemLinks.Add(barSubItem3);
			ribbonPageGroup1.Name = "ribbonPageGroup1";
			ribbonPageGroup1.Text = "Proveedores/Acreedores";
			// 
			// ribbonPageGroup2
			// 
			ribbonPageGroup2.ItemLinks.Add(barSubItem4);
			ribbonPageGroup2.Name = "ribbonPageGroup2";
			ribbonPageGroup2.Text = "Documentos";
			// 
			// ribbonPageGroup3
			// 
			ribbonPageGroup3.ItemLinks.Add(barSubItem5);
			ribbonPageGroup3.Name = "ribbonPageGroup3";
			ribbonPageGroup3.Text = "Pagos";
			// 
			// ribbonPageGroup4
			// 
			ribbonPageGroup4.ItemLinks.Add(barSubItem6);
			ribbonPageGroup4.Name = "ribbonPageGroup4";
			ribbonPageGroup4.Text = "Estadísticas";
			// 
			// repositoryItemImageEdit1
			// 
			repositoryItemImageEdit1.AutoHeight = false;
			repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
			// 
			// popupMenu1
			// 
			popupMenu1.Name = "popupMenu1";
			popupMenu1.Ribbon = ribbonControl1;
			// 
			// popupMenu2
			// 
			popupMenu2.Name = "popupMenu2";
			popupMenu2.Ribbon = ribbonControl1;
			// 
			// popupMenu3
			// 
			popupMenu3.Name = "popupMenu3";
			popupMenu3.Ribbon = ribbonControl1;
			// 
			// Formmenu
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(800, 450);
			Name = "Formmenu";
			Text = "Texto";


			gradientPanel1.ResumeLayout(false);
			pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
			((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
			((System.ComponentModel.ISupportInitialize)popupMenu3).EndInit();
			ResumeLayout(false);

		}
		#endregion
	}
}
