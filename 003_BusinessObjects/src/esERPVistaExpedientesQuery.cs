/*
 * Lists the fourteen columns of the expedientes view as typed query items for building dynamic
 * queries, and takes its metadata from ERPVistaExpedientesMetadata.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPVistaExpedientesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ERPVistaExpedientesMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each getter makes a new esQueryItem tied to this query, carrying the column name and its
		/// esSystemType for use in where, select and order-by clauses.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				// Column names here are literal strings and must match the ones the entity passes
				// to its Get/Set helpers.
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodProducto
		{
			get
			{
				return new esQueryItem(this, "cod_producto", esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Hora
		{
			get
			{
				return new esQueryItem(this, "hora", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Realizado
		{
			get
			{
				return new esQueryItem(this, "realizado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Finalizado
		{
			get
			{
				return new esQueryItem(this, "finalizado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Resultado
		{
			get
			{
				return new esQueryItem(this, "resultado", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem FacturadoVentas
		{
			get
			{
				return new esQueryItem(this, "facturado_ventas", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Sinasignar
		{
			get
			{
				return new esQueryItem(this, "sinasignar", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Asignados
		{
			get
			{
				return new esQueryItem(this, "asignados", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem IdTuritop
		{
			get
			{
				// id_turitop is queried as a string, unlike the Int32 id.
				return new esQueryItem(this, "id_turitop", esSystemType.String);
			}
		} 
		
		public esQueryItem ExisteProducto
		{
			get
			{
				// existe_producto is an Int32 item, not a Boolean.
				return new esQueryItem(this, "existe_producto", esSystemType.Int32);
			}
		} 
		
	}
}
