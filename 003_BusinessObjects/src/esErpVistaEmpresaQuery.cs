/*
 * Exposes the columns of one metadata-described view as typed query items for an EntitySpaces
 * dynamic query. The overridden Meta property hands ErpVistaEmpresaMetadata.Meta() to the base
 * esDynamicQuery, and each column property pairs the query itself with a name from
 * ErpVistaEmpresaMetadata.ColumnNames and an esSystemType. No fields are declared, so nothing is
 * cached: every property read builds a fresh esQueryItem whose only link to the others is the
 * query instance passed as this. Because the class is abstract, callers reach these members
 * through a concrete subclass.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// SerializableAttribute is not inherited, so a concrete subclass that must be serialized needs
	/// to carry the attribute itself as well.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEmpresaQuery : esDynamicQuery
	{	
	
		/// <summary>
		/// The base query gets its metadata through this override, so it must return the metadata
		/// that owns the column names used below; pointing it elsewhere would pair these items with
		/// a different table description.
		/// </summary>
		override protected IMetadata Meta
		{
			// Meta() is called again on every read of this property, so whatever
			// ErpVistaEmpresaMetadata.Meta() returns at that moment is what the query sees.
			get { return ErpVistaEmpresaMetadata.Meta(); }
		}

		#region QueryItem

		/// <summary>
		/// Every property in this region follows the same shape, so a new column is added by
		/// copying one getter and changing only the column-name constant and the esSystemType.
		/// </summary>
		public esQueryItem EmpresaId
		{
			// The getter returns a new object on each read, so two reads of EmpresaId give two
			// distinct esQueryItem instances with the same column and type; reference equality
			// between them does not hold.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String-typed items like this one make up most of the class; the esSystemType given here
		/// should agree with the type recorded for the same column in the metadata.
		/// </summary>
		public esQueryItem EmpresaNombre
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaNombre, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaDirectorio
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDirectorio, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaRazonSocial
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaRazonSocial, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCif
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCif, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCodigo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodigo, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCalle
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCalle, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaLocalidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaLocalidad, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaProvincia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvincia, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaPais
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPais, esSystemType.String); }
		} 
		
		/// <summary>
		/// Of all the items here, this one alone is typed ByteArray, so it carries binary content
		/// rather than text.
		/// </summary>
		public esQueryItem EmpresaLogotipo
		{
			// Changing ByteArray to String here would make the item disagree with a binary column,
			// which matters wherever the query relies on the declared type.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaLogotipo, esSystemType.ByteArray); }
		} 
		
		public esQueryItem EmpresaCp
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCp, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaTelefono1
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTelefono1, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaTelefono2
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTelefono2, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaFax1
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFax1, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaFax2
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFax2, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCentralita
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCentralita, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaEmail
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEmail, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaSitioWeb
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaSitioWeb, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCadenaConexion
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCadenaConexion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Although the name resembles the Boolean flags further down, this item is declared as
		/// String, so comparisons against it take text values.
		/// </summary>
		public esQueryItem EmpresaClienteContado
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaClienteContado, esSystemType.String); }
		} 
		
		/// <summary>
		/// This item alone in the class is typed DateTime.
		/// </summary>
		public esQueryItem EmpresaFCreacion
		{
			// Values compared against this item should be DateTime values to match the declared
			// esSystemType.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFCreacion, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// First of several Boolean items; they differ from their neighbours only in the
		/// esSystemType passed to the constructor.
		/// </summary>
		public esQueryItem EmpresaInicio
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaInicio, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaSerieTicket
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaSerieTicket, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliGrupoiva
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliGrupoiva, esSystemType.String); }
		} 
		
		/// <summary>
		/// Credit amounts for the two groups are typed Decimal, as are the later gain, loyalty and
		/// percentage amounts, keeping fractional values exact instead of rounding them to whole
		/// numbers.
		/// </summary>
		public esQueryItem EmpresaCliCreditoinicial
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliCreditoinicial, esSystemType.Decimal); }
		} 
		
		public esQueryItem EmpresaCliGrupo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliGrupo, esSystemType.String); }
		} 
		
		/// <summary>
		/// In this group the payment item is Int32 while the neighbouring group items are String,
		/// so the esSystemType is set per column and must not be copied blindly from the line
		/// above.
		/// </summary>
		public esQueryItem EmpresaCliFormapago
		{
			// Int32 here means only whole-number values fit; a filter value such as 2 matches,
			// whereas a text code would not agree with the declared type.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliFormapago, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaProvGrupoiva
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvGrupoiva, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaProvCreditoinicial
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvCreditoinicial, esSystemType.Decimal); }
		} 
		
		public esQueryItem EmpresaProvFormapago
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvFormapago, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// This item and the warehouse items after it are String-typed, so they hold codes as text
		/// rather than numeric keys.
		/// </summary>
		public esQueryItem EmpresaCajaactual
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCajaactual, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaAlmacen
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaAlmacen, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaAlmacenRma
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaAlmacenRma, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSerieFactura
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSerieFactura, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSerieAlbaran
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSerieAlbaran, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSeriePresupuesto
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSeriePresupuesto, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSeriePedido
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSeriePedido, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaProvSeriePedido
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvSeriePedido, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaProvSerieAlbaran
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProvSerieAlbaran, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 item; the name suggests a count rather than an amount, and the declared type only
		/// admits whole numbers such as 2.
		/// </summary>
		public esQueryItem EmpresaDecimales
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDecimales, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaEstadorecibos
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEstadorecibos, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaCodigoentidadesAlfanum
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodigoentidadesAlfanum, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaGananciaSeguncompra
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaGananciaSeguncompra, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaGanancia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaGanancia, esSystemType.Decimal); }
		} 
		
		public esQueryItem EmpresaActualizapreciocompra
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaActualizapreciocompra, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaCodcapitulo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodcapitulo, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSerieObra
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSerieObra, esSystemType.String); }
		} 
		
		/// <summary>
		/// Declared Int32, unlike the Decimal item EmpresaPorcentRet further down, so a value like
		/// 15 fits here but 15.5 does not.
		/// </summary>
		public esQueryItem EmpresaPorcRetObra
		{
			// Keep this esSystemType in step with the metadata for the same column; the two
			// percentage-like items use different types on purpose of the metadata, not of this
			// class.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPorcRetObra, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaCodFamGastosObra
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodFamGastosObra, esSystemType.String); }
		} 
		
		/// <summary>
		/// Server, user and password items are plain String query items like the rest; this class
		/// only names the columns and does not read or transform their values.
		/// </summary>
		public esQueryItem EmpresaServidor
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaServidor, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaUsuariocorreo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaUsuariocorreo, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaPasscorreo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPasscorreo, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCodvarios
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodvarios, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCodFamOperarios
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodFamOperarios, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaCliSeriealbcredito
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCliSeriealbcredito, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 length setting; as with the other Int32 items, values are whole numbers, for
		/// example 8.
		/// </summary>
		public esQueryItem EmpresaLongCodContable
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaLongCodContable, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaCodtarifaalbaran
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCodtarifaalbaran, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean item placed among String and Int32 neighbours; its type is set on its own
		/// constructor call, not inherited from the surrounding lines.
		/// </summary>
		public esQueryItem EmpresaWebbot
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaWebbot, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaDecimalescompras
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDecimalescompras, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaActualizaprecioventa
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaActualizaprecioventa, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaProductoslongitudcodigo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaProductoslongitudcodigo, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaAlmacenDescarta
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaAlmacenDescarta, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaTarjetaFidelidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTarjetaFidelidad, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The two loyalty items are both Decimal, so conversion factors between amounts and points
		/// can hold fractions such as 0.5.
		/// </summary>
		public esQueryItem EmpresaFidelidadEuros1Puntos
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFidelidadEuros1Puntos, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Shares the Decimal type with the item above; changing one without the other would leave
		/// the pair typed inconsistently.
		/// </summary>
		public esQueryItem EmpresaFidelidadPuntosEuros
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFidelidadPuntosEuros, esSystemType.Decimal); }
		} 
		
		public esQueryItem EmpresaMuestraCambio
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaMuestraCambio, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaPuntosNuevaTarjeta
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPuntosNuevaTarjeta, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaDtomarcas
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDtomarcas, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaSjtoRet
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaSjtoRet, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Decimal, so a value such as 15.5 fits here, in contrast with the Int32
		/// EmpresaPorcRetObra above.
		/// </summary>
		public esQueryItem EmpresaPorcentRet
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPorcentRet, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Int32 item whose value selects a mode by number rather than by text.
		/// </summary>
		public esQueryItem EmpresaTipoCostoMedio
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTipoCostoMedio, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaResumenPorEjercicioSaldo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaResumenPorEjercicioSaldo, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaAjusteRejillaDocumento
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaAjusteRejillaDocumento, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaSeleccionPrecioCompraFijo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaSeleccionPrecioCompraFijo, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaCltrDep
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaCltrDep, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaTextoCopia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTextoCopia, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaFacturaCopia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaFacturaCopia, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaPedidoCopia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPedidoCopia, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaAlbaranCopia
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaAlbaranCopia, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Month and day of the closing date are stored as two separate Int32 items rather than one
		/// DateTime, so a filter on the date has to combine both.
		/// </summary>
		public esQueryItem EmpresaMesCierreContabilidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaMesCierreContabilidad, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Paired with EmpresaMesCierreContabilidad; each is compared on its own as a whole number,
		/// for example 31 for the day and 12 for the month.
		/// </summary>
		public esQueryItem EmpresaDiaCierreContabilidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDiaCierreContabilidad, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaUrlServidorContabilidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaUrlServidorContabilidad, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 identifier kept next to the String URL item above; the two are independent columns
		/// with independent types.
		/// </summary>
		public esQueryItem EmpresaIdContabilidad
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaIdContabilidad, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpresaPassSuperadmin
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaPassSuperadmin, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaLoginSuperadmin
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaLoginSuperadmin, esSystemType.String); }
		} 
		
		/// <summary>
		/// The run of Boolean items from here differs only in the column-name constant, so a typo
		/// in one constant would silently bind the item to another column.
		/// </summary>
		public esQueryItem EmpresaEnvioPre
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioPre, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaEnvioAlbcli
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioAlbcli, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaEnvioPedcli
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioPedcli, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaEnvioFac
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioFac, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaEnvioPedprov
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioPedprov, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaEnvioAlbprov
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaEnvioAlbprov, esSystemType.Boolean); }
		} 
		
		public esQueryItem EmpresaTextoProteccion
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaTextoProteccion, esSystemType.String); }
		} 
		
		public esQueryItem EmpresaSaldoDevolucion
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaSaldoDevolucion, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// The two day-count items are Int32, so a value such as 30 is a whole number of days.
		/// </summary>
		public esQueryItem EmpresaDiasDevolRecibo
		{
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDiasDevolRecibo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Last item of the region; a new column added after it follows the same pattern, with its
		/// name taken from ErpVistaEmpresaMetadata.ColumnNames.
		/// </summary>
		public esQueryItem EmpresaDiasDevolPagare
		{
			// As everywhere above, the item is built on demand with this query as owner, so it
			// belongs to whichever query instance read it.
			get { return new esQueryItem(this, ErpVistaEmpresaMetadata.ColumnNames.EmpresaDiasDevolPagare, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
