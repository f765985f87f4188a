/*
 * Edits the consumption records for one assigned piece line of a sub-order: how many pieces are
 * cut, to what consumed length, from which package, and where the leftover goes. The constructor
 * copies the caller's records for this measure, and their breakdowns, into the form's own consumos
 * and detalle_consumo, which stay public for the caller to read. Load sets up the controls from
 * modo and the product's package flag. añadir and rellena_recalculo check counts and package
 * availability, then merge into a matching record or add new ones. Saving returns DialogResult.OK
 * only when the summed Cantidad equals linea.Piezas.
 */
using mboxTactil = ControlFormulario.mboxTactil;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using System.Drawing ;
using galriVik ;
using galriVik.Orden ;

namespace galriVik.Orden 
{
	/// <summary>
	/// Derives from ControlFormulario.FormBase, which supplies gradientPanel1, pannel3, lblTitulo
	/// and Titulo used in InitializeComponent, since this class declares none of them.
	/// </summary>
	public class FrmConsumoPiezaAlmacenTactil : ControlFormulario.FormBase 
	{
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label labelCV;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private System.Windows.Forms.Panel panel6;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		/// <summary>
		/// Unbound picture column that shows the stop image on every row; gridControl2_Click finds
		/// it by its caption "Quitar", not by this field.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colquitaruta;
		private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
		private DevExpress.XtraGrid.Columns.GridColumn colvariable;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnanadir;
		private DevExpress.XtraGrid.Columns.GridColumn collote;
		private DevExpress.XtraGrid.Columns.GridColumn colsobrante;
		/// <summary>
		/// Unbound text column whose designer expression turns TipoSobrante and SeCobraAlmacen back
		/// into the four leftover labels offered by cmbsobrante.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn coldestino;
		private DevExpress.XtraGrid.Columns.GridColumn colconsumo;
		/// <summary>
		/// Accepts a package id or lot text; editpaquete_Validating rewrites it to the numeric id,
		/// which añadir later parses with int.Parse.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit editpaquete;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;	
		private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
		private System.Windows.Forms.ToolStripButton eRP_CLIENTEBindingNavigatorSaveItem;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.ToolStripButton btnbuscar;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.TextEdit editmedida;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.TextEdit editpieza;
		/// <summary>
		/// Working list shown in the grid through bindingSource1; the Cantidad values across it
		/// must add up to linea.Piezas before the form can be saved.
		/// </summary>
		public ErpConsumoSubOrdenCollection consumos =new ErpConsumoSubOrdenCollection();		
		private BindingSource bindingSource1;
		/// <summary>
		/// Assigned piece: Variable is its measure and the default consumption, Piezas the number
		/// of pieces that must be accounted for.
		/// </summary>
		private ErpVistaSeleccionPiezas linea=new ErpVistaSeleccionPiezas() ;
		/// <summary>
		/// Supplies IdSuborden for SubOrdenFk and for the availability queries, and Cantidad as the
		/// starting piece count in modes 0 and 1.
		/// </summary>
		private ErpSubOrdenTrabajo suborden= new ErpSubOrdenTrabajo ();
		/// <summary>
		/// Per-cut breakdown (Medida, Cantidad) for records whose pieces were split into several
		/// cuts; keyed by the record object itself, so an entry must be removed before its record
		/// is deleted.
		/// </summary>
		public Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo = new  Dictionary<ErpConsumoSubOrden,ErpDetalleConsumoCollection >();
		/// <summary>
		/// Product code stamped on new records and used for the product flag and availability
		/// queries; alm below is the warehouse code used the same way.
		/// </summary>
		private string articulo="";
		private string alm="";
		/// <summary>
		/// Chooses in Load which inputs are locked; modes 1 and 4 also let an add with no package
		/// typed be given a package automatically.
		/// </summary>
		private int modo=-1;
		private DevExpress.XtraGrid.Columns.GridColumn Coldestinocod;
		/// <summary>
		/// Holds Img_Elimina under the key "Elimina", read by gridView4_CustomUnboundColumnData for
		/// every row.
		/// </summary>
		private Hashtable Images = new Hashtable();
		private System.Windows.Forms.ToolStrip botonera;
		private System.Windows.Forms.ToolStripButton btnpaquete;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private Bitmap Img_Elimina = null ;
		/// <summary>
		/// Pending breakdown from FrmRegistraDetalleTactil, one piece's cuts; used by the next add
		/// and replaced with an empty list by limpia_linea and btnlimpiaconsumo.
		/// </summary>
		private ErpDetalleConsumoCollection temporal=new ErpDetalleConsumoCollection ();
		private System.Windows.Forms.Button btncalculaconsumo;
		private System.Windows.Forms.Button btnlimpiaconsumo;
		private System.Windows.Forms.ToolStripButton btnverconsumo;
		/// <summary>
		/// Caption for the measure, shown in labelCV and as the title of the measure column.
		/// </summary>
		private string labelmedida="";
		private System.Windows.Forms.ToolStripButton btnregistrarresultado;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Consumed length per piece; starts at linea.Variable, so by default the whole piece is
		/// used and the leftover is 0.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit ediconsumo;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Number of pieces for the next add; text "0" is refused by añadir.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit editpiezaconsumo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// Item order Cliente, Merma, Almacén No Se Cobra, Almacén Se Cobra is relied on: indexes
		/// 0–2 are stored as TipoSobrante and index 3 becomes TipoSobrante 2 with SeCobraAlmacen
		/// true.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cmbsobrante;
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set in Load from Existe_cfg; when true, each piece becomes its own record with Cantidad
        /// 1 instead of being merged into a matching record.
        /// </summary>
        private bool desglose_unitario = false;
		private System.Windows.Forms.ToolStripButton btnprimero;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton btnanterior;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton btnsiguiente;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton btnultimo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private Label labelinsertame;

        /// <summary>
        /// Copies the caller's data rather than binding to it, so edits made here only reach the
        /// caller through the public fields after the dialog closes.
        /// </summary>
        public FrmConsumoPiezaAlmacenTactil(ErpVistaSeleccionPiezas linea_,ErpConsumoSubOrdenCollection consumo_original,Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>detalle_consumo_original,string cod_articulo_,string alm_,ErpSubOrdenTrabajo sub_orden_,string label_medida,int modo_ )
		{
			InitializeComponent();
			this.linea =linea_ ;
			this.articulo =cod_articulo_ ;
			this.alm =alm_ ; 
			this.suborden =sub_orden_ ;
			this.labelmedida =label_medida ;

			// Only records whose MedidaPieza equals linea.Variable are taken; a null Variable
			// compares as 0. For example, with Variable 2400 a 2400 record is copied and an 1800
			// record is skipped.
			foreach (ErpConsumoSubOrden consumo_linea in consumo_original )
			{
				if (consumo_linea.MedidaPieza==linea_.Variable.GetValueOrDefault())
				{
					// Fields are copied one by one into a new record owned by this form's
					// collection; SubOrdenFk is not among them.
					ErpConsumoSubOrden consumo_linea_nuevo=consumos.AddNew() ;
							consumo_linea_nuevo.Cantidad=consumo_linea.Cantidad;
							consumo_linea_nuevo.CodAlmacen=consumo_linea.CodAlmacen ; 
							consumo_linea_nuevo.CodArticulo=consumo_linea.CodArticulo ;
							consumo_linea_nuevo.ConsumoPieza=consumo_linea.ConsumoPieza ; 
							consumo_linea_nuevo.MedidaPieza=consumo_linea.MedidaPieza;
							consumo_linea_nuevo.PaqueteFk=consumo_linea.PaqueteFk ;
							// The display name is the package id, plus " - " and the lot when the
							// lot is not blank; for example id 57 with lot L3 gives "57 - L3". The
							// same rule is repeated wherever a package is assigned.
							if (consumo_linea.PaqueteFk!=null)
							{
								ErpPaquete paq=new ErpPaquete();
								paq.LoadByPrimaryKey(consumo_linea.PaqueteFk.Value);
								consumo_linea_nuevo .PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString();
								if (paq.LotePaquete !=null &&paq.LotePaquete.Trim()!="" )
								{
									consumo_linea_nuevo .PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString()+" - "+paq.LotePaquete;
								}
							}
							consumo_linea_nuevo.SobrantePieza=consumo_linea.SobrantePieza ; 
							consumo_linea_nuevo.TipoSobrante =consumo_linea.TipoSobrante ; 
							consumo_linea_nuevo.SeCobraAlmacen=consumo_linea.SeCobraAlmacen.GetValueOrDefault() ;
					

					// The breakdown is looked up by the original record but stored under the new
					// copy, so later lookups by grid rows find it; only Cantidad and Medida are
					// carried over.
					if (detalle_consumo_original.Count>0 )
					{
						if (detalle_consumo_original.ContainsKey (consumo_linea ))
						{
							ErpDetalleConsumoCollection lista=new ErpDetalleConsumoCollection(); 
							foreach (ErpDetalleConsumo electo_original in detalle_consumo_original[consumo_linea])
							{
								ErpDetalleConsumo electo=lista.AddNew();
								electo.Cantidad=electo_original.Cantidad ; 
								electo.Medida=electo_original.Medida ;
							}
							detalle_consumo.Add (consumo_linea_nuevo,lista);
						}
					}
				}
			}
			
			

			modo=modo_;
					
			// The resource image is wrapped in a new Bitmap and stored in Images for the Quitar
			// column.
			Img_Elimina = new System.Drawing.Bitmap ((System.Drawing.Image)galriVik.Resource22.SeñalStop__Cancelar__22x22);
			
			Images.Add ("Elimina" ,Img_Elimina);
			
		}

		/// <summary>
		/// While the package field has focus the search button replaces btnpaquete, so the tbusca
		/// key in FrmConsumoPiezaAlmacenTactil_KeyUp opens the search instead of reassigning a row.
		/// </summary>
		private void editpaquete_Enter(object sender, System.EventArgs e)
		{
			btnbuscar.Visible =true;
			btnpaquete.Enabled =false;
			toolStripSeparator4.Visible =true;
			editpaquete.SelectAll();
		}

		/// <summary>
		/// Puts the toolbar back into the state editpaquete_Enter changed.
		/// </summary>
		private void editpaquete_Leave(object sender, System.EventArgs e)
		{
			btnbuscar.Visible =false;
			btnpaquete.Enabled =true;
			toolStripSeparator4.Visible =false;
		}

		/// <summary>
		/// Builds a throw-away record from the current inputs, never added to consumos, so the
		/// package picker can filter packages for this article, warehouse, measure and leftover
		/// type.
		/// </summary>
		private void btnbuscar_Click(object sender, System.EventArgs e)
		{
			
			ErpConsumoSubOrden consumo=new ErpConsumoSubOrden();
			// Removing "." strips the group separators of the n0 display, so "1.200" parses as
			// 1200; the same parse is used for every numeric field here.
			consumo.Cantidad =int.Parse (editpiezaconsumo.Text.Trim().Replace (".","")) ; 
			consumo.CodAlmacen =alm ; 
			consumo.CodArticulo =articulo; 
			consumo.ConsumoPieza =int.Parse (ediconsumo.Text.Trim().Replace (".","")); 
			consumo.MedidaPieza=linea.Variable;
			consumo.SubOrdenFk=suborden.IdSuborden.GetValueOrDefault() ;
			// Leftover is the piece measure minus the consumed length; for example 2400 − 1800 =
			// 600.
			consumo.SobrantePieza=linea.Variable.GetValueOrDefault()-consumo.ConsumoPieza.GetValueOrDefault() ;
			int seleccion=cmbsobrante.SelectedIndex ;
			// Index 3 is stored as TipoSobrante 2 plus SeCobraAlmacen true; indexes 0–2 are stored
			// as they are with SeCobraAlmacen false.
			if (seleccion!=3)
			{
				consumo.TipoSobrante=seleccion ;
				consumo.SeCobraAlmacen=false ;
			}
			else
			{
				consumo.TipoSobrante=2 ;  
				consumo.SeCobraAlmacen=true ;
			}

			frmSeleccionaPaquetesConsumoTactil o=new frmSeleccionaPaquetesConsumoTactil (consumo,this.labelmedida ,suborden.IdSuborden.GetValueOrDefault());
			o.ShowDialog ();
			o.Dispose();
			// seleccion is −1 when nothing was picked; otherwise the chosen id is written to the
			// field and run through editpaquete_Validating so it gets the same open-package check
			// as typed input.
			if (o.seleccion !=-1)
			{
				editpaquete.Text =o.seleccion.ToString();
				editpaquete_Validating(sender,new CancelEventArgs() );
			}
			else
			{

                editpaquete.Text = "";
            }

		}

