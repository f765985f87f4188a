/*
 * Query types for the basket table: the abstract base exposes one esQueryItem per column for
 * building conditions such as query.CestaCompraId == 5, resolving column metadata through
 * ErpCestaCompraMetadata, and the concrete class adds an alias-taking constructor for joins.
 */
#region

using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using BusinessObjects;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpCestaCompraQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpCestaCompraMetadata.Meta();
			}
		}
	
		#region QueryItem
		
		public esQueryItem CestaCompraId
		{
			get
			{
				// Each access builds a new item tied to this query; the column name must match
				// ErpCestaCompraMetadata.ColumnNames.
				return new esQueryItem(this, "cesta_compra_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaCompraProdFk
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_prod_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaCompraAlm
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_alm", esSystemType.String);
			}
		} 
		
		public esQueryItem CestaCompraCantidad
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem CestaCompraGenerado
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_generado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem CestaCompraUsuario
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_usuario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CestaCompraObservacion
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_observacion", esSystemType.String);
			}
		} 
		
		public esQueryItem CestaCompraFecha
		{
			get
			{
				return new esQueryItem(this, "cesta_compra_fecha", esSystemType.DateTime);
			}
		} 
		
		#endregion
		
	}

	[Serializable]
	public class ErpCestaCompraQuery : esErpCestaCompraQuery
	{
		#region Constructors

		public ErpCestaCompraQuery()
            : base()
		{
			
		}
		
		/// <summary>
		/// Stores joinAlias in es.JoinAlias for use when this query takes part in a join; the
		/// parameterless base constructor still runs.
		/// </summary>
		public ErpCestaCompraQuery(string joinAlias)
        {
			this.es.JoinAlias = joinAlias;
        }
		#endregion		

	}
}
