/*
 * Builds typed column references for dynamic queries over ERP_EXPEDIENTES_SALDOS_PENDIENTES. The
 * abstract base ties the query to the shared metadata singleton and exposes one property per
 * column. Each property creates a new esQueryItem that names the column through ColumnNames and
 * carries the column's esSystemType, which must agree with the type given in the metadata
 * constructor. The concrete class adds constructors, one of which sets an alias for use in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesSaldosPendientesQuery : esDynamicQuery
	{
		/// <summary>
		/// Hands the base query the shared metadata; calling Meta() first runs the metadata's
		/// static registration if it has not happened yet.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpExpedientesSaldosPendientesMetadata.Meta(); }
		}
		
		
		
		/// <summary>
		/// A new item is created on every read and bound to this query instance, so items taken
		/// from two query objects each refer to their own query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdExpFk
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IdExpFk, esSystemType.Int32); }
		} 
		
		public esQueryItem IdRecursoFk
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IdRecursoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoMov
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.TipoMov, esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Importe, esSystemType.Decimal); }
		} 
		
		public esQueryItem ImporteBruto
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.ImporteBruto, esSystemType.Decimal); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Precio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Int32 here matches the id_facPro column, whose database default is applied when no value
		/// is given.
		/// </summary>
		public esQueryItem IdFacPro
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IdFacPro, esSystemType.Int32); }
		} 
		
		public esQueryItem Vendedor
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Vendedor, esSystemType.String); }
		} 
		
		public esQueryItem Tiporecurso
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Tiporecurso, esSystemType.Int32); }
		} 
		
		public esQueryItem Pago
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Pago, esSystemType.String); }
		} 
		
		public esQueryItem IpPlataforma
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IpPlataforma, esSystemType.String); }
		} 
		
		public esQueryItem Bruto
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Bruto, esSystemType.Decimal); }
		} 
		
		public esQueryItem FacturaV
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.FacturaV, esSystemType.String); }
		} 
		
		public esQueryItem Cliente
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Cliente, esSystemType.String); }
		} 
		
		public esQueryItem IdPlataforma
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IdPlataforma, esSystemType.Int32); }
		} 
		
		public esQueryItem ComisionGastoGen
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.ComisionGastoGen, esSystemType.Boolean); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem IdTuritop
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.IdTuritop, esSystemType.String); }
		} 
		
		/// <summary>
		/// DateTime matches the datetime type map of fecha_cancelacion.
		/// </summary>
		public esQueryItem FechaCancelacion
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.FechaCancelacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem EsReav
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.EsReav, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Boolean matches the bit type map of intracomunitari, the last of the 24 columns at
		/// ordinal 23.
		/// </summary>
		public esQueryItem Intracomunitari
		{
			get { return new esQueryItem(this, ErpExpedientesSaldosPendientesMetadata.ColumnNames.Intracomunitari, esSystemType.Boolean); }
		} 
		
		#region Query Analyzer Support
		#endregion
	}



	/// <summary>
	/// Concrete query type to instantiate, since the base class is abstract.
	/// </summary>
	[Serializable]
	public class ErpExpedientesSaldosPendientesQuery : esErpExpedientesSaldosPendientesQuery
	{

		public ErpExpedientesSaldosPendientesQuery() : base()
		{
		}
		
		/// <summary>
		/// Stores the alias on the es settings object, so that this query's columns can be told
		/// apart from others when queries are joined.
		/// </summary>
		public ErpExpedientesSaldosPendientesQuery(string joinAlias) : base()
        {
			this.es.JoinAlias = joinAlias;
        }

	}
}
