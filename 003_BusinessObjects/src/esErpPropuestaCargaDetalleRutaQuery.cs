/*
 * Defines the abstract dynamic query for route-detail rows. Meta supplies the column metadata, and
 * each property builds an esQueryItem for one column, which conditions such as query.Id == id use
 * to form the SQL.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Web;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPropuestaCargaDetalleRutaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPropuestaCargaDetalleRutaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each access builds a new item bound to this query, carrying the column name and type.
		/// The column name must match the metadata exactly.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		}
		
		public esQueryItem IdCabeceraFk
		{
			get
			{
				return new esQueryItem(this, "id_cabecera_fk", esSystemType.Int32);
			}
		}
		
		public esQueryItem CodCliente
		{
			get
			{
				return new esQueryItem(this, "cod_cliente", esSystemType.Int32);
			}
		}
		
		public esQueryItem NombreCliente
		{
			get
			{
				return new esQueryItem(this, "nombre_cliente", esSystemType.String);
			}
		}
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, "orden", esSystemType.Int32);
			}
		}
		
		public esQueryItem Telefono
		{
			get
			{
				return new esQueryItem(this, "telefono", esSystemType.String);
			}
		}
		
		public esQueryItem TipoContacto
		{
			get
			{
				return new esQueryItem(this, "tipo_contacto", esSystemType.Int32);
			}
		}
		
		public esQueryItem ExistePedido
		{
			get
			{
				// The capital E matches the column name declared in the metadata.
				return new esQueryItem(this, "Existe_pedido", esSystemType.Boolean);
			}
		}

		public esQueryItem IdDelegacion
		{
			get
			{
				return new esQueryItem(this, "id_delegacion", esSystemType.Int32);
			}
		}
	}
}
