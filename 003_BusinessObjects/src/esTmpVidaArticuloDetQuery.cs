/*
 * Each getter returns a new esQueryItem that binds this query to one TMP_VIDA_ARTICULO_DET column
 * name and type, for comparing with values in Where expressions such as query.Id == id in
 * LoadByPrimaryKeyDynamic. The names are the lower-case database column names, for example
 * 'id_cab' for IdCab.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpVidaArticuloDetQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get { return TmpVidaArticuloDetMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 

		public esQueryItem IdCab
		{
			get { return new esQueryItem(this, "id_cab", esSystemType.Int32); }
		} 

		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, "tipo_doc", esSystemType.String); }
		} 

		public esQueryItem Doc
		{
			get { return new esQueryItem(this, "doc", esSystemType.String); }
		} 

		public esQueryItem Lote
		{
			get { return new esQueryItem(this, "lote", esSystemType.String); }
		} 

		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		} 

	}
}
