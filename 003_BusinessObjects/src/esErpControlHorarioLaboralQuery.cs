/*
 * Base query type for the ErpControlHorarioLaboral table. Each property returns a new column item
 * bound to this query, carrying the column name from the metadata class and its system type, for
 * use in conditions such as the query.Id == id comparison in the entity's dynamic load. Because
 * each access builds a fresh item, the items hold no state between uses.
 */
using System;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpControlHorarioLaboralQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata as the entity and the collection, so all three resolve columns
		/// against one table definition.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpControlHorarioLaboralMetadata.Meta(); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem CodEmpleado
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.CodEmpleado, esSystemType.Int32); }
		} 
		
		public esQueryItem NombreEmpleado
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.NombreEmpleado, esSystemType.String); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem HoraEntrada
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.HoraEntrada, esSystemType.DateTime); }
		} 
		
		public esQueryItem HoraSalida
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.HoraSalida, esSystemType.DateTime); }
		} 
		
		public esQueryItem Reg
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.Reg, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaSincronizacionEntrada
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionEntrada, esSystemType.DateTime); }
		} 
		
		public esQueryItem FechaSincronizacionSalida
		{
			get { return new esQueryItem(this, ErpControlHorarioLaboralMetadata.ColumnNames.FechaSincronizacionSalida, esSystemType.DateTime); }
		} 
		
	}
}