		/// <summary>
		/// Empty text passes; otherwise the text must match a package id or lot, and that package
		/// must have an Estado 1 row in ErpVistaPaquetes. Failures show a message, clear the text
		/// and refocus, but e.Cancel is left false.
		/// </summary>
		private void editpaquete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (editpaquete.Text.Trim()!="")
			{
				ErpPaquete paq=new ErpPaquete ();
				// Top 1 keeps only the first package when several match the text by id or by lot.
				paq.Query.es.Top=1;
				paq.Query.Where(paq.Query.IdPaquete==editpaquete.Text.Trim() | paq.Query.LotePaquete ==editpaquete.Text.Trim());

				if(paq.Query.Load ())
				{
					ErpVistaPaquetes v=new ErpVistaPaquetes() ;
					v.Query.Where(v.Query.Estado==1 &  v.Query.IdPaquete==paq.IdPaquete.GetValueOrDefault());
					if(v.Query.Load() )
					{
						// Rewrites lot text to the numeric id, which añadir needs because it
						// parses the field as an int.
						editpaquete.Text=paq.IdPaquete.GetValueOrDefault().ToString(); 
					}
					else
					{
                        mboxTactil.msgbox("Paquete no esta abierto Pulse F5 para Abrirlo", false);
						editpaquete.Text="";
						editpaquete.Focus();
					}
				}
				else
				{
                    mboxTactil.msgbox("Paquete no existente", false);
					editpaquete.Text="";
					editpaquete.Focus();

				}
			}
			else
			{
				editpaquete.Text="";
			}
		}

		private void groupControl2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Controls are set in order: the mode switch first, then the product flag, which can
		/// disable package entry in any mode; the toolbar is hidden last, only when both of its
		/// buttons ended up hidden.
		/// </summary>
		private void FrmConsumoPiezaAlmacenTactil_Load(object sender, System.EventArgs e)
		{
            desglose_unitario = Existe_cfg("desglose_unitario_piezas.cfg");
			bindingSource1.DataSource =consumos;
			
			labelCV.Text =labelmedida;
			colvariable.Caption=labelmedida ;
			// Shows the measure with the n0 format; ediconsumo below gets the raw number as its
			// default consumption.
			editmedida.Text =linea.Variable.GetValueOrDefault().ToString ("n0");
			editpieza.Text =linea.Piezas.GetValueOrDefault().ToString();
			cmbsobrante.SelectedIndex =0 ;
			ediconsumo.Text =linea.Variable.GetValueOrDefault().ToString() ;
			// Modes 0 and 1 start with the sub-order quantity and lock consumption, leftover type,
			// calculator and result registration; mode 0 also hides the package toolbar. Modes 2–4
			// start at one piece with consumption locked, and mode 2 also removes package entry.
			switch(modo)
			{
				case 0:
					cmbsobrante.Enabled =false ;
					ediconsumo.Enabled =false ;
					editpiezaconsumo.Text=suborden.Cantidad.GetValueOrDefault().ToString () ;
					btncalculaconsumo.Enabled =false ;
					btnverconsumo.Visible =false ;
					btnregistrarresultado.Enabled =false ;
					botonera.Visible =false ;
					btnverconsumo.Visible =false;
					btnpaquete.Visible =false ;
					break ;
				case 1:
					cmbsobrante.Enabled =false ;
					ediconsumo.Enabled =false ;
					editpiezaconsumo.Text=suborden.Cantidad.GetValueOrDefault().ToString () ;
					btncalculaconsumo.Enabled =false ;
					btnverconsumo.Visible =false ;
					btnregistrarresultado.Enabled =false ;
					break ;
				case 2:
					editpiezaconsumo.Text="1";
					editpaquete.Enabled =false ;
					collote.Visible=false ;
					btnpaquete.Visible =false ;
					ediconsumo.Enabled =false ;
					break ;
				case 3:
					editpiezaconsumo.Text="1";
					ediconsumo.Enabled=false ;
					break  ;
				case 4:
					editpiezaconsumo.Text="1";
					ediconsumo.Enabled =false ;
					break ;
			}
			// A null ProductoGestionPaquete counts as false, which disables package entry and
			// hides both the package column and the package button.
			ErpProducto p=new ErpProducto () ;
			p.Query.Where(p.Query.ProductoCodigo ==this.articulo );
			p.Query.Load() ;
			if (!p.ProductoGestionPaquete .GetValueOrDefault())
			{
				editpaquete.Enabled =false ;
				collote.Visible=false ;
				btnpaquete.Visible =false ;
			}
			// Hides the toolbar when both of its buttons are hidden.
			if (btnpaquete.Visible==false && btnverconsumo.Visible ==false  )
			{
				botonera.Visible =false ;
			}
			bindingSource1.ResetBindings (false);
		}

