/*
 * Column accessors for building ditas queries. Each property returns a new esQueryItem naming a
 * database column and its type. An expression such as query.IdDita == 5 therefore becomes a where
 * condition on id_dita. Meta points at ErpDitasMetadata for column details.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using BusinessObjects;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDitasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDitasMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A new item is created on every access, so two reads return two separate objects bound to
		/// this query.
		/// </summary>
		public esQueryItem IdDita
		{
			get { return new esQueryItem(this, "id_dita", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCodigoFk
		{
			get { return new esQueryItem(this, "cliente_codigo_fk", esSystemType.String); }
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, "importe", esSystemType.Decimal); }
		} 
		
		public esQueryItem PeriodoDias
		{
			get { return new esQueryItem(this, "periodo_dias", esSystemType.String); }
		} 
		
		public esQueryItem FacturaFk
		{
			get { return new esQueryItem(this, "factura_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "descripcion", esSystemType.String); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, "estado", esSystemType.Int32); }
		} 
		
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem Diasparaempezar
		{
			get { return new esQueryItem(this, "diasparaempezar", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Protected because the class is abstract; ErpDitasQuery is the form that callers
		/// instantiate.
		/// </summary>
		protected esErpDitasQuery()
		{
		}
	}
}
