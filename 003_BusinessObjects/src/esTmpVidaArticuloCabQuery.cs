/*
 * Describes the query columns of TmpVidaArticuloCab. Each property returns a new esQueryItem that
 * names one column and its esSystemType, for use in Where expressions such as Query.Id == value.
 * Column names are passed as written, for example 'Id' and 'Fecha' here, whereas other columns use
 * lower-case names such as 'tipo_doc'.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esTmpVidaArticuloCabQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get { return TmpVidaArticuloCabMetadata.Meta(); }
		}
		
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 

		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 

		public esQueryItem Idusuario
		{
			get { return new esQueryItem(this, "idusuario", esSystemType.Int32); }
		} 

		public esQueryItem TipoDoc
		{
			get { return new esQueryItem(this, "tipo_doc", esSystemType.String); }
		} 

		public esQueryItem Doc
		{
			get { return new esQueryItem(this, "doc", esSystemType.String); }
		} 

		public esQueryItem Iddoc
		{
			get { return new esQueryItem(this, "iddoc", esSystemType.Int32); }
		} 

		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		} 

	}
}