		/// <summary>
		/// Adds the entered pieces: validates the inputs, checks the total against linea.Piezas and
		/// the package against its availability (or picks a package in modes 1 and 4), then merges
		/// into a matching record or adds new ones, and finally resets the input line.
		/// </summary>
		private void añadir()
		{
			// Form.Validate runs the focused control's Validating handler first, so package text
			// is already normalized to an id before it is parsed below.
			if (!Validate())
				return ;
			// Only the exact text "0" is refused here; the total check further down limits the
			// count from above.
			if (editpiezaconsumo .Text.Trim()=="0")
			{
                mboxTactil.msgbox("Seleccione número de Piezas, Operación Cancelada", false);
				editpiezaconsumo.Focus() ;
			}
			else 
			{
				int numeropiezas=int.Parse (editpiezaconsumo.Text.Trim().Replace (".",""));
				int consumo=int.Parse (ediconsumo.Text.Trim().Replace (".",""));
				// For example, with a measure of 2400 a consumption of 2500 is refused and the
				// line is reset.
				if (consumo>linea.Variable.GetValueOrDefault())
				{
                    mboxTactil.msgbox("La Cantidad de Consumo es superior a la medida de la Pieza Seleccionada", false);
					limpia_linea();
				}
				else
				{
					//Hacemos el control del global si existe la pie3za a nivel paquete/almacen 
					//Es lo siguiente:Primero calculamos el númerto de piezas total uitulizado en el global  del paquete ó
					//del almacén en el caso qie sea sin paquete
					Dictionary<int,int> dic_paque_medida=new Dictionary<int, int>();
					// −1 stands for no package throughout this method, matching how a null
					// PaqueteFk is read below.
					int indexpaqte=-1; 
					if (editpaquete.Text.Trim()!="")indexpaqte=int.Parse (editpaquete.Text.Trim());
					 
					int cantidadtotal=0;
					int cantidadpaquete=0; 
					// cantidadtotal sums every record. When a package was typed, cantidadpaquete
					// sums that package's records; otherwise dic_paque_medida sums per package,
					// with −1 for unpackaged records. For example, records (3, pkg 57), (2, none),
					// (1, pkg 57) give {57: 4, −1: 2}.
					foreach (ErpConsumoSubOrden l in consumos )
					{
						cantidadtotal +=l.Cantidad.GetValueOrDefault();
			
						// Package tallies are only kept while package entry is enabled; when it is
						// disabled, none of the package checks below run.
						if (editpaquete .Enabled==true)
						{
							if (indexpaqte!=-1)
							{
								if (l.PaqueteFk ==indexpaqte)
								{
									cantidadpaquete+=l.Cantidad.GetValueOrDefault() ;
								}
							}
							else
							{
								if (l.PaqueteFk !=null)
								{
									if(!dic_paque_medida.ContainsKey(l.PaqueteFk.GetValueOrDefault()))							{
										dic_paque_medida.Add(l.PaqueteFk.GetValueOrDefault(),l.Cantidad.GetValueOrDefault()) ;
									}
									else
									{
										dic_paque_medida[l.PaqueteFk.GetValueOrDefault()]=dic_paque_medida[l.PaqueteFk.GetValueOrDefault()]+l.Cantidad.GetValueOrDefault() ;
									}
								}
								else
								{
									if (!dic_paque_medida.ContainsKey(-1))
									{
										dic_paque_medida.Add(-1,l.Cantidad.GetValueOrDefault());
									}
									else
									{
										dic_paque_medida[-1]=dic_paque_medida[-1]+l.Cantidad.GetValueOrDefault();
									}
								}
							}
						}

					}
					// The new pieces count toward both totals. For example, Piezas 10 with 7
					// already recorded and 4 new gives 11, which is refused.
					cantidadtotal+=numeropiezas ; 
					cantidadpaquete+=numeropiezas ; 
					if (cantidadtotal>linea.Piezas.GetValueOrDefault() )
					{
						mboxTactil.msgbox("El Número de Piezas no pude ser superior al Asignado de la misma", false);
						editpiezaconsumo.Focus ();
					}
					else
					{
						if (editpaquete .Enabled==true)
						{
							if (indexpaqte!=-1)
							{
								// Availability comes from the first row CustomCargarAlmacenPaquete
								// loads; if it loads nothing, the add is cancelled.
								ErpVistaAlmacenPiezasPaquetesCollection loco=new ErpVistaAlmacenPiezasPaquetesCollection();
								if (loco.CustomCargarAlmacenPaquete (alm ,articulo ,linea.Variable.GetValueOrDefault(),suborden.IdSuborden.GetValueOrDefault(),indexpaqte) )
								{
									// A null Disponible sets no limit. For example, Disponible 5
									// with 4 already in the package and 2 new gives 6, which is
									// refused.
									if (cantidadpaquete >((ErpVistaAlmacenPiezasPaquetes)loco [0]).Disponible.GetValueOrDefault() &&  ((ErpVistaAlmacenPiezasPaquetes)loco [0]).Disponible !=null )
									{
                                        mboxTactil.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
										editpaquete.Focus() ;
										return ;
									}
								}
								else
								{
									mboxTactil.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
									editpaquete.Focus() ;
									return ;
								}
							}
							else //No ha indexado ningún paquete
							{
								// Outside modes 1 and 4, an add with no package typed stays
								// unpackaged and no availability check runs.
								if (modo==4 || modo==1)//Si es selección piezas ó confección puedo indexar retal 
								{
									ErpVistaAlmacenPiezasPaquetesCollection loco=new ErpVistaAlmacenPiezasPaquetesCollection();
									// Passing −1 asks for the unpackaged stock row; the pieces
									// stay unpackaged if they fit beside the ones already recorded
									// without a package.
									if (loco.CustomCargarAlmacenPaquete (alm ,articulo ,linea.Variable.GetValueOrDefault(),suborden.IdSuborden.GetValueOrDefault(),-1) )
									{
										//Si cabe se indexa al retal
										//Sumamos las unidades de retal que dispone el artículo
										int contador=0 ; 
										if (dic_paque_medida.ContainsKey(-1)) {contador=dic_paque_medida[-1];}
										// For example, 3 unpackaged pieces already recorded plus 2
										// new against Disponible 6 gives 5 ≤ 6, so the record
										// stays unpackaged.
										if(contador+numeropiezas<=((ErpVistaAlmacenPiezasPaquetes)loco [0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)loco [0]).Disponible !=null)
										{
											indexpaqte =-1;
										}
										else //No cabe la pieza , buscamos otro que le quepa.
										{
											indexpaqte =-1;
											loco=new ErpVistaAlmacenPiezasPaquetesCollection();
											// First fit: the first package whose recorded pieces
											// plus the new ones stay within its Disponible is
											// taken; if none fits, indexpaqte stays −1 and the
											// record is added unpackaged.
											if (loco.CustomCargarAlmacenSinRetal (alm ,articulo ,linea.Variable.GetValueOrDefault(),suborden.IdSuborden.GetValueOrDefault()) )
											{
												foreach (ErpVistaAlmacenPiezasPaquetes p in loco)
												{
													int cont=numeropiezas ; 
													if (dic_paque_medida.ContainsKey (p.Idpaquete .GetValueOrDefault())) {cont+=dic_paque_medida[p.Idpaquete.GetValueOrDefault()];}
													if (cont <=p.Disponible.GetValueOrDefault() && p.Disponible !=null)
													{
														indexpaqte=p.Idpaquete .GetValueOrDefault();
														break ;
													}
												}
											}
										}
									}
									else //No exite el Paquete retal salimos a buscar otro 
									{
										// With no unpackaged stock row, the same first-fit search
										// over packages runs directly.
										indexpaqte =-1;
										loco=new ErpVistaAlmacenPiezasPaquetesCollection();
										if (loco.CustomCargarAlmacenSinRetal (alm ,articulo ,linea.Variable.GetValueOrDefault(),suborden.IdSuborden.GetValueOrDefault()) )
										{
											foreach (ErpVistaAlmacenPiezasPaquetes p in loco)
											{
												int cont=numeropiezas ; 
												if (dic_paque_medida.ContainsKey (p.Idpaquete .GetValueOrDefault())) {cont+=dic_paque_medida[p.Idpaquete.GetValueOrDefault()];}
												if (cont <=p.Disponible.GetValueOrDefault() && p.Disponible !=null)
												{
													indexpaqte=p.Idpaquete .GetValueOrDefault();
													break ;
												}
											}
										}
									}
								
								}							
							}
						}
						// In merge mode a record is matched on consumed length, package (−1 for
						// none), TipoSobrante and SeCobraAlmacen, so rows differing in any of
						// these stay separate.
						if (desglose_unitario==false )
						{
							//busco al menos ya exite un registro de esta pieza que se consume en su totalidad en el paquete que he seleccionado
							//y ademas el tipo de sobrante es el mismo
							bool encontrado=false ;
							bool exists_si_cobra=false ; 
							int tiposobrantebusca=cmbsobrante.SelectedIndex ; 
							// Mirrors the index 3 mapping so the comparison uses stored values
							// rather than combo indexes.
							if (tiposobrantebusca==3)
							{
								tiposobrantebusca=2 ; 
								exists_si_cobra=true ;
							}
                            
							foreach(ErpConsumoSubOrden existente in consumos)
							{
								int par=-1;
								if (existente.PaqueteFk !=null)par=existente.PaqueteFk.GetValueOrDefault();
								if (existente.ConsumoPieza .GetValueOrDefault ()==int.Parse (ediconsumo.Text.Trim().Replace (".","")) &&par==indexpaqte && existente.TipoSobrante ==tiposobrantebusca && existente.SeCobraAlmacen.GetValueOrDefault()==exists_si_cobra )
								{
									encontrado=true ;
									// Only the first matching record is increased; the loop breaks
									// after it.
									existente.Cantidad=existente.Cantidad+numeropiezas;
									// A record without a breakdown only gets one when a pending
									// breakdown exists. Its old pieces become one entry of whole
									// cuts, then temporal is scaled. For example, 3 pieces at 1800
									// plus 2 new with temporal {900: 2} gives {1800: 3, 900: 4}.
									if (detalle_consumo.ContainsKey (existente)==false )
									{
										if(temporal.Count>0)
										{
											ErpDetalleConsumoCollection lis=new ErpDetalleConsumoCollection() ;
											ErpDetalleConsumo det=lis.AddNew() ;
											det.Cantidad=existente.Cantidad.GetValueOrDefault() -numeropiezas ;
											det.Medida=existente.ConsumoPieza.GetValueOrDefault();
											foreach(ErpDetalleConsumo de in temporal)
											{
												det=lis.AddNew();
												det.Cantidad=numeropiezas*de.Cantidad.GetValueOrDefault()  ;
												det.Medida=de.Medida;
											}
											detalle_consumo.Add (existente,lis);
										}
									}
									else
									{
										// With an existing breakdown, each pending cut adds
										// numeropiezas × its count to the entry with the same
										// Medida, or is appended; without temporal, the new pieces
										// count as whole cuts of ConsumoPieza.
										ErpDetalleConsumoCollection hay_valor=detalle_consumo[existente];
										if (temporal.Count>0)
										{
											foreach(ErpDetalleConsumo temp in temporal)
											{
												bool existecalc=false ;
												foreach(ErpDetalleConsumo existenteDetalle in hay_valor )
												{
													if (temp.Medida .GetValueOrDefault() ==existenteDetalle.Medida.GetValueOrDefault() && existenteDetalle.Medida !=null)
													{
														existenteDetalle.Cantidad =existenteDetalle.Cantidad.GetValueOrDefault()+numeropiezas*temp.Cantidad.GetValueOrDefault() ; 
														existecalc=true ;
														break ;
													}
												}
												if(!existecalc)
												{
													ErpDetalleConsumo det=hay_valor.AddNew();
													det.Cantidad=numeropiezas*temp.Cantidad.GetValueOrDefault();
													det.Medida=temp.Medida;
												}
											}
										}
										else
										{
											bool existe=false;
											foreach(ErpDetalleConsumo existenteDetalle in hay_valor )
											{
												if (existente.ConsumoPieza.GetValueOrDefault()==existenteDetalle.Medida.GetValueOrDefault() &&existenteDetalle.Medida !=null)
												{
													existenteDetalle.Cantidad=existenteDetalle.Cantidad.GetValueOrDefault()+numeropiezas ;
													existe=true ;
													break ;
												}
											}
											if (!existe)
											{
												ErpDetalleConsumo det=hay_valor .AddNew();
												det.Cantidad=numeropiezas ; 
												det.Medida=existente.ConsumoPieza.GetValueOrDefault(); 
											}
										}
										
									}
									break;
								}
							}
							// A new record mirrors the fields btnbuscar_Click builds; the pending
							// breakdown is scaled by the piece count, so 3 pieces with {900: 2}
							// store {900: 6}.
							if (!encontrado)
							{
							
								ErpConsumoSubOrden consumo_linea=consumos.AddNew() ;
								consumo_linea.Cantidad=numeropiezas ;
								consumo_linea.CodAlmacen=alm ; 
								consumo_linea.CodArticulo=articulo ;
								consumo_linea.ConsumoPieza=int.Parse (ediconsumo.Text.Trim().Replace (".","")); 
								consumo_linea.MedidaPieza=linea.Variable;
								if (indexpaqte!=-1)
								{
									consumo_linea.PaqueteFk=indexpaqte ;
									ErpPaquete paq=new ErpPaquete();
									paq.LoadByPrimaryKey(indexpaqte );
									consumo_linea.PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString();
									if (paq.LotePaquete !=null &&paq.LotePaquete.Trim()!="" )
									{
										consumo_linea.PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString()+" - "+paq.LotePaquete;
									}
								}
								consumo_linea.SobrantePieza=linea.Variable.GetValueOrDefault()-consumo_linea.ConsumoPieza.GetValueOrDefault() ; 
								int seleccion=cmbsobrante.SelectedIndex ;
								if (seleccion!=3)
								{
									consumo_linea.TipoSobrante=seleccion ;
									consumo_linea.SeCobraAlmacen=false ;
								}
								else
								{
									consumo_linea.TipoSobrante=2 ;  
									consumo_linea.SeCobraAlmacen=true ;
								}
								consumo_linea.SubOrdenFk=suborden.IdSuborden.GetValueOrDefault() ;
								if(temporal.Count>0)
								{
									ErpDetalleConsumoCollection lista=new ErpDetalleConsumoCollection();
									foreach(ErpDetalleConsumo electo in temporal)
									{
										ErpDetalleConsumo electo2=lista.AddNew();
										electo2.Cantidad =numeropiezas*electo.Cantidad.GetValueOrDefault();
										electo2.Medida=electo.Medida;
									}
									detalle_consumo.Add(consumo_linea,lista);
								}
							}
						}
						else
						{
							// Unit mode: one record per piece with Cantidad 1, each with its own
							// unscaled copy of the pending breakdown; the package name is looked
							// up again for every record.
							for(int contador=0;contador<numeropiezas;contador++)
							{
								ErpConsumoSubOrden consumo_linea=consumos.AddNew() ;
								consumo_linea.Cantidad=1 ;
								consumo_linea.CodAlmacen=alm ; 
								consumo_linea.CodArticulo=articulo ;
								consumo_linea.ConsumoPieza=int.Parse (ediconsumo.Text.Trim().Replace (".","")); 
								consumo_linea.MedidaPieza=linea.Variable;
								if (indexpaqte!=-1)
								{
									consumo_linea.PaqueteFk=indexpaqte ;
									ErpPaquete paq=new ErpPaquete();
									paq.LoadByPrimaryKey(indexpaqte );
									consumo_linea.PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString();
									if (paq.LotePaquete !=null &&paq.LotePaquete.Trim()!="" )
									{
										consumo_linea.PaqueteNombre=paq.IdPaquete.GetValueOrDefault().ToString()+" - "+paq.LotePaquete;
									}
								}
								consumo_linea.SobrantePieza=linea.Variable.GetValueOrDefault()-consumo_linea.ConsumoPieza.GetValueOrDefault() ; 
								int seleccion=cmbsobrante.SelectedIndex ;
								if (seleccion!=3)
								{
									consumo_linea.TipoSobrante=seleccion ;
									consumo_linea.SeCobraAlmacen=false ;
								}
								else
								{
									consumo_linea.TipoSobrante=2 ;  
									consumo_linea.SeCobraAlmacen=true ;
								}
								consumo_linea.SubOrdenFk=suborden.IdSuborden.GetValueOrDefault() ;
								if(temporal.Count>0)
								{
									ErpDetalleConsumoCollection lista=new ErpDetalleConsumoCollection();
									foreach(ErpDetalleConsumo electo in temporal)
									{
										ErpDetalleConsumo electo2=lista.AddNew();
										electo2.Cantidad =electo.Cantidad.GetValueOrDefault();
										electo2.Medida=electo.Medida;
									}
									detalle_consumo.Add(consumo_linea,lista);
								}
							
							}
						}
						// Clears the input and the pending breakdown only after a successful add,
						// then refreshes the grid so new or changed rows appear.
						limpia_linea() ; 
						bindingSource1.ResetBindings (false);
					}
				}
			}

		}
		/// <summary>
		/// Adding is wired through btnanadir_MouseClick and btnanadir_KeyUp, not through this Click
		/// handler.
		/// </summary>
		private void btnanadir_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Resets the inputs to one piece, full measure, no package and the first leftover type,
		/// and replaces temporal with an empty list so a breakdown never carries into the next add.
		/// </summary>
		private void limpia_linea()
		{
			editpiezaconsumo.Text ="1";
			ediconsumo.Text=linea.Variable.GetValueOrDefault().ToString() ;
			editpaquete.Text =""; 
			cmbsobrante.SelectedIndex =0 ; 
			editpiezaconsumo.Focus (); 
			btncalculaconsumo.Visible =true ;
			temporal= new ErpDetalleConsumoCollection();
			btnlimpiaconsumo.Visible =false ;
			labelinsertame.Visible =false ;
		}

