/*
 * Base query for Bc3Escandallo. Each property builds a fresh esQueryItem bound to this query,
 * naming one column and its type for Where and other clauses. Several property names differ from
 * their column names: IdArticulo targets "Id_Articulo" and CodDesglose targets "Cod_desglose".
 * Metadata comes from the shared Bc3EscandalloMetadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esBc3EscandalloQuery : esDynamicQuery
	{		
		#region Metadata
		
		/// <summary>
		/// Returns the Bc3EscandalloMetadata.Meta() instance of MetadataBase
		/// </summary>
		override protected IMetadata Meta
		{
			get	{ return Bc3EscandalloMetadata.Meta(); }
		}
		#endregion
		
			
		#region esQueryItem / Table Properties

		/// <summary>
		/// Returns a new item on every access. Comparing it, as in query.Id == id, gives the
		/// condition passed to Where.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		}
		
		public esQueryItem IdArticulo
		{
			get { return new esQueryItem(this, "Id_Articulo", esSystemType.Int32); }
		}
		
		public esQueryItem IdDesglose
		{
			get { return new esQueryItem(this, "Id_Desglose", esSystemType.Int32); }
		}
		
		public esQueryItem CodDesglose
		{
			get { return new esQueryItem(this, "Cod_desglose", esSystemType.String); }
		}
		
		public esQueryItem NomDesglose
		{
			get { return new esQueryItem(this, "Nom_desglose", esSystemType.String); }
		}
		
		public esQueryItem Factor
		{
			get { return new esQueryItem(this, "Factor", esSystemType.Decimal); }
		}
		
		public esQueryItem Rendimiento
		{
			get { return new esQueryItem(this, "Rendimiento", esSystemType.Decimal); }
		}
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "Precio", esSystemType.Decimal); }
		}		

		#endregion
		
	}
}
