/*
 * Declares the queryable columns of the view for dynamic queries. Each property returns a new
 * esQueryItem tied to this query, naming the database column and its type, so callers can build
 * conditions, ordering or selections from them. Column names are passed exactly as written,
 * including mixed case such as id_facPro or factura_V. Metadata comes from
 * ERPVistaExpedientesSaldosMetadata, the same source the entity and collection use.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esERPVistaExpedientesSaldosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ERPVistaExpedientesSaldosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A fresh item is built on every access, so two reads give two separate objects bound to
		/// the same query and column.
		/// </summary>
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Descexp
		{
			get
			{
				return new esQueryItem(this, "descexp", esSystemType.String);
			}
		} 
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdExpFk
		{
			get
			{
				return new esQueryItem(this, "id_exp_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdRecursoFk
		{
			get
			{
				return new esQueryItem(this, "id_recurso_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoMov
		{
			get
			{
				return new esQueryItem(this, "tipo_mov", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem Importe
		{
			get
			{
				return new esQueryItem(this, "importe", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem ImporteBruto
		{
			get
			{
				return new esQueryItem(this, "importe_bruto", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Precio
		{
			get
			{
				return new esQueryItem(this, "precio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem IdFacPro
		{
			get
			{
				return new esQueryItem(this, "id_facPro", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Vendedor
		{
			get
			{
				return new esQueryItem(this, "vendedor", esSystemType.String);
			}
		} 
		
		public esQueryItem Tiporecurso
		{
			get
			{
				return new esQueryItem(this, "tiporecurso", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Pago
		{
			get
			{
				return new esQueryItem(this, "pago", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// The column name starts with an upper-case letter, matching the string the entity's
		/// IpPlataforma property uses.
		/// </summary>
		public esQueryItem IpPlataforma
		{
			get
			{
				return new esQueryItem(this, "Ip_plataforma", esSystemType.String);
			}
		} 
		
		public esQueryItem Bruto
		{
			get
			{
				return new esQueryItem(this, "bruto", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem FacturaV
		{
			get
			{
				return new esQueryItem(this, "factura_V", esSystemType.String);
			}
		} 
		
		public esQueryItem Cliente
		{
			get
			{
				return new esQueryItem(this, "cliente", esSystemType.String);
			}
		} 
		
		public esQueryItem IdPlataforma
		{
			get
			{
				return new esQueryItem(this, "id_plataforma", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Typed as Boolean, the only such column; the entity exposes it as a nullable bool.
		/// </summary>
		public esQueryItem ComisionGastoGen
		{
			get
			{
				return new esQueryItem(this, "comision_gasto_gen", esSystemType.Boolean);
			}
		} 
		
	}
}
