/*
 * Dynamic query for ErpCodigoEntidad. Each property getter returns a fresh esQueryItem bound to
 * this query, naming one column and typing it as String, for use in Where expressions such as
 * query.Entidad == entidad. The concrete ErpCodigoEntidadQuery adds a constructor that sets a join
 * alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCodigoEntidadQuery : esDynamicQuery
	{		
		#region IMetadata
		override protected IMetadata Meta
		{
			get { return ErpCodigoEntidadMetadata.Meta(); }
		}
		#endregion
		
		protected esErpCodigoEntidadQuery()
		{
		}
		
		#region Esquema del Modelo 

		public esQueryItem Entidad
		{
			get { return new esQueryItem(this, "Entidad", EntitySpaces.Interfaces.esSystemType.String); }
		}

		public esQueryItem NombreColumna
		{
			get { return new esQueryItem(this, "NombreColumna", EntitySpaces.Interfaces.esSystemType.String); }
		}

		public esQueryItem Mascara
		{
			get { return new esQueryItem(this, "Mascara", EntitySpaces.Interfaces.esSystemType.String); }
		}

		/// <summary>
		/// The property name and the column name differ here: the item refers to the column
		/// Ultimo_asignado.
		/// </summary>
		public esQueryItem UltimoAsignado
		{
			get { return new esQueryItem(this, "Ultimo_asignado", EntitySpaces.Interfaces.esSystemType.String); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", EntitySpaces.Interfaces.esSystemType.String); }
		}

		#endregion
		
	}

	[Serializable]
	public class ErpCodigoEntidadQuery : esErpCodigoEntidadQuery
	{
		public ErpCodigoEntidadQuery()
		{
		}

		public ErpCodigoEntidadQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
