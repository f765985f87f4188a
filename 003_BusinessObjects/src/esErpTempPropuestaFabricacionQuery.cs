/*
 * Describes the columns of the same table for building queries. Each property returns an
 * esQueryItem carrying the column name and its system type, which operators turn into conditions,
 * as in query.Id == id. Meta points to the shared ErpTempPropuestaFabricacionMetadata, so entity,
 * collection and query all use one column description.
 */
using System;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


using BusinessObjects;

// This base-class is devoid of any Provider Specific Code			
namespace BusinessObjects
{
	[Serializable]	
	public abstract class esErpTempPropuestaFabricacionQuery : esDynamicQuery
	{
		#region Meta

		protected override IMetadata Meta
		{
			get { return ErpTempPropuestaFabricacionMetadata.Meta(); }
		}
		#endregion

		#region QueryItem
		
		/// <summary>
		/// Each access creates a new item bound to this query. The column names and types match the
		/// entity's typed properties; id, id_usuario and id_escandallo are Int32.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdUsuario
		{
			get { return new esQueryItem(this, "id_usuario", esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, "cod_articulo", esSystemType.String); }
		} 
		
		public esQueryItem DecArticulo
		{
			get { return new esQueryItem(this, "dec_articulo", esSystemType.String); }
		} 
		
		public esQueryItem CantidadPropuesta
		{
			get { return new esQueryItem(this, "cantidad_propuesta", esSystemType.Decimal); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem Fabricar
		{
			get { return new esQueryItem(this, "fabricar", esSystemType.Boolean); }
		} 
		
		public esQueryItem IdEscandallo
		{
			get { return new esQueryItem(this, "id_escandallo", esSystemType.Int32); }
		} 
		
		public esQueryItem CantEnvases
		{
			get { return new esQueryItem(this, "cant_envases", esSystemType.Decimal); }
		} 
		
		public esQueryItem CantCajas
		{
			get { return new esQueryItem(this, "cant_cajas", esSystemType.Decimal); }
		} 
		

		#endregion
		
	}
}
