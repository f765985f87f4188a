/*
 * Column-level query objects for the constantes departamentales table. The abstract class exposes
 * one property per column, and every get builds a new esQueryItem bound to this query, the column
 * name from the metadata's ColumnNames and that column's system type. Meta hands back the shared
 * metadata singleton. The concrete class only adds constructors, one of which records a join
 * alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpConstantesDepartamentalesQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get	{ return ErpConstantesDepartamentalesMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			// Int32 matches the metadata for id, the auto-increment primary key; the other four
			// items are strings.
			get { return new esQueryItem(this, ErpConstantesDepartamentalesMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpConstantesDepartamentalesMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpConstantesDepartamentalesMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		public esQueryItem Departamento
		{
			get { return new esQueryItem(this, ErpConstantesDepartamentalesMetadata.ColumnNames.Departamento, esSystemType.String); }
		} 
		
		public esQueryItem Grupo
		{
			get { return new esQueryItem(this, ErpConstantesDepartamentalesMetadata.ColumnNames.Grupo, esSystemType.String); }
		} 
		
		protected esErpConstantesDepartamentalesQuery()
		{
		}
	}

	[Serializable]
	public class ErpConstantesDepartamentalesQuery : esErpConstantesDepartamentalesQuery
	{
		public ErpConstantesDepartamentalesQuery()
		{
		}

		public ErpConstantesDepartamentalesQuery(string joinAlias)
		{
			// The alias is kept on the query's es settings before any items are read, so items
			// built from this query carry it when the query is joined.
			this.es.JoinAlias = joinAlias;
		}
	}
}
