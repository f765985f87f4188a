/*
 * Defines the abstract query type for cvetVacunaciones. Each property returns an esQueryItem bound
 * to this query with the column's database name and system type, for conditions such as query.Id
 * == id in the entity's dynamic key load. Meta resolves to the shared metadata instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCvetVacunacionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CvetVacunacionesMetadata.Meta();
			}
		}	
			
		public esQueryItem Id
		{
			// A new item is created on every access, so repeated reads share no state.
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
			
		public esQueryItem IdVisita
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.IdVisita, esSystemType.Int32); }
		} 
			
		public esQueryItem ProximaFecha
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.ProximaFecha, esSystemType.DateTime); }
		} 
			
		public esQueryItem FechaVacuna
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.FechaVacuna, esSystemType.DateTime); }
		} 
			
		public esQueryItem FechaModificacion
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.FechaModificacion, esSystemType.DateTime); }
		} 
			
		public esQueryItem IdAnimal
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.IdAnimal, esSystemType.Int32); }
		} 
			
		public esQueryItem Vacuna
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.Vacuna, esSystemType.String); }
		} 
			
		public esQueryItem Revacunado
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.Revacunado, esSystemType.Boolean); }
		} 
			
		public esQueryItem CadenciaDias
		{
			get { return new esQueryItem(this, CvetVacunacionesMetadata.ColumnNames.CadenciaDias, esSystemType.Int32); }
		} 

		/// <summary>
		/// Protected, so only derived query classes can create instances.
		/// </summary>
		protected esCvetVacunacionesQuery()
		{
		}
	}
}
