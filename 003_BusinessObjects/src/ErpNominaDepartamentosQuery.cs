/*
 * Typed query over the ERP_NOMINA_DEPARTAMENTOS metadata. Each property yields a column reference
 * that carries the column name and its esSystemType. These references build conditions such as
 * query.NominaDepartId == id, which the entity's dynamic primary-key load uses. The abstract class
 * holds the columns and the metadata, and the concrete class only adds constructors, one of which
 * takes a join alias.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpNominaDepartamentosQuery : esDynamicQuery
	{
		/// <summary>
		/// Draws on the same ErpNominaDepartamentosMetadata.Meta() as the entity, so query columns
		/// and entity properties come from one column definition.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpNominaDepartamentosMetadata.Meta(); }
		}
		
		#region NominaDepartId
		
		/// <summary>
		/// A new esQueryItem is built on every access. Seven of the columns are Int32, Porcentaje
		/// is Decimal and NombreNegocio is String, matching the entity's property types.
		/// </summary>
		public esQueryItem NominaDepartId
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.NominaDepartId, esSystemType.Int32); }
		}

		#endregion
		
		#region NominaFk
		
		public esQueryItem NominaFk
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.NominaFk, esSystemType.Int32); }
		}

		#endregion
		
		#region Departamento
		
		public esQueryItem Departamento
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.Departamento, esSystemType.Int32); }
		}

		#endregion
		
		#region DepBruto
		
		public esQueryItem DepBruto
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.DepBruto, esSystemType.Int32); }
		}

		#endregion
		
		#region DepSs
		
		public esQueryItem DepSs
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.DepSs, esSystemType.Int32); }
		}

		#endregion
		
		#region DepInden
		
		public esQueryItem DepInden
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.DepInden, esSystemType.Int32); }
		}

		#endregion
		
		#region Porcentaje
		
		public esQueryItem Porcentaje
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.Porcentaje, esSystemType.Decimal); }
		}

		#endregion
		
		#region UnidadNegocio
		
		public esQueryItem UnidadNegocio
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.UnidadNegocio, esSystemType.Int32); }
		}

		#endregion
		
		#region NombreNegocio
		
		public esQueryItem NombreNegocio
		{
			get { return new esQueryItem(this, ErpNominaDepartamentosMetadata.ColumnNames.NombreNegocio, esSystemType.String); }
		}

		#endregion
		
	}


	[Serializable]
	public class ErpNominaDepartamentosQuery : esErpNominaDepartamentosQuery
	{
		public ErpNominaDepartamentosQuery()
		{

		}		
		
		/// <summary>
		/// Records the given alias in es.JoinAlias. The parameterless constructor above leaves that
		/// setting alone.
		/// </summary>
		public ErpNominaDepartamentosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
