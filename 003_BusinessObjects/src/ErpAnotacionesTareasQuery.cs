/*
 * Typed columns for building queries on ERP_ANOTACIONES_TAREAS. Each property returns an
 * esQueryItem that names a column from ColumnNames with its system type, as in
 * Where(query.AnotacionId == id). The abstract base gets its metadata from
 * ErpAnotacionesTareasMetadata.Meta(). The concrete class can carry a join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAnotacionesTareasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAnotacionesTareasMetadata.Meta();
			}
		}
				
		#region QueryItem Members
		
		public esQueryItem AnotacionId
		{
			get
			{
				// A new item is created on every read, so conditions built from separate reads do
				// not share state.
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionId, esSystemType.Int32);
			}
		}		
		
		public esQueryItem AnotacionDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionDescripcion, esSystemType.String);
			}
		}		
		
		public esQueryItem AnotacionFecha
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionFecha, esSystemType.DateTime);
			}
		}		
		
		public esQueryItem AnotacionTareaFk
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionTareaFk, esSystemType.Int32);
			}
		}		
		
		public esQueryItem AnotacionClasificacion
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionClasificacion, esSystemType.Int32);
			}
		}		
		
		public esQueryItem AnotacionEmpleado
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionEmpleado, esSystemType.Int32);
			}
		}		
		
		public esQueryItem AnotacionObtencion
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionObtencion, esSystemType.Int32);
			}
		}		
		
		public esQueryItem AnotacionRevisada
		{
			get
			{
				return new esQueryItem(this, ErpAnotacionesTareasMetadata.ColumnNames.AnotacionRevisada, esSystemType.Boolean);
			}
		}		
		
		#endregion

		protected esErpAnotacionesTareasQuery()
		{
		}
		
	}


	[Serializable]
	public class ErpAnotacionesTareasQuery : esErpAnotacionesTareasQuery
	{
		public ErpAnotacionesTareasQuery()
		{

		}		
		
		/// <summary>
		/// The alias is kept in es.JoinAlias for use when this query is joined with others.
		/// </summary>
		public ErpAnotacionesTareasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
