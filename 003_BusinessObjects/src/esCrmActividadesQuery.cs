/*
 * Exposes the columns of the CrmActividades metadata as typed query items, so callers can build
 * dynamic queries over them through the esDynamicQuery base. Meta supplies the metadata object the
 * base works from. Each column property pairs this query with a name from
 * CrmActividadesMetadata.ColumnNames and an esSystemType that states the column's value kind. The
 * class is abstract, so only a concrete subclass can be instantiated.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets a query instance go through .NET runtime serialization along with the
	/// state it inherits.
	/// </summary>
	[Serializable]
	abstract public class esCrmActividadesQuery : esDynamicQuery
	{
		/// <summary>
		/// Overrides the base's metadata hook, and every read goes straight to
		/// CrmActividadesMetadata.Meta() with no local copy kept.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return CrmActividadesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter builds a new esQueryItem on each read and caches nothing. Two reads of Id
		/// give two separate objects tied to the same query, which is harmless because each item
		/// only carries this query, a column name and a type.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Actividad
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.Actividad, esSystemType.String); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// FechaIni and FechaFin are typed DateTime, so comparisons on them are made as dates
		/// rather than as text.
		/// </summary>
		public esQueryItem FechaIni
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.FechaIni, esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaFin
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.FechaFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdEstado
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdEstado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The property and the ColumnNames member are both spelled IdTIpo, and a rename has to
		/// change both for the code to compile.
		/// </summary>
		public esQueryItem IdTIpo
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdTIpo, esSystemType.Int32); }
		} 
		
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdPadre, esSystemType.Int32); }
		} 
		
		public esQueryItem Dependiente
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.Dependiente, esSystemType.Int32); }
		} 
		
		public esQueryItem CodCli
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.CodCli, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// TipoCli is typed String even though CodCli, next to it, is Int32.
		/// </summary>
		public esQueryItem TipoCli
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.TipoCli, esSystemType.String); }
		} 
		
		public esQueryItem IdCreador
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdCreador, esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioCrea
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.UsuarioCrea, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaCrea
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.FechaCrea, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdUbicacion
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdUbicacion, esSystemType.Int32); }
		} 
		
		public esQueryItem IdSector
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdSector, esSystemType.Int32); }
		} 
		
		public esQueryItem IdRealiza
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdRealiza, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Agenda is the only item typed Boolean. IdAgenda below is a separate Int32 column.
		/// </summary>
		public esQueryItem Agenda
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.Agenda, esSystemType.Boolean); }
		} 
		
		public esQueryItem IdAgenda
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdAgenda, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// FPrevistaInicio and FPrevistaFin are DateTime items separate from FechaIni and FechaFin.
		/// </summary>
		public esQueryItem FPrevistaInicio
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.FPrevistaInicio, esSystemType.DateTime); }
		} 
		
		public esQueryItem FPrevistaFin
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.FPrevistaFin, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdPresupuesto
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdPresupuesto, esSystemType.Int32); }
		} 
		
		public esQueryItem IdNegocio
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdNegocio, esSystemType.Int32); }
		} 
		
		public esQueryItem PrioridadFk
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.PrioridadFk, esSystemType.Int32); }
		} 
		
		public esQueryItem AreaTrabajoFk
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.AreaTrabajoFk, esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioAsigna
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.UsuarioAsigna, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// IdLlamada is the last column mapped. A new table column needs its own property here with
		/// a matching ColumnNames entry.
		/// </summary>
		public esQueryItem IdLlamada
		{
			get { return new esQueryItem(this, CrmActividadesMetadata.ColumnNames.IdLlamada, esSystemType.Int32); }
		} 
	}
}