		/// <summary>
		/// Only warns and refocuses; validation is not cancelled, so añadir repeats this check
		/// before adding.
		/// </summary>
		private void ediconsumo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (int.Parse (ediconsumo.Text.Trim().Replace (".","")) >linea.Variable.GetValueOrDefault())
			{
                mboxTactil.msgbox("El consumo no puede ser mayor que la medida original, Operación Cancelada", false);
				ediconsumo.Focus() ;
			}
		}

		private void editpiezaconsumo_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void cmbsobrante_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Succeeds only when the summed Cantidad equals linea.Piezas exactly; for example Piezas
		/// 10 with records of 6 and 2 is refused. Setting DialogResult closes the modal form with
		/// OK.
		/// </summary>
		private void eRP_CLIENTEBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
		{
			if (consumos.Count ==0)
			{
                mboxTactil.msgbox("No existen Piezas Asignadas, Operación Cancelada", false);
				editpiezaconsumo.Focus ();
			}
			else
			{
				int  numeropiezas=0;
				foreach (ErpConsumoSubOrden co in consumos)
				{
					numeropiezas+=co.Cantidad.GetValueOrDefault();
				}
				if(numeropiezas!=linea.Piezas.GetValueOrDefault())
				{
					mboxTactil.msgbox("Faltan Operaciones por Realizar, Numero de Piezas Incorrecto , Operación Cancelada", false);
					editpiezaconsumo.Focus () ;
				}
				else
				{
					DialogResult=DialogResult.OK ;
				}
			
			}

		}

		/// <summary>
		/// Down and Return pass 1 to mcontrol, Up passes −1; the same mapping is used by the other
		/// input fields.
		/// </summary>
		private void editpaquete_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		if (e.KeyCode ==Keys.Down)
		{
			e.Handled =true ;
			mcontrol (1);
		}
		if (e.KeyCode ==Keys.Up)
		{
			e.Handled =true ;
			mcontrol (-1);
		}
		if (e.KeyCode ==Keys.Return )
		{
			mcontrol (1);
			e.Handled =true ; 
		}
	}

        /// <summary>
        /// The tbusca key reaches only one handler, because btnpaquete is disabled exactly while
        /// btnbuscar is shown (see editpaquete_Enter and editpaquete_Leave). The save key is
        /// ignored while Ctrl is held.
        /// </summary>
        private void FrmConsumoPiezaAlmacenTactil_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.tguarda && e.Control == false)
            {
                e.Handled = true;
                eRP_CLIENTEBindingNavigatorSaveItem_Click(sender, new EventArgs());
            }


            if (e.KeyCode == KeyData.tbusca && btnpaquete.Enabled && btnpaquete.Visible)
            {
                e.Handled = true;
                btndepartamentoalb_Click(sender, new EventArgs());
            }
            if (e.KeyCode == KeyData.tbusca && btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }
            // F4 runs result registration only while its button is enabled; Load disables it in
            // modes 0 and 1.
            if (e.KeyCode == Keys.F4 && btnregistrarresultado.Enabled)
            {
                e.Handled = true;
                btnregistrarresultado_Click(sender, new EventArgs());
            }
        }

        private void FrmConsumoPiezaAlmacenTactil_Shown(object sender, System.EventArgs e)
        {
            // Puts the cursor on the piece count so entry can start at once.
            editpiezaconsumo.Focus();
        }

        /// <summary>
        /// Supplies the same stop image for every row of the unbound Quitar column.
        /// </summary>
        private void gridView4_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colquitaruta && e.IsGetData)
            {
                e.Value = Images["Elimina"];                
            }
        }
        private void gridView4_Click(object sender, System.EventArgs e)
        {
            

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void panel6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void groupControl7_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Hit-tests the mouse position so only a click on a cell of the Quitar column offers
        /// removal; the row removed is bindingSource1.Current. Its breakdown is removed first, then
        /// the record is marked deleted and the grid refreshed.
        /// </summary>
        private void gridControl2_Click(object sender, System.EventArgs e)
        {
            if (gridView4.SelectedRowsCount == 0)
            {
                return;
            }

            
            Point pt = gridControl2.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView4.CalcHitInfo(pt);

            if (hi.InRowCell)
            {
                int RowHandle = hi.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn c = hi.Column;

                // Matches on the caption text, so renaming the column's caption disables removal.
                if (c.Caption == "Quitar")
                {
                    if (mboxTactil.msgbox("¿ Deseas Quitar la Pieza ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        try
                        {
                            ErpConsumoSubOrden selitems = (ErpConsumoSubOrden)bindingSource1.Current;
                            if (detalle_consumo.ContainsKey(selitems)) detalle_consumo.Remove(selitems);
                            selitems.MarkAsDeleted();
                            bindingSource1.ResetBindings(false);
                        }
                        catch { }
                    }
                }
            }
        }

	

        /// <summary>
        /// Moves the selected record to the package picked in frmSeleccionaPaquetesConsumoTactil
        /// (−1 for none). Picking its current package does nothing. Otherwise availability is
        /// checked, then the record merges into a matching record in the new package or just takes
        /// the new package.
        /// </summary>
        private void btndepartamentoalb_Click(object sender, System.EventArgs e)
        {
            //Tengo que controlar que no haya un consumo igua pues se me duplicaria
            if (gridView4.SelectedRowsCount > 0)
            {
                ErpConsumoSubOrden selitems = (ErpConsumoSubOrden)bindingSource1.Current;
                frmSeleccionaPaquetesConsumoTactil df = new frmSeleccionaPaquetesConsumoTactil(selitems, this.labelmedida, suborden.IdSuborden.GetValueOrDefault());
                if (df.ShowDialog() == DialogResult.OK)
                {
                    int aux = df.seleccion;
                    int original = -1;
                    if (selitems.PaqueteFk != null) original = selitems.PaqueteFk.GetValueOrDefault();
                    if (original == aux)
                    {
                        df.Dispose();
                        return;

                    }
                    if (aux != -1)
                    {

                        int cantidadpaquete = 0;
                        foreach (ErpConsumoSubOrden l in consumos)
                        {
                            if (l.PaqueteFk == aux)
                            {
                                cantidadpaquete += l.Cantidad.GetValueOrDefault();
                            }
                        }
                        // The selected record's pieces are added to those already in the target
                        // package. For example, 4 recorded plus 3 moved against Disponible 6 is
                        // refused.
                        cantidadpaquete += selitems.Cantidad.GetValueOrDefault();
                        ErpVistaAlmacenPiezasPaquetesCollection loco = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (loco.CustomCargarAlmacenPaquete(alm, articulo, selitems.MedidaPieza.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), aux))
                        {
                            if (cantidadpaquete > ((ErpVistaAlmacenPiezasPaquetes)loco[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)loco[0]).Disponible != null)
                            {
                                mboxTactil.msgbox("El Disponible del Paquete se ha Visto Superado, Operación Cancelada", false);
                                editpaquete.Focus();
                                df.Dispose();
                                return;
                            }
                        }
                        else
                        {
                            mboxTactil.msgbox("Paquete no Localizado, Consulte el estado del mismo desde la gestión de paquetes", false);
                            editpaquete.Focus();
                            df.Dispose();
                            return;
                        }
                    }
                    //comprobado  que los datos que voy a introducir son compatibles , localizo un posible igual para añadir nuevo sobrante
                    bool encontrado = false;
                    foreach (ErpConsumoSubOrden existente in consumos)
                    {
                        // The outer test skips records with the same key as the selected one,
                        // itself included; the inner test then looks for a record with the same
                        // length, leftover type and charge flag in the target package.
                        if (!(existente.ConsumoPieza.GetValueOrDefault() == selitems.ConsumoPieza.GetValueOrDefault() && existente.TipoSobrante.GetValueOrDefault() == selitems.TipoSobrante && existente.PaqueteFk == selitems.PaqueteFk && existente.SeCobraAlmacen.GetValueOrDefault() == selitems.SeCobraAlmacen.GetValueOrDefault()))
                        {
                            int par = -1;
                            if (existente.PaqueteFk != null) par = existente.PaqueteFk.GetValueOrDefault();
                            if (existente.ConsumoPieza.GetValueOrDefault() == selitems.ConsumoPieza.GetValueOrDefault() && par == aux && existente.TipoSobrante == selitems.TipoSobrante.GetValueOrDefault() && existente.SeCobraAlmacen.GetValueOrDefault() == selitems.SeCobraAlmacen.GetValueOrDefault()) //Si se LO ha encontrado pues no lo añado 
                            {
                                encontrado = true;
                                existente.Cantidad = existente.Cantidad + selitems.Cantidad.GetValueOrDefault();
                                int cantidad = selitems.Cantidad.GetValueOrDefault();
                                if (detalle_consumo.Count > 0)
                                {

                                    // The form-level temporal is set to the selected record's
                                    // breakdown and keeps that list after this method returns,
                                    // until limpia_linea or btnlimpiaconsumo replaces it.
                                    if (detalle_consumo.ContainsKey(selitems))
                                    {
                                        temporal = detalle_consumo[selitems];
                                    }
                                }

                                // Same breakdown merge as in añadir, with the moved quantity in
                                // place of numeropiezas.
                                if (detalle_consumo.ContainsKey(existente) == false)
                                {
                                    if (temporal.Count > 0)
                                    {
                                        ErpDetalleConsumoCollection lis = new ErpDetalleConsumoCollection();
                                        ErpDetalleConsumo det = lis.AddNew();
                                        det.Cantidad = existente.Cantidad.GetValueOrDefault() - cantidad;
                                        det.Medida = existente.ConsumoPieza.GetValueOrDefault();
                                        foreach (ErpDetalleConsumo de in temporal)
                                        {
                                            det = lis.AddNew();
                                            det.Cantidad = cantidad * de.Cantidad.GetValueOrDefault();
                                            det.Medida = de.Medida;
                                        }
                                        detalle_consumo.Add(existente, lis);
                                    }
                                }
                                else
                                {
                                    ErpDetalleConsumoCollection hay_valor = detalle_consumo[existente];
                                    if (temporal.Count > 0)
                                    {
                                        foreach (ErpDetalleConsumo temp in temporal)
                                        {
                                            bool existecalc = false;
                                            foreach (ErpDetalleConsumo existenteDetalle in hay_valor)
                                            {
                                                if (temp.Medida.GetValueOrDefault() == existenteDetalle.Medida.GetValueOrDefault() && existenteDetalle.Medida != null)
                                                {
                                                    existenteDetalle.Cantidad = existenteDetalle.Cantidad.GetValueOrDefault() + cantidad * temp.Cantidad.GetValueOrDefault();
                                                    existecalc = true;
                                                    break;
                                                }
                                            }
                                            if (!existecalc)
                                            {
                                                ErpDetalleConsumo det = hay_valor.AddNew();
                                                det.Cantidad = cantidad * temp.Cantidad.GetValueOrDefault();
                                                det.Medida = temp.Medida;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        bool existe = false;
                                        foreach (ErpDetalleConsumo existenteDetalle in hay_valor)
                                        {
                                            if (existente.ConsumoPieza.GetValueOrDefault() == existenteDetalle.Medida.GetValueOrDefault() && existenteDetalle.Medida != null)
                                            {
                                                existenteDetalle.Cantidad = existenteDetalle.Cantidad.GetValueOrDefault() + cantidad;
                                                existe = true;
                                                break;
                                            }
                                        }
                                        if (!existe)
                                        {
                                            ErpDetalleConsumo det = hay_valor.AddNew();
                                            det.Cantidad = cantidad;
                                            det.Medida = existente.ConsumoPieza.GetValueOrDefault();
                                        }
                                    }

                                }
                                break;
                            }

                        }
                    }
                    // With no match the selected record just takes the new package and display
                    // name, or has both cleared for −1; with a match its pieces now live in the
                    // other record, so it and its breakdown are removed.
                    if (encontrado == false)
                    {
                        if (aux != -1)
                        {
                            selitems.PaqueteFk = aux;
                            ErpPaquete paq = new ErpPaquete();
                            paq.LoadByPrimaryKey(aux);
                            selitems.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();
                            if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                            {
                                selitems.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString() + " - " + paq.LotePaquete;
                            }
                        }
                        else
                        {
                            selitems.PaqueteFk = null;
                            selitems.PaqueteNombre = null;
                        }
                    }
                    else
                    {
                        if (detalle_consumo.ContainsKey(selitems)) detalle_consumo.Remove(selitems);
                        selitems.MarkAsDeleted();
                    }
                    bindingSource1.ResetBindings(false);
                }
                df.Dispose();
            }
        }

        /// <summary>
        /// Same arrow and Return handling as editpaquete_KeyUp.
        /// </summary>
        private void editpiezaconsumo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }			
        }

        private void ediconsumo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }			
        }

        /// <summary>
        /// Only Return is handled so the arrow keys keep moving through the combo's items.
        /// </summary>
        private void cmbsobrante_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mouse clicks on the add button run añadir directly.
        /// </summary>
        private void btnanadir_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            añadir();
        }

        /// <summary>
        /// Return on the focused add button also runs añadir, so the keyboard flow ends in an add.
        /// </summary>
        private void btnanadir_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                añadir();
                e.Handled = true;
            }			

        }

        /// <summary>
        /// Drops the pending breakdown and restores the full measure as consumption, undoing what
        /// btncalculaconsumo set up.
        /// </summary>
        private void btnlimpiaconsumo_Click(object sender, System.EventArgs e)
        {
            temporal = new ErpDetalleConsumoCollection();
            ediconsumo.Text = linea.Variable.GetValueOrDefault().ToString();
            ediconsumo.Focus();
            btncalculaconsumo.Visible = true;
            btnlimpiaconsumo.Visible = false;
            labelinsertame.Visible = false;
        }

        /// <summary>
        /// FrmRegistraDetalleTactil receives the piece measure; on OK its cuts become the pending
        /// breakdown and its consumption total fills the locked consumption field, and the label
        /// prompts the user to add. Both values are read before Dispose.
        /// </summary>
        private void btncalculaconsumo_Click(object sender, System.EventArgs e)
        {
            FrmRegistraDetalleTactil ft = new FrmRegistraDetalleTactil(linea.Variable.GetValueOrDefault());
            if (ft.ShowDialog() == DialogResult.OK)
            {
                temporal = ft.piezas;
                ediconsumo.Enabled = false;
                ediconsumo.Text = ft.consumo.ToString();
                btnlimpiaconsumo.Visible = true;
                labelinsertame.Visible = true;
                btncalculaconsumo.Visible = false;
                mcontrol(1);
            }
            ft.Dispose();
        }

        /// <summary>
        /// Only records with an entry in detalle_consumo have something to show; others are
        /// ignored.
        /// </summary>
        private void btnverconsumo_Click(object sender, System.EventArgs e)
        {

            if (gridView4.SelectedRowsCount == 0)
            {
                return;
            }

            ErpConsumoSubOrden existente = (ErpConsumoSubOrden)bindingSource1.Current;
            if (detalle_consumo.ContainsKey(existente))
            {
                FrmRegistraDetalleVer f = new FrmRegistraDetalleVer(existente, detalle_consumo[existente]);
                f.ShowDialog();
                f.Dispose();

            }
                            

        }

        /// <summary>
        /// Offers FrmRegistraResultadoTactil only the pieces still unrecorded; for example Piezas
        /// 10 with 6 recorded passes 4.
        /// </summary>
        private void btnregistrarresultado_Click(object sender, System.EventArgs e)
        {
            int ya_consumidas = 0;
            foreach (ErpConsumoSubOrden l in consumos)
            {
                ya_consumidas += l.Cantidad.GetValueOrDefault();
            }
            if (ya_consumidas >= linea.Piezas)
            {
                mboxTactil.msgbox("Se ha consumido todas las piezas Asignadas en operaciones anteriores, elimine las combinaciones existentes y vuelva a intentarlo", false);
                return;
            }

            int pendientes = linea.Piezas.GetValueOrDefault() - ya_consumidas;
            FrmRegistraResultadoTactil f = new FrmRegistraResultadoTactil(linea.Variable.GetValueOrDefault(), pendientes);
            if (f.ShowDialog() == DialogResult.OK)
            {
                ErpConsumoSubOrdenCollection consumo = f.consumos_final;
                Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalles = f.detalles_final;
                // Every returned record must have an entry in detalles_final, because it is read
                // with the dictionary indexer; each one then goes through the same package and
                // merge rules as a manual add.
                foreach (ErpConsumoSubOrden consumo_nuevo in consumo)
                {

                    rellena_recalculo(consumo_nuevo, detalles[consumo_nuevo]);
                }
                // Resets the input line after the records are placed, which also clears any
                // pending breakdown left from before.
                limpia_linea();
                bindingSource1.ResetBindings(false);              

            }
            f.Dispose();
        }


        /// <summary>
        /// Places one record returned by the result form: same package tally, first-fit choice and
        /// merge or unit split as añadir, but with no total or typed-package check. Length and
        /// leftover come from consumo_f, and the breakdown parameter hides the field and is copied
        /// unscaled.
        /// </summary>
        private void rellena_recalculo(ErpConsumoSubOrden consumo_f, ErpDetalleConsumoCollection temporal)
        {
            int cantidad = consumo_f.Cantidad.GetValueOrDefault();
            Dictionary<int, int> dic_paque_medida = new Dictionary<int, int>();
            int indexpaqte = -1;
            // Tallies recorded pieces per package (−1 for none) for the first-fit search; without
            // package entry nothing is tallied and the record stays unpackaged.
            foreach (ErpConsumoSubOrden exi in consumos)
            {

                if (editpaquete.Enabled == true)
                {

                    if (exi.PaqueteFk != null)
                    {
                        if (!dic_paque_medida.ContainsKey(exi.PaqueteFk.GetValueOrDefault()))
                        {
                            dic_paque_medida.Add(exi.PaqueteFk.GetValueOrDefault(), exi.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            dic_paque_medida[exi.PaqueteFk.GetValueOrDefault()] = dic_paque_medida[exi.PaqueteFk.GetValueOrDefault()] + exi.Cantidad.GetValueOrDefault();
                        }
                    }
                    else
                    {
                        if (!dic_paque_medida.ContainsKey(-1))
                        {
                            dic_paque_medida.Add(-1, exi.Cantidad.GetValueOrDefault());
                        }
                        else
                        {
                            dic_paque_medida[-1] = dic_paque_medida[-1] + exi.Cantidad.GetValueOrDefault();
                        }
                    }
                }

            }

            if (editpaquete.Enabled == true)
            {
                // Only modes 1 and 4 choose a package; in other modes indexpaqte stays −1.
                if (modo == 4 || modo == 1)//Si es selección piezas ó confección puedo indexar retal 
                {
                    ErpVistaAlmacenPiezasPaquetesCollection loco = new ErpVistaAlmacenPiezasPaquetesCollection();
                    if (loco.CustomCargarAlmacenPaquete(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault(), -1))
                    {
                        //Si cabe se indexa al retal
                        //Sumamos las unidades de retal que dispone el artículo
                        int contador = 0;
                        if (dic_paque_medida.ContainsKey(-1)) { contador = dic_paque_medida[-1]; }
                        if (contador + cantidad <= ((ErpVistaAlmacenPiezasPaquetes)loco[0]).Disponible.GetValueOrDefault() && ((ErpVistaAlmacenPiezasPaquetes)loco[0]).Disponible != null)
                        {
                            indexpaqte = -1;
                        }
                        else //No cabe la pieza , buscamos otro que le quepa.
                        {
                            indexpaqte = -1;
                            loco = new ErpVistaAlmacenPiezasPaquetesCollection();
                            if (loco.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                            {
                                foreach (ErpVistaAlmacenPiezasPaquetes p in loco)
                                {
                                    int cont = cantidad;
                                    if (dic_paque_medida.ContainsKey(p.Idpaquete.GetValueOrDefault())) { cont += dic_paque_medida[p.Idpaquete.GetValueOrDefault()]; }
                                    if (cont <= p.Disponible.GetValueOrDefault() && p.Disponible != null)
                                    {
                                        indexpaqte = p.Idpaquete.GetValueOrDefault();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else //No exite el Paquete retal salimos a buscar otro 
                    {
                        indexpaqte = -1;
                        loco = new ErpVistaAlmacenPiezasPaquetesCollection();
                        if (loco.CustomCargarAlmacenSinRetal(alm, articulo, linea.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                        {
                            foreach (ErpVistaAlmacenPiezasPaquetes p in loco)
                            {
                                int cont = cantidad;
                                if (dic_paque_medida.ContainsKey(p.Idpaquete.GetValueOrDefault())) { cont += dic_paque_medida[p.Idpaquete.GetValueOrDefault()]; }
                                if (cont <= p.Disponible.GetValueOrDefault() && p.Disponible != null)
                                {
                                    indexpaqte = p.Idpaquete.GetValueOrDefault();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (desglose_unitario == false)
            {
                //busco al menos ya exite un registro de esta pieza que se consume en su totalidad en el paquete que he seleccionado
                //y ademas el tipo de sobrante es el mismo
                bool encontrado = false;
                foreach (ErpConsumoSubOrden existente in consumos)
                {
                    int par = -1;
                    if (existente.PaqueteFk != null) par = existente.PaqueteFk.GetValueOrDefault();
                    // Same match key as in añadir, compared with the values carried by consumo_f.
                    if (existente.ConsumoPieza.GetValueOrDefault() == consumo_f.ConsumoPieza.GetValueOrDefault() && par == indexpaqte && existente.TipoSobrante == consumo_f.TipoSobrante.GetValueOrDefault() && existente.SeCobraAlmacen.GetValueOrDefault() == consumo_f.SeCobraAlmacen.GetValueOrDefault())
                    {
                        encontrado = true;
                        existente.Cantidad = existente.Cantidad + cantidad;
                        // The old pieces become one entry of whole cuts and the given breakdown is
                        // appended as it is, without multiplying by the quantity.
                        if (detalle_consumo.ContainsKey(existente) == false)
                        {
                            if (temporal.Count > 0)
                            {
                                ErpDetalleConsumoCollection lis = new ErpDetalleConsumoCollection();
                                ErpDetalleConsumo det = lis.AddNew();
                                det.Cantidad = existente.Cantidad.GetValueOrDefault() - cantidad;
                                det.Medida = existente.ConsumoPieza.GetValueOrDefault();
                                foreach (ErpDetalleConsumo de in temporal)
                                {
                                    det = lis.AddNew();
                                    det.Cantidad = de.Cantidad.GetValueOrDefault();
                                    det.Medida = de.Medida;
                                }
                                detalle_consumo.Add(existente, lis);
                            }
                        }
                        else
                        {
                            ErpDetalleConsumoCollection hay_valor = detalle_consumo[existente];
                            // Breakdown entries are summed by Medida or appended; without a
                            // breakdown the pieces count as whole cuts of ConsumoPieza.
                            if (temporal.Count > 0)
                            {
                                foreach (ErpDetalleConsumo temp in temporal)
                                {
                                    bool existecalc = false;
                                    foreach (ErpDetalleConsumo existenteDetalle in hay_valor)
                                    {
                                        if (temp.Medida.GetValueOrDefault() == existenteDetalle.Medida.GetValueOrDefault() && existenteDetalle.Medida != null)
                                        {
                                            existenteDetalle.Cantidad = existenteDetalle.Cantidad.GetValueOrDefault() + temp.Cantidad.GetValueOrDefault();
                                            existecalc = true;
                                            break;
                                        }
                                    }
                                    if (!existecalc)
                                    {
                                        ErpDetalleConsumo det = hay_valor.AddNew();
                                        det.Cantidad = temp.Cantidad.GetValueOrDefault();
                                        det.Medida = temp.Medida;
                                    }
                                }
                            }
                            else
                            {
                                bool existe = false;
                                foreach (ErpDetalleConsumo existenteDetalle in hay_valor)
                                {
                                    if (existente.ConsumoPieza.GetValueOrDefault() == existenteDetalle.Medida.GetValueOrDefault() && existenteDetalle.Medida != null)
                                    {
                                        existenteDetalle.Cantidad = existenteDetalle.Cantidad.GetValueOrDefault() + cantidad;
                                        existe = true;
                                        break;
                                    }
                                }
                                if (!existe)
                                {
                                    ErpDetalleConsumo det = hay_valor.AddNew();
                                    det.Cantidad = cantidad;
                                    det.Medida = existente.ConsumoPieza.GetValueOrDefault();
                                }
                            }

                        }
                        break;
                    }

                }
                // TipoSobrante and SeCobraAlmacen come from consumo_f rather than from the combo.
                if (encontrado == false)
                {

                    ErpConsumoSubOrden consumo_linea = consumos.AddNew();
                    consumo_linea.Cantidad = cantidad;
                    consumo_linea.CodAlmacen = alm;
                    consumo_linea.CodArticulo = articulo;
                    consumo_linea.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                    consumo_linea.MedidaPieza = linea.Variable;
                    if (indexpaqte != -1)
                    {
                        consumo_linea.PaqueteFk = indexpaqte;
                        ErpPaquete paq = new ErpPaquete();
                        paq.LoadByPrimaryKey(indexpaqte);
                        consumo_linea.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();
                        if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                        {
                            consumo_linea.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString() + " - " + paq.LotePaquete;
                        }
                    }
                    consumo_linea.SobrantePieza = linea.Variable.GetValueOrDefault() - consumo_linea.ConsumoPieza.GetValueOrDefault();
                    consumo_linea.TipoSobrante = consumo_f.TipoSobrante;
                    consumo_linea.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();
                    consumo_linea.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection lista = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo electo in temporal)
                        {
                            ErpDetalleConsumo electo2 = lista.AddNew();
                            electo2.Cantidad = electo.Cantidad.GetValueOrDefault();
                            electo2.Medida = electo.Medida;
                        }
                        detalle_consumo.Add(consumo_linea, lista);
                    }
                }
            }
            else
            {
                // Unit mode: each of the cantidad records gets a full copy of the given breakdown.
                for (int contador = 0; contador < cantidad; contador++)
                {
                    ErpConsumoSubOrden consumo_linea = consumos.AddNew();
                    consumo_linea.Cantidad = 1;
                    consumo_linea.CodAlmacen = alm;
                    consumo_linea.CodArticulo = articulo;
                    consumo_linea.ConsumoPieza = consumo_f.ConsumoPieza.GetValueOrDefault();
                    consumo_linea.MedidaPieza = linea.Variable;
                    if (indexpaqte != -1)
                    {
                        consumo_linea.PaqueteFk = indexpaqte;
                        ErpPaquete paq = new ErpPaquete();
                        paq.LoadByPrimaryKey(indexpaqte);
                        consumo_linea.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString();
                        if (paq.LotePaquete != null && paq.LotePaquete.Trim() != "")
                        {
                            consumo_linea.PaqueteNombre = paq.IdPaquete.GetValueOrDefault().ToString() + " - " + paq.LotePaquete;
                        }
                    }
                    consumo_linea.SobrantePieza = linea.Variable.GetValueOrDefault() - consumo_linea.ConsumoPieza.GetValueOrDefault();
                    consumo_linea.TipoSobrante = consumo_f.TipoSobrante;
                    consumo_linea.SeCobraAlmacen = consumo_f.SeCobraAlmacen.GetValueOrDefault();
                    consumo_linea.SubOrdenFk = suborden.IdSuborden.GetValueOrDefault();
                    if (temporal.Count > 0)
                    {
                        ErpDetalleConsumoCollection lista = new ErpDetalleConsumoCollection();
                        foreach (ErpDetalleConsumo electo in temporal)
                        {
                            ErpDetalleConsumo electo2 = lista.AddNew();
                            electo2.Cantidad = electo.Cantidad.GetValueOrDefault();
                            electo2.Medida = electo.Medida;
                        }
                        detalle_consumo.Add(consumo_linea, lista);
                    }
                }
            }
        }

        /// <summary>
        /// Selecting all lets a touch or typed entry replace the value instead of appending to it.
        /// </summary>
        private void editpiezaconsumo_Enter(object sender, System.EventArgs e)
        {
            editpiezaconsumo.SelectAll ();
        }

        /// <summary>
        /// Integer-only numeric keypad for the piece count; the result goes to EditValue as a
        /// decimal so the n0 mask formats it.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f1 = new galriVik.Genericas.FrmTecladoNumerico();
            f1.entero = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                editpiezaconsumo.EditValue = Convert.ToDecimal(f1.numero);
            }
            f1.Dispose();
        }

        private void ediconsumo_Enter(object sender, System.EventArgs e)
        {
            ediconsumo.SelectAll ();
        }

        /// <summary>
        /// Keypad entry for consumption, followed by the same too-long check as typing; the
        /// designer keeps this button hidden.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.FrmTecladoNumerico f1 = new galriVik.Genericas.FrmTecladoNumerico();
            f1.entero = true;
            if (f1.ShowDialog() == DialogResult.OK)
            {
                ediconsumo.EditValue = Convert.ToDecimal(f1.numero);
                ediconsumo_Validating(sender, new CancelEventArgs());
            }
            f1.Dispose();
        }

        /// <summary>
        /// Text keyboard starts from the current package text, and its result is normalized and
        /// checked like typed input.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(editpaquete.Text.Trim());
            if (f.ShowDialog() == DialogResult.OK)
            {
                editpaquete.Text =f.cadena ;
                editpaquete_Validating(sender,new CancelEventArgs());
            }
            f.Dispose();
        }

		/// <summary>
		/// Not wired by the designer; btnprimero's Click is bound to btnprimero_Click_1.
		/// </summary>
		private void btnprimero_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The navigation buttons move the grid view's focused row, which also moves
		/// bindingSource1.Current used by the row actions.
		/// </summary>
		private void btnprimero_Click_1(object sender, System.EventArgs e)
		{
			gridView4.MoveFirst();
		}

		private void btnanterior_Click(object sender, System.EventArgs e)
		{
			gridView4.MovePrev ();
		}

		private void btnsiguiente_Click(object sender, System.EventArgs e)
		{
			gridView4.MoveNext();
		}

		private void btnultimo_Click(object sender, System.EventArgs e)
		{
			gridView4.MoveLast();
		}

		/// <summary>
		/// Disposes the designer container that owns bindingSource1 and the binding navigator.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Event wiring that matters: btnpaquete calls btndepartamentoalb_Click,
		/// btnanadir has Click, KeyUp and MouseClick, and the Quitar caption, coldestino expression
		/// and cmbsobrante item order are relied on by the code above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsumoPiezaAlmacenTactil));
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.editmedida = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.editpieza = new DevExpress.XtraEditors.TextEdit();
			this.labelCV = new System.Windows.Forms.Label();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.panel6 = new System.Windows.Forms.Panel();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvariable = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collote = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsobrante = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldestino = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colconsumo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Coldestinocod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.botonera = new System.Windows.Forms.ToolStrip();
			this.btnpaquete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnverconsumo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelinsertame = new System.Windows.Forms.Label();
			this.cmbsobrante = new DevExpress.XtraEditors.ComboBoxEdit();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.ediconsumo = new DevExpress.XtraEditors.TextEdit();
			this.button1 = new System.Windows.Forms.Button();
			this.editpiezaconsumo = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.editpaquete = new DevExpress.XtraEditors.TextEdit();
			this.btnanadir = new System.Windows.Forms.Button();
			this.btncalculaconsumo = new System.Windows.Forms.Button();
			this.btnlimpiaconsumo = new System.Windows.Forms.Button();
			this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.eRP_CLIENTEBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnbuscar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnregistrarresultado = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnprimero = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.btnanterior = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.btnsiguiente = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnultimo = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
			this.groupControl7.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.botonera.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
			this.eRP_CLIENTEBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.groupControl7);
			this.gradientPanel1.Controls.Add(this.groupControl2);
			this.gradientPanel1.Size = new System.Drawing.Size(956, 618);
			this.gradientPanel1.Controls.SetChildIndex(this.groupControl2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(956, 33);
			this.lblTitulo.Text = "Consumo";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(956, 618);
			// 
			// groupControl2
			// 
			this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl2.AppearanceCaption.Options.UseFont = true;
			this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl2.Controls.Add(this.panel5);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl2.Location = new System.Drawing.Point(0, 33);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(956, 74);
			this.groupControl2.TabIndex = 147;
			this.groupControl2.Text = "Piezas Asignadas";
			this.groupControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl2_Paint);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(2, 23);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(952, 49);
			this.panel5.TabIndex = 140;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label5);
			this.panel7.Controls.Add(this.editmedida);
			this.panel7.Controls.Add(this.label6);
			this.panel7.Controls.Add(this.editpieza);
			this.panel7.Controls.Add(this.labelCV);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(952, 49);
			this.panel7.TabIndex = 148;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(266, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 13);
			this.label5.TabIndex = 167;
			this.label5.Text = "mm";
			// 
			// editmedida
			// 
			this.editmedida.Location = new System.Drawing.Point(183, 17);
			this.editmedida.Name = "editmedida";
			this.editmedida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editmedida.Properties.Appearance.Options.UseFont = true;
			this.editmedida.Properties.Appearance.Options.UseTextOptions = true;
			this.editmedida.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editmedida.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
			this.editmedida.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
			this.editmedida.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.editmedida.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.editmedida.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.editmedida.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editmedida.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editmedida.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editmedida.Properties.ReadOnly = true;
			this.editmedida.Size = new System.Drawing.Size(77, 20);
			this.editmedida.TabIndex = 166;
			this.editmedida.TabStop = false;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(5, 20);
			this.label6.Name = "label6";
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 165;
			this.label6.Tag = "";
			this.label6.Text = "Piezas";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// editpieza
			// 
			this.editpieza.Location = new System.Drawing.Point(66, 17);
			this.editpieza.Name = "editpieza";
			this.editpieza.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editpieza.Properties.Appearance.Options.UseFont = true;
			this.editpieza.Properties.Appearance.Options.UseTextOptions = true;
			this.editpieza.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editpieza.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
			this.editpieza.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
			this.editpieza.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.editpieza.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.editpieza.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
			this.editpieza.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.editpieza.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editpieza.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editpieza.Properties.ReadOnly = true;
			this.editpieza.Size = new System.Drawing.Size(44, 20);
			this.editpieza.TabIndex = 164;
			this.editpieza.TabStop = false;
			// 
			// labelCV
			// 
			this.labelCV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCV.Location = new System.Drawing.Point(126, 20);
			this.labelCV.Name = "labelCV";
			this.labelCV.Size = new System.Drawing.Size(51, 13);
			this.labelCV.TabIndex = 156;
			this.labelCV.Tag = "";
			this.labelCV.Text = "profundo";
			this.labelCV.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// groupControl7
			// 
			this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl7.AppearanceCaption.Options.UseFont = true;
			this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl7.Controls.Add(this.panel6);
			this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl7.Location = new System.Drawing.Point(0, 107);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Padding = new System.Windows.Forms.Padding(10, 5, 10, 10);
			this.groupControl7.Size = new System.Drawing.Size(956, 511);
			this.groupControl7.TabIndex = 148;
			this.groupControl7.TabStop = true;
			this.groupControl7.Text = "Consumo de Piezas";
			this.groupControl7.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl7_Paint);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.Controls.Add(this.gridControl2);
			this.panel6.Controls.Add(this.botonera);
			this.panel6.Controls.Add(this.panel3);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(12, 28);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(932, 471);
			this.panel6.TabIndex = 141;
			this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
			// 
			// gridControl2
			// 
			this.gridControl2.DataSource = this.bindingSource1;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(0, 165);
			this.gridControl2.MainView = this.gridView4;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemPictureEdit1});
			this.gridControl2.Size = new System.Drawing.Size(932, 306);
			this.gridControl2.TabIndex = 146;
			this.gridControl2.TabStop = false;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView4,
			this.gridView1});
			this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
			// 
			// gridView4
			// 
			this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView4.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridView4.Appearance.Row.Options.UseFont = true;
			this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView4.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView4.ColumnPanelRowHeight = 30;
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colquitaruta,
			this.colpiezas,
			this.colvariable,
			this.collote,
			this.colsobrante,
			this.coldestino,
			this.colconsumo,
			this.Coldestinocod});
			this.gridView4.GridControl = this.gridControl2;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsBehavior.ReadOnly = true;
			this.gridView4.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridView4.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView4.OptionsMenu.EnableColumnMenu = false;
			this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView4.OptionsView.ColumnAutoWidth = false;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			this.gridView4.RowHeight = 50;
			this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
			this.gridView4.Click += new System.EventHandler(this.gridView4_Click);
			// 
			// colquitaruta
			// 
			this.colquitaruta.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colquitaruta.AppearanceCell.Options.UseFont = true;
			this.colquitaruta.AppearanceCell.Options.UseTextOptions = true;
			this.colquitaruta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colquitaruta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colquitaruta.AppearanceHeader.Options.UseFont = true;
			this.colquitaruta.AppearanceHeader.Options.UseTextOptions = true;
			this.colquitaruta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colquitaruta.Caption = "Quitar";
			this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit1;
			this.colquitaruta.FieldName = "colquitaruta";
			this.colquitaruta.Name = "colquitaruta";
			this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colquitaruta.Visible = true;
			this.colquitaruta.VisibleIndex = 6;
			this.colquitaruta.Width = 115;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// colpiezas
			// 
			this.colpiezas.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colpiezas.AppearanceCell.Options.UseFont = true;
			this.colpiezas.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colpiezas.AppearanceHeader.Options.UseFont = true;
			this.colpiezas.Caption = "Piezas";
			this.colpiezas.DisplayFormat.FormatString = "n0";
			this.colpiezas.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colpiezas.FieldName = "Cantidad";
			this.colpiezas.Name = "colpiezas";
			this.colpiezas.Visible = true;
			this.colpiezas.VisibleIndex = 0;
			this.colpiezas.Width = 107;
			// 
			// colvariable
			// 
			this.colvariable.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colvariable.AppearanceCell.Options.UseFont = true;
			this.colvariable.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colvariable.AppearanceHeader.Options.UseFont = true;
			this.colvariable.Caption = "Variable";
			this.colvariable.DisplayFormat.FormatString = "n0";
			this.colvariable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colvariable.FieldName = "MedidaPieza";
			this.colvariable.Name = "colvariable";
			this.colvariable.Visible = true;
			this.colvariable.VisibleIndex = 1;
			this.colvariable.Width = 136;
			// 
			// collote
			// 
			this.collote.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collote.AppearanceCell.Options.UseFont = true;
			this.collote.AppearanceCell.Options.UseTextOptions = true;
			this.collote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.collote.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.collote.AppearanceHeader.Options.UseFont = true;
			this.collote.AppearanceHeader.Options.UseTextOptions = true;
			this.collote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.collote.Caption = "Paquete";
			this.collote.FieldName = "PaqueteNombre";
			this.collote.Name = "collote";
			this.collote.Visible = true;
			this.collote.VisibleIndex = 5;
			this.collote.Width = 125;
			// 
			// colsobrante
			// 
			this.colsobrante.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colsobrante.AppearanceCell.Options.UseFont = true;
			this.colsobrante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colsobrante.AppearanceHeader.Options.UseFont = true;
			this.colsobrante.Caption = "Sobrante";
			this.colsobrante.DisplayFormat.FormatString = "n0";
			this.colsobrante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colsobrante.FieldName = "SobrantePieza";
			this.colsobrante.Name = "colsobrante";
			this.colsobrante.Visible = true;
			this.colsobrante.VisibleIndex = 3;
			this.colsobrante.Width = 111;
			// 
			// coldestino
			// 
			this.coldestino.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.coldestino.AppearanceCell.Options.UseFont = true;
			this.coldestino.AppearanceCell.Options.UseTextOptions = true;
			this.coldestino.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.coldestino.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.coldestino.AppearanceHeader.Options.UseFont = true;
			this.coldestino.AppearanceHeader.Options.UseTextOptions = true;
			this.coldestino.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.coldestino.Caption = "Destino";
			this.coldestino.FieldName = "coldestino";
			this.coldestino.Name = "coldestino";
			this.coldestino.UnboundExpression = "Iif([TipoSobrante]== 0, 'Cliente' , Iif([TipoSobrante]== 1, 'Merma' ,Iif(IsNull([SeCobraAlmacen])  Or [SeCobraAlmacen] == false,'Almacén No Se Cobra'  ,'Almacén Se Cobra' ) ))";
			this.coldestino.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.coldestino.Visible = true;
			this.coldestino.VisibleIndex = 4;
			this.coldestino.Width = 160;
			// 
			// colconsumo
			// 
			this.colconsumo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colconsumo.AppearanceCell.Options.UseFont = true;
			this.colconsumo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.colconsumo.AppearanceHeader.Options.UseFont = true;
			this.colconsumo.Caption = "Consumo";
			this.colconsumo.DisplayFormat.FormatString = "n0";
			this.colconsumo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colconsumo.FieldName = "ConsumoPieza";
			this.colconsumo.Name = "colconsumo";
			this.colconsumo.Visible = true;
			this.colconsumo.VisibleIndex = 2;
			this.colconsumo.Width = 117;
			// 
			// Coldestinocod
			// 
			this.Coldestinocod.Caption = "destinocod";
			this.Coldestinocod.FieldName = "TipoSobrante";
			this.Coldestinocod.Name = "Coldestinocod";
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl2;
			this.gridView1.Name = "gridView1";
			// 
			// botonera
			// 
			this.botonera.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
			this.botonera.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnpaquete,
			this.toolStripSeparator2,
			this.btnverconsumo,
			this.toolStripSeparator1});
			this.botonera.Location = new System.Drawing.Point(0, 102);
			this.botonera.Name = "botonera";
			this.botonera.ShowItemToolTips = false;
			this.botonera.Size = new System.Drawing.Size(932, 63);
			this.botonera.TabIndex = 148;
			this.botonera.Text = "toolStrip2";
			// 
			// btnpaquete
			// 
			this.btnpaquete.AutoSize = false;
			this.btnpaquete.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
			this.btnpaquete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnpaquete.Image = ((System.Drawing.Image)(Resource32.folder__saved_search_filtrar_));
			this.btnpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnpaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnpaquete.Name = "btnpaquete";
			this.btnpaquete.Size = new System.Drawing.Size(145, 60);
			this.btnpaquete.Tag = 256;
			this.btnpaquete.Text = "Selecciona Paquete";
			this.btnpaquete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnpaquete.Click += new System.EventHandler(this.btndepartamentoalb_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
			this.toolStripSeparator2.Tag = 256;
			// 
			// btnverconsumo
			// 
			this.btnverconsumo.AutoSize = false;
			this.btnverconsumo.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
			this.btnverconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnverconsumo.Image = ((System.Drawing.Image)(Resource32.folder__saved_search_filtrar_));
			this.btnverconsumo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnverconsumo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnverconsumo.Name = "btnverconsumo";
			this.btnverconsumo.Size = new System.Drawing.Size(140, 60);
			this.btnverconsumo.Tag = 256;
			this.btnverconsumo.Text = "Detalle de Consumo";
			this.btnverconsumo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnverconsumo.Click += new System.EventHandler(this.btnverconsumo_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.BackColor = System.Drawing.Color.FromArgb(204, 238, 253);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
			this.toolStripSeparator1.Tag = 256;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.labelinsertame);
			this.panel3.Controls.Add(this.cmbsobrante);
			this.panel3.Controls.Add(this.button3);
			this.panel3.Controls.Add(this.button2);
			this.panel3.Controls.Add(this.ediconsumo);
			this.panel3.Controls.Add(this.button1);
			this.panel3.Controls.Add(this.editpiezaconsumo);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.editpaquete);
			this.panel3.Controls.Add(this.btnanadir);
			this.panel3.Controls.Add(this.btncalculaconsumo);
			this.panel3.Controls.Add(this.btnlimpiaconsumo);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(932, 102);
			this.panel3.TabIndex = 147;
			// 
			// labelinsertame
			// 
			this.labelinsertame.AutoSize = true;
			this.labelinsertame.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelinsertame.ForeColor = System.Drawing.Color.FromArgb(234, 52, 91);
			this.labelinsertame.Location = new System.Drawing.Point(617, 79);
			this.labelinsertame.Name = "labelinsertame";
			this.labelinsertame.Size = new System.Drawing.Size(303, 13);
			this.labelinsertame.TabIndex = 206;
			this.labelinsertame.Text = "Definido Desglose de Piezas, Pulse (+)  para Insertar";
			this.labelinsertame.Visible = false;
			// 
			// cmbsobrante
			// 
			this.cmbsobrante.Location = new System.Drawing.Point(689, 33);
			this.cmbsobrante.Name = "cmbsobrante";
			this.cmbsobrante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbsobrante.Properties.Appearance.Options.UseFont = true;
			this.cmbsobrante.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbsobrante.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmbsobrante.Properties.AutoHeight = false;
			this.cmbsobrante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbsobrante.Properties.DropDownItemHeight = 54;
			this.cmbsobrante.Properties.DropDownRows = 15;
			this.cmbsobrante.Properties.Items.AddRange(new object[] {
			"Cliente",
			"Merma",
			"Almacén No Se Cobra",
			"Almacén Se Cobra"});
			this.cmbsobrante.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Simple;
			this.cmbsobrante.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbsobrante.Size = new System.Drawing.Size(168, 33);
			this.cmbsobrante.TabIndex = 3;
			this.cmbsobrante.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbsobrante_KeyUp);
			// 
			// button3
			// 
			this.button3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button3.Image = ((System.Drawing.Image)(Resource32.input_keyboard));
			this.button3.Location = new System.Drawing.Point(546, 22);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(55, 54);
			this.button3.TabIndex = 205;
			this.button3.TabStop = false;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Image = ((System.Drawing.Image)(Resource32.input_keyboard));
			this.button2.Location = new System.Drawing.Point(498, -18);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(55, 54);
			this.button2.TabIndex = 204;
			this.button2.TabStop = false;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// ediconsumo
			// 
			this.ediconsumo.EditValue = "";
			this.ediconsumo.Location = new System.Drawing.Point(227, 39);
			this.ediconsumo.Name = "ediconsumo";
			this.ediconsumo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.ediconsumo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ediconsumo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.ediconsumo.Properties.Appearance.Options.UseBackColor = true;
			this.ediconsumo.Properties.Appearance.Options.UseFont = true;
			this.ediconsumo.Properties.Appearance.Options.UseForeColor = true;
			this.ediconsumo.Properties.Appearance.Options.UseTextOptions = true;
			this.ediconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ediconsumo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.ediconsumo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.ediconsumo.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.ediconsumo.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.ediconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.ediconsumo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.ediconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.ediconsumo.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.ediconsumo.Properties.DisplayFormat.FormatString = "n0";
			this.ediconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ediconsumo.Properties.EditFormat.FormatString = "n0";
			this.ediconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ediconsumo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.ediconsumo.Properties.Mask.EditMask = "n0";
			this.ediconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.ediconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.ediconsumo.Size = new System.Drawing.Size(89, 22);
			this.ediconsumo.TabIndex = 1;
			this.ediconsumo.Enter += new System.EventHandler(this.ediconsumo_Enter);
			this.ediconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ediconsumo_KeyUp);
			this.ediconsumo.Validating += new System.ComponentModel.CancelEventHandler(this.ediconsumo_Validating);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Image = ((System.Drawing.Image)(Resource32.input_keyboard));
			this.button1.Location = new System.Drawing.Point(109, 24);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(55, 54);
			this.button1.TabIndex = 203;
			this.button1.TabStop = false;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// editpiezaconsumo
			// 
			this.editpiezaconsumo.EditValue = "";
			this.editpiezaconsumo.Location = new System.Drawing.Point(55, 39);
			this.editpiezaconsumo.Name = "editpiezaconsumo";
			this.editpiezaconsumo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.editpiezaconsumo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editpiezaconsumo.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.editpiezaconsumo.Properties.Appearance.Options.UseBackColor = true;
			this.editpiezaconsumo.Properties.Appearance.Options.UseFont = true;
			this.editpiezaconsumo.Properties.Appearance.Options.UseForeColor = true;
			this.editpiezaconsumo.Properties.Appearance.Options.UseTextOptions = true;
			this.editpiezaconsumo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.editpiezaconsumo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
			this.editpiezaconsumo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
			this.editpiezaconsumo.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.editpiezaconsumo.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.editpiezaconsumo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
			this.editpiezaconsumo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
			this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editpiezaconsumo.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.editpiezaconsumo.Properties.DisplayFormat.FormatString = "n0";
			this.editpiezaconsumo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editpiezaconsumo.Properties.EditFormat.FormatString = "n0";
			this.editpiezaconsumo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editpiezaconsumo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editpiezaconsumo.Properties.Mask.EditMask = "n0";
			this.editpiezaconsumo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.editpiezaconsumo.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editpiezaconsumo.Size = new System.Drawing.Size(49, 22);
			this.editpiezaconsumo.TabIndex = 0;
			this.editpiezaconsumo.Enter += new System.EventHandler(this.editpiezaconsumo_Enter);
			this.editpiezaconsumo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpiezaconsumo_KeyUp);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(170, 42);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 14);
			this.label2.TabIndex = 202;
			this.label2.Tag = "";
			this.label2.Text = "Consumo";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(12, 43);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(37, 13);
			this.label7.TabIndex = 201;
			this.label7.Tag = "";
			this.label7.Text = "Piezas";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(383, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 14);
			this.label1.TabIndex = 190;
			this.label1.Tag = "";
			this.label1.Text = "Paquete";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(607, 42);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 13);
			this.label4.TabIndex = 189;
			this.label4.Tag = "";
			this.label4.Text = "Des. Sobrante";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// editpaquete
			// 
			this.editpaquete.Location = new System.Drawing.Point(440, 41);
			this.editpaquete.Name = "editpaquete";
			this.editpaquete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editpaquete.Properties.Appearance.Options.UseFont = true;
			this.editpaquete.Properties.Appearance.Options.UseTextOptions = true;
			this.editpaquete.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.editpaquete.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.editpaquete.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editpaquete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editpaquete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.editpaquete.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editpaquete.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editpaquete.Size = new System.Drawing.Size(100, 20);
			this.editpaquete.TabIndex = 2;
			this.editpaquete.Enter += new System.EventHandler(this.editpaquete_Enter);
			this.editpaquete.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editpaquete_KeyUp);
			this.editpaquete.Leave += new System.EventHandler(this.editpaquete_Leave);
			this.editpaquete.Validating += new System.ComponentModel.CancelEventHandler(this.editpaquete_Validating);
			// 
			// btnanadir
			// 
			this.btnanadir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnanadir.Image = ((System.Drawing.Image)(Resource22.list_add));
			this.btnanadir.Location = new System.Drawing.Point(865, 22);
			this.btnanadir.Name = "btnanadir";
			this.btnanadir.Size = new System.Drawing.Size(55, 54);
			this.btnanadir.TabIndex = 4;
			this.btnanadir.UseVisualStyleBackColor = true;
			this.btnanadir.Click += new System.EventHandler(this.btnanadir_Click);
			this.btnanadir.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnanadir_KeyUp);
			this.btnanadir.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnanadir_MouseClick);
			// 
			// btncalculaconsumo
			// 
			this.btncalculaconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btncalculaconsumo.Image = ((System.Drawing.Image)(Resource22.accessories_calculator));
			this.btncalculaconsumo.Location = new System.Drawing.Point(322, 21);
			this.btncalculaconsumo.Name = "btncalculaconsumo";
			this.btncalculaconsumo.Size = new System.Drawing.Size(55, 54);
			this.btncalculaconsumo.TabIndex = 192;
			this.btncalculaconsumo.TabStop = false;
			this.btncalculaconsumo.UseVisualStyleBackColor = true;
			this.btncalculaconsumo.Click += new System.EventHandler(this.btncalculaconsumo_Click);
			// 
			// btnlimpiaconsumo
			// 
			this.btnlimpiaconsumo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnlimpiaconsumo.Image = ((System.Drawing.Image)(Resource22.edit_clear));
			this.btnlimpiaconsumo.Location = new System.Drawing.Point(322, 22);
			this.btnlimpiaconsumo.Name = "btnlimpiaconsumo";
			this.btnlimpiaconsumo.Size = new System.Drawing.Size(55, 54);
			this.btnlimpiaconsumo.TabIndex = 193;
			this.btnlimpiaconsumo.TabStop = false;
			this.btnlimpiaconsumo.UseVisualStyleBackColor = true;
			this.btnlimpiaconsumo.Visible = false;
			this.btnlimpiaconsumo.Click += new System.EventHandler(this.btnlimpiaconsumo_Click);
			// 
			// eRP_CLIENTEBindingNavigator
			// 
			this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
			this.eRP_CLIENTEBindingNavigator.CountItem = null;
			this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
			this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.eRP_CLIENTEBindingNavigatorSaveItem,
			this.toolStripSeparator3,
			this.btnbuscar,
			this.toolStripSeparator4,
			this.btnregistrarresultado,
			this.toolStripSeparator5,
			this.btnprimero,
			this.toolStripSeparator8,
			this.btnanterior,
			this.toolStripSeparator9,
			this.btnsiguiente,
			this.toolStripSeparator7,
			this.btnultimo,
			this.toolStripSeparator11,
			this.bSalir,
			this.toolStripSeparator6});
			this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 618);
			this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
			this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
			this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
			this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
			this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
			this.eRP_CLIENTEBindingNavigator.PositionItem = null;
			this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(956, 63);
			this.eRP_CLIENTEBindingNavigator.TabIndex = 146;
			this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
			// 
			// eRP_CLIENTEBindingNavigatorSaveItem
			// 
			this.eRP_CLIENTEBindingNavigatorSaveItem.AutoSize = false;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Image = ((System.Drawing.Image)(Resource32.media_floppy_guardar_));
			this.eRP_CLIENTEBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Name = "eRP_CLIENTEBindingNavigatorSaveItem";
			this.eRP_CLIENTEBindingNavigatorSaveItem.Size = new System.Drawing.Size(120, 60);
			this.eRP_CLIENTEBindingNavigatorSaveItem.Text = "Guardar";
			this.eRP_CLIENTEBindingNavigatorSaveItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.eRP_CLIENTEBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTEBindingNavigatorSaveItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
			// 
			// btnbuscar
			// 
			this.btnbuscar.AutoSize = false;
			this.btnbuscar.Image = ((System.Drawing.Image)(Resource32.system_search_buscar_));
			this.btnbuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnbuscar.Name = "btnbuscar";
			this.btnbuscar.Size = new System.Drawing.Size(120, 60);
			this.btnbuscar.Text = "Buscar Paquete";
			this.btnbuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnbuscar.Visible = false;
			this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
			this.toolStripSeparator4.Visible = false;
			// 
			// btnregistrarresultado
			// 
			this.btnregistrarresultado.AutoSize = false;
			this.btnregistrarresultado.Image = ((System.Drawing.Image)(galriVik.Properties.Resources.accesories_calculator_calculadora_));
			this.btnregistrarresultado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnregistrarresultado.Name = "btnregistrarresultado";
			this.btnregistrarresultado.Size = new System.Drawing.Size(120, 60);
			this.btnregistrarresultado.Text = "Registrar Resultado";
			this.btnregistrarresultado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnregistrarresultado.ToolTipText = "F3";
			this.btnregistrarresultado.Click += new System.EventHandler(this.btnregistrarresultado_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
			// 
			// btnprimero
			// 
			this.btnprimero.AutoSize = false;
			this.btnprimero.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnprimero.Image = ((System.Drawing.Image)(Resource22.bindingNavigatorMoveFirstItem_Image));
			this.btnprimero.Name = "btnprimero";
			this.btnprimero.RightToLeftAutoMirrorImage = true;
			this.btnprimero.Size = new System.Drawing.Size(100, 36);
			this.btnprimero.Text = "Mover primero";
			this.btnprimero.Click += new System.EventHandler(this.btnprimero_Click_1);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 63);
			// 
			// btnanterior
			// 
			this.btnanterior.AutoSize = false;
			this.btnanterior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnanterior.Image = ((System.Drawing.Image)(Resource22.bindingNavigatorMovePreviousItem_Image));
			this.btnanterior.Name = "btnanterior";
			this.btnanterior.RightToLeftAutoMirrorImage = true;
			this.btnanterior.Size = new System.Drawing.Size(100, 36);
			this.btnanterior.Text = "Mover anterior";
			this.btnanterior.Click += new System.EventHandler(this.btnanterior_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 63);
			// 
			// btnsiguiente
			// 
			this.btnsiguiente.AutoSize = false;
			this.btnsiguiente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnsiguiente.Image = ((System.Drawing.Image)(Resource22.bindingNavigatorMoveNextItem_Image));
			this.btnsiguiente.Name = "btnsiguiente";
			this.btnsiguiente.RightToLeftAutoMirrorImage = true;
			this.btnsiguiente.Size = new System.Drawing.Size(100, 40);
			this.btnsiguiente.Text = "Mover siguiente";
			this.btnsiguiente.Click += new System.EventHandler(this.btnsiguiente_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 63);
			// 
			// btnultimo
			// 
			this.btnultimo.AutoSize = false;
			this.btnultimo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnultimo.Image = ((System.Drawing.Image)(Resource22.bindingNavigatorMoveLastItem_Image));
			this.btnultimo.Name = "btnultimo";
			this.btnultimo.RightToLeftAutoMirrorImage = true;
			this.btnultimo.Size = new System.Drawing.Size(100, 36);
			this.btnultimo.Text = "Mover último";
			this.btnultimo.Click += new System.EventHandler(this.btnultimo_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 63);
			// 
			// bSalir
			// 
			this.bSalir.AutoSize = false;
			this.bSalir.Image = ((System.Drawing.Image)(Resource32.system_log_out1_salir_));
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(120, 60);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 63);
			// 
			// FrmConsumoPiezaAlmacenTactil
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(956, 681);
			this.Controls.Add(this.eRP_CLIENTEBindingNavigator);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmConsumoPiezaAlmacenTactil.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "FrmConsumoPiezaAlmacenTactil";
			this.Text = "Consumo";
			this.Titulo = "Consumo";
			this.Load += new System.EventHandler(this.FrmConsumoPiezaAlmacenTactil_Load);
			this.Shown += new System.EventHandler(this.FrmConsumoPiezaAlmacenTactil_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmConsumoPiezaAlmacenTactil_KeyUp);
			this.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
			this.Controls.SetChildIndex(this.pannel3, 0);
			this.gradientPanel1.ResumeLayout(false);
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editmedida.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editpieza.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
			this.groupControl7.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.botonera.ResumeLayout(false);
			this.botonera.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbsobrante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ediconsumo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editpiezaconsumo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editpaquete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
			this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
			this.eRP_CLIENTEBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
