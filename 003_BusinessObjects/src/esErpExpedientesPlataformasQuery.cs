/*
 * Abstract query base that exposes each column of the table as an esQueryItem carrying the column
 * name and its esSystemType. Its metadata comes from the same
 * ErpExpedientesPlataformasMetadata.Meta() as the entity and the collection. Each getter builds a
 * new item bound to this query, so conditions such as query.Id == id refer to this query instance.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesPlataformasQuery: esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get { return ErpExpedientesPlataformasMetadata.Meta(); }
		}

		#region Columns

		public esQueryItem Id
		{
			// The column string "id" must match the one used by the entity's Id property, or
			// filters would target a different column.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, "Nombre", esSystemType.String); }
		}
		
		public esQueryItem TipoCobro
		{
			get { return new esQueryItem(this, "tipo_cobro", esSystemType.Int32); }
		}
		
		public esQueryItem CodCliente
		{
			get { return new esQueryItem(this, "Cod_cliente", esSystemType.Int32); }
		}
		
		public esQueryItem NombreCliente
		{
			get { return new esQueryItem(this, "Nombre_Cliente", esSystemType.String); }
		}
		
		public esQueryItem PorcentComision
		{
			get { return new esQueryItem(this, "porcent_comision", esSystemType.Decimal); }
		}
		
		public esQueryItem IvaComision
		{
			get { return new esQueryItem(this, "iva_comision", esSystemType.Decimal); }
		}
		
		public esQueryItem IvaVenta
		{
			get { return new esQueryItem(this, "iva_venta", esSystemType.Decimal); }
		}
		
		public esQueryItem Reav
		{
			// Column strings keep the database casing: "REAV" here is paired with the property
			// Reav.
			get { return new esQueryItem(this, "REAV", esSystemType.Boolean); }
		}
		
		public esQueryItem Intracomunitaria
		{
			get { return new esQueryItem(this, "Intracomunitaria", esSystemType.Boolean); }
		}
		
		#endregion
		
	}
}
