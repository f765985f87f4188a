/*
 * Supplies typed column handles for building EntitySpaces dynamic queries over the dependientes
 * table. Meta hands the framework the shared ErpDependientesMetadata instance. Each property
 * getter wraps one entry of ErpDependientesMetadata.ColumnNames in a new esQueryItem bound to this
 * query. Each item is tagged with the esSystemType that the metadata constructor assigns to that
 * column.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract; callers instantiate the concrete ErpDependientesQuery subclass.
	/// </summary>
	[Serializable]
	abstract public class esErpDependientesQuery : esDynamicQuery
	{
		/// <summary>
		/// Every instance shares the one static metadata object instead of building its own.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpDependientesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a fresh esQueryItem, so two reads give separate objects that both
		/// refer to this query and the Id_Dependiente column.
		/// </summary>
		public esQueryItem IdDependiente
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.IdDependiente, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.Codigo, esSystemType.Int32); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem ComisionVenta
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.ComisionVenta, esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoComisionVenta
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.TipoComisionVenta, esSystemType.String); }
		} 
		
		public esQueryItem ComisionSupervisor
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.ComisionSupervisor, esSystemType.Decimal); }
		} 
		
		public esQueryItem TipoComisionSupervisor
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.TipoComisionSupervisor, esSystemType.String); }
		} 
		
		public esQueryItem CodSupervisor
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.CodSupervisor, esSystemType.Int32); }
		} 
		
		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.IdUsuario, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The Boolean type must stay in step with the Boolean declared in the metadata constructor
		/// and the bit mapping in esDefault.
		/// </summary>
		public esQueryItem EsCajero
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.EsCajero, esSystemType.Boolean); }
		} 
		
		public esQueryItem Password
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.Password, esSystemType.String); }
		} 
		
		public esQueryItem UnidadNegocioVenta
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.UnidadNegocioVenta, esSystemType.Int32); }
		} 
		
		public esQueryItem UnidadNegocioCompra
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.UnidadNegocioCompra, esSystemType.Int32); }
		} 
		
		public esQueryItem CodSerie
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.CodSerie, esSystemType.String); }
		} 
		
		/// <summary>
		/// The column name comes from ColumnNames, so it keeps the table's own casing,
		/// "Mod_tarifa_tactil".
		/// </summary>
		public esQueryItem ModTarifaTactil
		{
			get { return new esQueryItem(this, ErpDependientesMetadata.ColumnNames.ModTarifaTactil, esSystemType.Boolean); }
		} 
		
	}
}
