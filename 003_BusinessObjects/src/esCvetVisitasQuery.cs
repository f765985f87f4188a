/*
 * Query side of the cvetVisitas table. Each property returns a new esQueryItem bound to this
 * query, carrying the database column name from CvetVisitasMetadata.ColumnNames and an
 * esSystemType, for use in expressions such as query.Id == id in esCvetVisitas. Meta returns the
 * shared CvetVisitasMetadata instance, so every query of this type reads the same column and
 * provider descriptions.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common; 

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{ 	
	/// <summary>
	/// Encapsulates the 'CvetVisitas' table
	/// </summary>

	[Serializable]
	abstract public class esCvetVisitasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return CvetVisitasMetadata.Meta();	
			}
		}	
		
		#region QueryItem Properties
		
		/// <summary>
		/// Uses the column spelling id rather than the property name Id, and builds a new item on
		/// every read.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem FechaVisita
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.FechaVisita, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdCliente
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.IdCliente, esSystemType.Int32); }
		} 
		
		public esQueryItem IdAnimal
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.IdAnimal, esSystemType.Int32); }
		} 
		
		public esQueryItem IdOperador
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.IdOperador, esSystemType.Int32); }
		} 
		
		public esQueryItem HoraVisita
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.HoraVisita, esSystemType.DateTime); }
		} 
		
		public esQueryItem IdAlbaran
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.IdAlbaran, esSystemType.Int32); }
		} 
		
		public esQueryItem Observaciones
		{
			// Each text column is given esSystemType.String, whether the type map lists it as
			// ntext or nvarchar.
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Observaciones, esSystemType.String); }
		} 
		
		public esQueryItem FechaModificacion
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.FechaModificacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem Sintomas
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Sintomas, esSystemType.String); }
		} 
		
		public esQueryItem Diagnostico
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Diagnostico, esSystemType.String); }
		} 
		
		public esQueryItem Tratamiento
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Tratamiento, esSystemType.String); }
		} 
		
		public esQueryItem Numero1
		{
			get { return new esQueryItem(this, CvetVisitasMetadata.ColumnNames.Numero1, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
