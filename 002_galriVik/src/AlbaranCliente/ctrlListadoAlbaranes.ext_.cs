/*
 * Handles the toolbar button that turns the albaranes selected in gridView1 into customer
 * invoices. It first rejects the selection if any albarán is already invoiced. If the selected
 * rows belong to more than one client, it hands them to frmfacturarLimites. Otherwise it validates
 * the client's tax ID and asks for invoice data in frmFactRapida. It then groups the albaranes by
 * the chosen TipoAgrupacion, validates every group before billing any of them, and calls
 * FacturasCN.FacturarAlbaranCliente once per group. Finally it offers vencimientos, dita, ship
 * payment and printing for the invoices it created, and reloads the list with CargarAlbaran.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using galriVik.Informes2;
using galriVik.Informes2.FacturaCliente;
using galriVik.Facturas.Vencimientos;
using Enumerados = TiendaComun.Enumerados;


namespace galriVik.AlbaranCliente
{
public partial class ctrlListadoAlbaranes : UserControl
{


/// <summary>
/// Returns from the early checks (already invoiced, missing CIF, no current row, failed group
/// checks) leave the method before panelControl1 is hidden and before CargarAlbaran runs.
/// </summary>
private void toolStripButton2_Click(object sender, EventArgs e)
{
	// Shared by every loop below, so after each loop it holds the grid handle of the last selected
	// row; later code relies on that value.
	int row = 0;

// This pre-check reloads each selected albarán from the database rather than trusting the grid. A
// single invoiced one cancels the whole operation before anything is written.
for(int i = 0; i < gridView1.SelectedRowsCount; ++i)
	{
			row = gridView1.GetSelectedRows()[i];
			ErpAlbaranCliente doc_act = new ErpAlbaranCliente();
			// The grid display text of albaranCliente_Id is parsed as an int, so the column must
			// show a plain number.
			doc_act.LoadByPrimaryKey( int.Parse(gridView1.GetRowCellDisplayText(row, "albaranCliente_Id")));
		if( doc_act.AlbaranClienteStatusFacturado == 1)
		{
				mbox.msgbox("Ha seleccionado uno o varios albaranes que ya han sido facturados, operación cancelada", false);	
				return;
	
		}
	}


	// Detects whether the selection mixes clients. strDocumentoC takes the first non-empty client
	// code, and any row with a different code sets Mas_de_uno. For example, codes "C1", "C1", "C2"
	// give true.
	string strDocumentoC = "";
	bool Mas_de_uno = false;
	for(int i= 0; i<gridView1.SelectedRowsCount; ++i)
	{
		row = gridView1.GetSelectedRows()[i];
		if(strDocumentoC == "") strDocumentoC = gridView1.GetRowCellDisplayText(row, ColCodCli);
		if(gridView1.GetRowCellDisplayText(row, ColCodCli) != strDocumentoC)
		{
			Mas_de_uno = true;
	}


	}


// A multi-client selection is not billed here. Every selected row is packed into an _sAlbaran
// array of id and client code, and frmfacturarLimites handles it modally.
if( Mas_de_uno)
{
// Datat has exactly SelectedRowsCount slots, and j advances once per row, so the array is filled
// completely.
Enumerados._sAlbaran[] Datat = new Enumerados._sAlbaran[this.gridView1.SelectedRowsCount];
int j = 0;
for (int i = 0; i < this.gridView1.SelectedRowsCount; i = i + 1)
{
	row = this.gridView1.GetSelectedRows()[i];
	Datat[j].id_alb = int.Parse(this.gridView1.GetRowCellDisplayText(row, "albaranCliente_Id"));
	Datat[j].cod_cli = ((this.gridView1.GetRowCellDisplayText(row, ColCodCli)));
	j++;
}

 frmfacturarLimites fmlimi = new frmfacturarLimites(Datat);
fmlimi.StartPosition = FormStartPosition.CenterScreen;
fmlimi.ShowDialog();
fmlimi.Dispose();

// Reloads the listing so any albaranes invoiced by frmfacturarLimites show their new state.
CargarAlbaran();


}else{

	// IdsFacturas collects the id of every invoice created, for ship payments and printing.
	// FacturasGeneradas holds only those that still have an amount to collect, for the
	// vencimientos window.
	List<int> IdsFacturas = new List<int>();
	List<int> FacturasGeneradas = new List<int>();

	// Without a current row in the binding source nothing is billed. The method also returns here
	// without hiding the panel.
	if (this.eRP_ALBARAN_CLIENTEBindingSource.Current == null) return;
	int[] listaIdalbaran = new int[this.gridView1.SelectedRowsCount]; // Contiene los id_alb que se deben facturar ( puede que no todos pasen el filtro ( solo NO facturados y de cliente suyo) )
	int j = 0;


	string serie = "";
	string cliente = "";

	// After this loop, cliente and serie hold the values of the last selected row. Because this
	// branch is reached only with a single client, cliente stands for all rows.
	for (int i = 0; i < this.gridView1.SelectedRowsCount; i = i + 1)
	{
		row = this.gridView1.GetSelectedRows()[i];
		listaIdalbaran[j] = int.Parse(this.gridView1.GetRowCellDisplayText(row, "albaranCliente_Id"));
		cliente = ((this.gridView1.GetRowCellDisplayText(row, ColCodCli)));
		j++;
		serie = this.gridView1.GetRowCellDisplayText(row, "albaranCliente_Serie");
	}

	//Comprobamos si el cliente del albaran exige DNI si se factura en modo NORMAL o si es para facturas simplificadas
	ErpCliente cli = new ErpCliente();
	// The CIF check applies only when the client exists, is not a cash (contado) client, and
	// SinCifFactura.cfg is absent. An empty or whitespace tax ID then aborts.
	cli.Query.Where(cli.Query.ClienteCodigo.Equal(cliente));
	if (cli.Query.Load())
	{
		if (!ClienteCN.Es_Contado(cli.ClienteCodigo))
			if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && ( cli.ClienteIdentificacionFiscal == null || cli.ClienteIdentificacionFiscal.Trim() == ""))
			{
				MessageBox.Show("Imposible Generar la Operación, Rellene el Cif del Cliente. Si desea realizar una Factura a Centro Simplificado, ingrese en los albaranes seleccionados y presione el botón Facturar. ");
				return;
			}
	}

	// Passed into the dialog as 0. A non-zero number chosen there is used only by the PorAlbaran
	// grouping.
	Int32 NumFactura = 0;

	bool Datos_Factura = true;  // O mostramos o no el dialogo para escribir datos ( es que depende de si facturan varios albaranes a uno solo ) A la hora de Generar factura
	// With more than one albarán, frmFactRapida is told not to ask for per-invoice data.
	if (listaIdalbaran.Length > 1) Datos_Factura = false;
	frmFactRapida dialogo = new frmFactRapida(serie, Datos_Factura);
	dialogo.NumFactura = NumFactura;
	// Reads the payment condition from the client of `row`, the last selected row. That same
	// condition is applied to every invoice generated below.
	dialogo.CondicionPago = ClienteCN.ClienteCondicionPago(this.gridView1.GetRowCellDisplayText(row, ColCodCli));  // Condicion pago de 1 de ellos ( se supone los 3 son iguales
	dialogo.SerieFactura = serie;
	dialogo.StartPosition = FormStartPosition.CenterParent;
	if (dialogo.ShowDialog() == DialogResult.OK)
	{
		// Dependiendo del tipo de agrupación calculamos
		/*
		 * Segun 
		0 - Factura por albarán
	   1 - Global agrupando por cliente
	   2 - Global agrupando por cliente y serie, obra
	   3 - Global agrupando por cliente y serie,
	   4 - Global agrupando por cliente y serie, obra con vencimientos independientes
		 */
		List<List<int>> AlbRespuestas_totales = new List<List<int>>();  // estructura que almacena en cada grupo los albaranes
		// Working queue of albarán ids that still need a group. The first id goes straight into
		// group 0, so grouping compares later ids against the first member of each existing group.
		List<int> IdsAlbaranesDirecto = new List<int>();  // estructura que almacena en cada grupo los albaranes
		// pasamos los albaranes a la lista
		for (int i = 0; i < listaIdalbaran.Length; ++i)
		{
			IdsAlbaranesDirecto.Add(listaIdalbaran[i]);
		}
		

		AlbRespuestas_totales.Add(new List<int>()); // creamos el primer grupo
		AlbRespuestas_totales[0].Add(IdsAlbaranesDirecto[0]);
		IdsAlbaranesDirecto.RemoveAt(0); // lo movemos para el nuevo grupo


		// Id_alb_c1 is the albarán being placed, and Id_alb_cont is the first member of the group
		// it is compared with. aAux1 and aAux2 are reused, with QueryReset, to load them.
		int Id_alb_c1 = 0;
		int Id_alb_cont = 0;
		int j2 = 0;

		bool encontrado_grupo = false;
		ErpAlbaranCliente aAux1 = new ErpAlbaranCliente();
		ErpAlbaranCliente aAux2 = new ErpAlbaranCliente();
		// Reused for every invoice lookup. After the switch it holds the last invoice loaded,
		// which the dita form below receives.
		ErpFacturasEmitidas Fact_emit = new ErpFacturasEmitidas();
		HiloNuevoCN HiloNuevo = new HiloNuevoCN();
		// Shows a progress form on another thread. FinalizarHilo(5000) is called before every
		// message box and at the end, so the progress form is closed before the user is prompted.
		HiloNuevo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Facturando albaranes ..."));
	
		try
		{




			switch (dialogo.tipo)
			{
				//0 - Factura por albarán
				//1 - Global agrupando por cliente
				//2 - Global agrupando por cliente y serie, obra
				//3 - Global agrupando por cliente y serie,
				//4 - Global agrupando por cliente y serie, obra VENCIMIENTOS INDEPENDIENTES
				case TipoAgrupacion.PorAlbaran:

					// This grouping makes a single FacturarAlbaranCliente call with the whole
					// selection. It uses the dialog's invoice number and series when they are
					// given, otherwise 0 and the last row's series.
					if (dialogo.NumFactura != 0)
						NumFactura = dialogo.NumFactura;
					if (dialogo.SerieFactura != "")
						serie = dialogo.SerieFactura;
					// cliente is reset before each FacturarAlbaranCliente call, which receives it
					// by ref.
					cliente = "";


					// Both checks run on the full list before billing. On failure the progress
					// form is closed, the message is shown, and nothing is invoiced.
					if (!AlbaranClienteCN.comprueba_tipo_operacion(listaIdalbaran))
					{
							HiloNuevo.FinalizarHilo(5000);
						mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
						return;
					}
					string msg_operaciones = "";
					if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", serie, ref msg_operaciones, listaIdalbaran))
					{
						HiloNuevo.FinalizarHilo(5000);
						mbox.msgbox(msg_operaciones, false);
						return;
					}


					// NumFactura comes back by ref with the number assigned. The invoice is then
					// found by number, the year of FechaFactura and the series, which together
					// identify it.
					FacturasCN.FacturarAlbaranCliente(ref NumFactura, dialogo.FechaFactura, serie, ref cliente,dialogo.CondicionPago.ToString(), -1, listaIdalbaran);
					Fact_emit.QueryReset();
					Fact_emit.Query.Where(Fact_emit.Query.NumeroFactura.Equal(NumFactura) & Fact_emit.Query.EjercicioFactura.Equal(int.Parse(dialogo.FechaFactura.Year.ToString())) & Fact_emit.Query.SerieFactura.Equal(serie));
					Fact_emit.Query.Load();
					IdsFacturas.Add( (int)Fact_emit.IdFactura);
					// Vencimientos are recorded only when the payment condition requires them and
					// TotalCobrar minus Cobrado is non-zero, with nulls read as 0. For example,
					// 100 to collect and 100 collected gives 0, so the invoice is skipped.
					if(AlbaranClienteCN.Debe_Generar_Vencimientos(dialogo.CondicionPago.ToString(), "-1"))
					if (Math.Abs(Fact_emit.TotalCobrar.GetValueOrDefault() - Fact_emit.Cobrado.GetValueOrDefault()) > 0.0M)
					{
						frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(NumFactura, serie, dialogo.FechaFactura.Year.ToString(), false, -1);
						FacturasGeneradas.Add( (int)Fact_emit.IdFactura);
					}

					break;




				// Groups by client code and series, even though the label names only the client.
				// For example, ids 10 (A, X), 11 (B, X) and 12 (A, X) give groups [10,12] and
				// [11].
				case TipoAgrupacion.PorCliente: // se agrupan por cliente
						//Buscamos los diferentes clientes
						NumFactura = 0;
					while (IdsAlbaranesDirecto.Count != 0)
					{
						encontrado_grupo = false;
						Id_alb_c1 = IdsAlbaranesDirecto[0];
						aAux1.QueryReset();
						aAux1.LoadByPrimaryKey(Id_alb_c1);
						// Stops at the first group whose first member matches. If none matches,
						// the albarán opens a new group at the end of the list.
						for (j = 0; j < AlbRespuestas_totales.Count && !encontrado_grupo; j++)
						{
							Id_alb_cont = AlbRespuestas_totales[j][0];
							aAux2.QueryReset();
							aAux2.LoadByPrimaryKey(Id_alb_cont);
							if (aAux1.AlbaranClienteCodCliente == aAux2.AlbaranClienteCodCliente && aAux1.AlbaranClienteSerie == aAux2.AlbaranClienteSerie) // pertenece al mismo cliente que lo poniamos en la lista
							{
								AlbRespuestas_totales[j].Add(Id_alb_c1);
								encontrado_grupo = true;
							}
						}
						if (!encontrado_grupo) // no se encontro un grupo que coincida , le creamos uno nuevo
						{
							AlbRespuestas_totales.Add(new List<int>()); // creamos el primer grupo
							j2 = AlbRespuestas_totales.Count - 1;
							AlbRespuestas_totales[j2].Add(Id_alb_c1); // creamos el primer grupo
						}

						// Removing the head of the queue after every placement is what ends the
						// while loop.
						IdsAlbaranesDirecto.RemoveAt(0);
					}

					// The first pass only validates every group. A failing group aborts before the
					// second pass, so no group of this selection is invoiced.
					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						if (!AlbaranClienteCN.comprueba_tipo_operacion(listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
							return;
						}
						string msg_operaciones2 = "";
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						// The series passed to the simplified/cash check is taken from the group's
						// first albarán. Every member shares it because series is part of the
						// grouping key.
						if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", Alb_tmp.AlbaranClienteSerie, ref msg_operaciones2, listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox(msg_operaciones2, false);
							return;
						}
					}


					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						cliente = "";
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						// NumFactura is reset to 0 for each group, so each call numbers a new
						// invoice.
						NumFactura = 0;
						FacturasCN.FacturarAlbaranCliente(ref NumFactura, dialogo.FechaFactura, Alb_tmp.AlbaranClienteSerie, ref cliente, dialogo.CondicionPago.ToString(), -1, listaidAlbGrupo);
							Fact_emit.QueryReset();
							// The lookup uses the group's own series, matching the series the
							// invoice was created with.
							Fact_emit.Query.Where(Fact_emit.Query.NumeroFactura.Equal(NumFactura) & Fact_emit.Query.EjercicioFactura.Equal(int.Parse(dialogo.FechaFactura.Year.ToString())) & Fact_emit.Query.SerieFactura.Equal(Alb_tmp.AlbaranClienteSerie));
						Fact_emit.Query.Load();
						IdsFacturas.Add((int)Fact_emit.IdFactura);
						if(AlbaranClienteCN.Debe_Generar_Vencimientos(dialogo.CondicionPago.ToString(),"-1"))
						if (Math.Abs(Fact_emit.TotalCobrar.GetValueOrDefault() - Fact_emit.Cobrado.GetValueOrDefault()) > 0.0M)
						{
						frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(NumFactura, Alb_tmp.AlbaranClienteSerie, dialogo.FechaFactura.Year.ToString(), false, -1);
						FacturasGeneradas.Add((int)Fact_emit.IdFactura);
					}


				}

					break;


				// Groups by client, delegación and obra, without the series. Every group is
				// validated and invoiced with the single `serie` taken from the dialog, or from
				// the last selected row when the dialog leaves it empty.
				case TipoAgrupacion.PorClienteObra: // se agrupan por cliente, delegación y obra
					NumFactura = 0;
					if (dialogo.SerieFactura != "")
						serie = dialogo.SerieFactura;


					//Buscamos los diferentes clientes, delegaciones y obras
					while (IdsAlbaranesDirecto.Count != 0)
					{
						encontrado_grupo = false;
						Id_alb_c1 = IdsAlbaranesDirecto[0];
						aAux1.QueryReset();
						aAux1.LoadByPrimaryKey(Id_alb_c1);
						for (j = 0; j < AlbRespuestas_totales.Count && !encontrado_grupo; j++)
						{
							Id_alb_cont = AlbRespuestas_totales[j][0];
							aAux2.QueryReset();
							aAux2.LoadByPrimaryKey(Id_alb_cont);
							if (aAux1.AlbaranClienteCodCliente == aAux2.AlbaranClienteCodCliente && aAux1.AlbaranClienteIdDelegacion == aAux2.AlbaranClienteIdDelegacion && aAux1.AlbaranClienteNumObra == aAux2.AlbaranClienteNumObra) // pertenece al mismo cliente que lo poniamos en la lista
							{
								AlbRespuestas_totales[j].Add(Id_alb_c1);
								encontrado_grupo = true;
							}
						}
						if (!encontrado_grupo) // no se encontro un grupo que coincida , le creamos uno nuevo
						{
							AlbRespuestas_totales.Add(new List<int>()); // creamos el primer grupo
							j2 = AlbRespuestas_totales.Count - 1;
							AlbRespuestas_totales[j2].Add(Id_alb_c1); // creamos el primer grupo
						}

						IdsAlbaranesDirecto.RemoveAt(0);
					}



					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						if (!AlbaranClienteCN.comprueba_tipo_operacion(listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
							return;
						}
						string msg_operaciones2 = "";
						if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", serie, ref msg_operaciones2, listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox(msg_operaciones2, false);
							return;
						}
					}

					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						cliente = "";

						NumFactura = 0;
						// Every group here uses the same `serie`, so each new invoice is looked up
						// under that series.
						FacturasCN.FacturarAlbaranCliente(ref NumFactura, dialogo.FechaFactura, serie, ref cliente, dialogo.CondicionPago.ToString(), -1, listaidAlbGrupo);

							Fact_emit.QueryReset();
							Fact_emit.Query.Where(Fact_emit.Query.NumeroFactura.Equal(NumFactura) & Fact_emit.Query.EjercicioFactura.Equal(int.Parse(dialogo.FechaFactura.Year.ToString())) & Fact_emit.Query.SerieFactura.Equal(serie));
						Fact_emit.Query.Load();
						IdsFacturas.Add((int)Fact_emit.IdFactura);
						if(AlbaranClienteCN.Debe_Generar_Vencimientos(dialogo.CondicionPago.ToString(), "-1"))
						if (Math.Abs(Fact_emit.TotalCobrar.GetValueOrDefault() - Fact_emit.Cobrado.GetValueOrDefault()) > 0.0M)
						{
							frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(NumFactura, serie, dialogo.FechaFactura.Year.ToString(), false, -1);
							FacturasGeneradas.Add((int)Fact_emit.IdFactura);
						}


					}


					break;

				// The strictest key: client, series, delegación and obra must all match the
				// group's first albarán.
				case TipoAgrupacion.PorClienteSerieObra: // se agrupan por cliente y serie y obra


						NumFactura = 0;

					while (IdsAlbaranesDirecto.Count != 0)
					{
						encontrado_grupo = false;
						Id_alb_c1 = IdsAlbaranesDirecto[0];
						aAux1.QueryReset();
						aAux1.LoadByPrimaryKey(Id_alb_c1);
						for (j = 0; j < AlbRespuestas_totales.Count && !encontrado_grupo; j++)
						{
							Id_alb_cont = AlbRespuestas_totales[j][0];
							aAux2.QueryReset();
							aAux2.LoadByPrimaryKey(Id_alb_cont);
							if (aAux1.AlbaranClienteCodCliente == aAux2.AlbaranClienteCodCliente && aAux1.AlbaranClienteSerie == aAux2.AlbaranClienteSerie && aAux1.AlbaranClienteIdDelegacion == aAux2.AlbaranClienteIdDelegacion && aAux1.AlbaranClienteNumObra == aAux2.AlbaranClienteNumObra) // pertenece al mismo cliente que lo poniamos en la lista
							{
								AlbRespuestas_totales[j].Add(Id_alb_c1);
								encontrado_grupo = true;
							}
						}
						if (!encontrado_grupo) // no se encontro un grupo que coincida , le creamos uno nuevo
						{
							AlbRespuestas_totales.Add(new List<int>()); // creamos el primer grupo
							j2 = AlbRespuestas_totales.Count - 1;
							AlbRespuestas_totales[j2].Add(Id_alb_c1); // creamos el primer grupo
						}

						IdsAlbaranesDirecto.RemoveAt(0);
					}


					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						if (!AlbaranClienteCN.comprueba_tipo_operacion(listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox("Los albaranes no tienen el mismo tipo de operación para la agrupación Seleccionada", false);
							return;
						}

						string msg_operaciones2 = "";
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", Alb_tmp.AlbaranClienteSerie, ref msg_operaciones2, listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox(msg_operaciones2, false);
							return;
						}
					}


					foreach (var TmpDataAgrupando in AlbRespuestas_totales)
					{
						int[] listaidAlbGrupo = new int[TmpDataAgrupando.Count];
						j = 0;
						while (j < TmpDataAgrupando.Count)
						{
							listaidAlbGrupo[j] = TmpDataAgrupando[j];
							j++;
						}
						cliente = "";
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						NumFactura = 0;
						FacturasCN.FacturarAlbaranCliente(ref NumFactura, dialogo.FechaFactura, Alb_tmp.AlbaranClienteSerie, ref cliente, dialogo.CondicionPago.ToString(), -1, listaidAlbGrupo);
							Fact_emit.QueryReset();
							Fact_emit.Query.Where(Fact_emit.Query.NumeroFactura.Equal(NumFactura) & Fact_emit.Query.EjercicioFactura.Equal(int.Parse(dialogo.FechaFactura.Year.ToString())) & Fact_emit.Query.SerieFactura.Equal(Alb_tmp.AlbaranClienteSerie));
						Fact_emit.Query.Load();
						IdsFacturas.Add((int)Fact_emit.IdFactura);
						if(AlbaranClienteCN.Debe_Generar_Vencimientos(dialogo.CondicionPago.ToString(), "-1"))
						if (Math.Abs(Fact_emit.TotalCobrar.GetValueOrDefault() - Fact_emit.Cobrado.GetValueOrDefault()) > 0.0M)
						{
							frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(NumFactura, Alb_tmp.AlbaranClienteSerie, dialogo.FechaFactura.Year.ToString(), false, -1);
							FacturasGeneradas.Add((int)Fact_emit.IdFactura);
						}


					}

					break;
				// Skips grouping entirely. Each id in listaIdalbaran becomes its own one-element
				// list, is validated in the first loop, and is invoiced in the second.
				case TipoAgrupacion.VencimientosIndependientes: // una factura por albarán con vencimientos independientes



					NumFactura = 0;
					j = 0;
					while (j<listaIdalbaran.Length)
					{
						int[] listaidAlbGrupo = new int[1];
						listaidAlbGrupo[0] = listaIdalbaran[j];
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						string msg_operaciones2 = "";
						if (!AlbaranClienteCN.comprueba_simplificada_efectivo("-1", Alb_tmp.AlbaranClienteSerie, ref msg_operaciones2, listaidAlbGrupo))
						{
							HiloNuevo.FinalizarHilo(5000);
							mbox.msgbox(msg_operaciones2, false);
							return;
						}
						j++;
					}

					// The billing loop starts only after every albarán has passed the
					// simplified/cash check.
					j = 0;
					while (j < listaIdalbaran.Length)
					{
						int[] listaidAlbGrupo = new int[1];
						listaidAlbGrupo[0] = listaIdalbaran[j];
						cliente = "";
						NumFactura = 0;
						ErpAlbaranCliente Alb_tmp = new ErpAlbaranCliente();
						Alb_tmp.LoadByPrimaryKey(listaidAlbGrupo[0]);
						FacturasCN.FacturarAlbaranCliente(ref NumFactura, dialogo.FechaFactura, Alb_tmp.AlbaranClienteSerie, ref cliente, dialogo.CondicionPago.ToString(), -1, listaidAlbGrupo);
							Fact_emit.QueryReset();
							Fact_emit.Query.Where(Fact_emit.Query.NumeroFactura.Equal(NumFactura) & Fact_emit.Query.EjercicioFactura.Equal(int.Parse(dialogo.FechaFactura.Year.ToString())) & Fact_emit.Query.SerieFactura.Equal(Alb_tmp.AlbaranClienteSerie));
						Fact_emit.Query.Load();
						IdsFacturas.Add((int)Fact_emit.IdFactura);
						if(AlbaranClienteCN.Debe_Generar_Vencimientos(dialogo.CondicionPago.ToString(), "-1"))
						if (Math.Abs(Fact_emit.TotalCobrar.GetValueOrDefault() - Fact_emit.Cobrado.GetValueOrDefault()) > 0.0M)
						{
							frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(NumFactura, Alb_tmp.AlbaranClienteSerie, dialogo.FechaFactura.Year.ToString(), false, -1);
							FacturasGeneradas.Add((int)Fact_emit.IdFactura);
						}
						j = j + 1;
					}

					break;
			}
				// Normal completion closes the progress form and shows the control again.
				HiloNuevo.FinalizarHilo(5000);

			this.Show();


		}
		catch (Exception ex)
		{
			// On an exception the progress form is closed and the message is shown. Execution then
			// continues with the dita, vencimientos, ship and print steps, using the invoices
			// collected before the failure.
			HiloNuevo.FinalizarHilo(5000);

			this.Show();
			MessageBox.Show("error inexperado, " + ex.Message);
		}

		ErpVistaCondicionPlazo vwCondiciones = new ErpVistaCondicionPlazo();
		vwCondiciones.Query.Where(vwCondiciones.Query.CondicionId.Equal(dialogo.CondicionPago)).Load();
		// When the payment condition is marked as dita, the dita form runs once with Fact_emit,
		// the last invoice loaded.
		if (vwCondiciones.CondicionDita == true)
		{
			var pa = new galriVik.Ditas.FrmNuevaDitaFactura(Fact_emit, dialogo.CondicionPago);
			pa.ShowDialog();
			pa.Dispose();

		}

		if (FacturasGeneradas.Count != 0)
		{
			// One vencimientos window covers every invoice recorded as still having an amount to
			// collect.
			frmVencimientosEmitidas ventanaVencimientosEmitidas = new frmVencimientosEmitidas(FacturasGeneradas, 0);
			ventanaVencimientosEmitidas.ShowDialog();
			ventanaVencimientosEmitidas.Dispose();
		}


		// In ship mode, a payment form opens modally for each created invoice in turn.
		if (KeyData.Soy_Buque)
		{

			for (int zz = 0; zz < IdsFacturas.Count; zz++)
			{
				var Cobro_Buque = new Buques.FrmBuquePago(IdsFacturas[zz]);
				Cobro_Buque.ShowDialog();
				Cobro_Buque.Dispose();
			}
		}
		string TitMsg = "";

		// Pluralises the print question when more than one invoice was generated, for example "las
		// facturas generadas".
		if (IdsFacturas.Count >1) TitMsg = "s";

		if (mbox.msgbox("¿ Deseas imprimir la" + TitMsg +" factura" + TitMsg +" generada" + TitMsg +" ?", "Imprimir", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
		{

			List<int> lstIds = new List<int>();
			List<string> lstclientes = new List<string>();


			ErpFacturasEmitidasCollection chis = new ErpFacturasEmitidasCollection();



			// Comma-separated id list for the custom loaders. For example, ids 5 and 7 give "5,7",
			// with no trailing comma because the last id is appended without one.
			string lstIdsc2 = "";

			for (int i = 0; i < IdsFacturas.Count; ++i)
			{
				int new_id = IdsFacturas[i];
				Fact_emit.QueryReset();
				Fact_emit.LoadByPrimaryKey(IdsFacturas[i]);
		
				// Reloading each invoice by primary key yields the client code that goes into
				// lstclientes. That list stays aligned with lstIds.
				string cli_fac = Convert.ToString(Fact_emit.CodCliente.Value);
				lstIds.Add(new_id);
				lstclientes.Add(cli_fac);

				if (i != IdsFacturas.Count - 1)
					lstIdsc2 = lstIdsc2 + new_id.ToString() + ",";
				else
					lstIdsc2 += new_id.ToString();
			}
			bool Es_Sin_Detalle = false;
			if (chis.Custom_Carga_Lista_Facturas_Delegaciones_por_id(lstIdsc2))
			{
				// The no-detail choice is made from the client of the first loaded invoice and
				// applies to the whole print job. When it holds, the collection is reloaded
				// through the no-detail loader.
				string cod_cli1 = ((ErpFacturasEmitidas)chis[0]).CodCliente.ToString();
				cli = new ErpCliente();
				cli.Query.Where(cli.Query.ClienteCodigo.Equal(cod_cli1));
				if (cli.Query.Load())
				{
					if( cli.ClienteSinDetalle == true)
					{
					chis.QueryReset();
					chis.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(lstIdsc2);
						Es_Sin_Detalle = true;
					}
				}
				InformeFacturaCliente facturaNew = new InformeFacturaCliente();
				facturaNew.DataSource = chis;

				// The report receives the loaded collection together with the invoice ids, client
				// codes and no-detail flag. FacturasCN.copia_factura supplies a value for the
				// current company.
				ImprimirInforme imprimirNew = new ImprimirInforme(facturaNew, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));
				imprimirNew.ids_Docs = lstIds;
				imprimirNew.Cod_clientes = lstclientes;
				imprimirNew.sin_detalle = Es_Sin_Detalle;
				imprimirNew.ShowDialog();
				imprimirNew.Dispose();
				}else
				{
				MessageBox.Show("No hay datos que listar");


				}


		}
	
	// Reloads the listing so the newly invoiced albaranes show their new status, whether or not
	// the dialog was accepted.
	CargarAlbaran();

	}



	// Disposed only in the single-client branch and only when the method gets this far.
	dialogo.Dispose();
}

	// Reached by both branches when no early return occurs.
	panelControl1.Visible = false;






}

}

}
