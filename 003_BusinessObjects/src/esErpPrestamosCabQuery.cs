/*
 * Describes the ErpPrestamosCab columns on the query side: each property returns a new esQueryItem
 * bound to this query and carrying the database column name and type. This lets expressions such
 * as query.Id == id in esErpPrestamosCab build conditions on the right column. The query takes its
 * metadata from the same ErpPrestamosCabMetadata that the entities use.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPrestamosCabQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPrestamosCabMetadata.Meta();
			}
		}
		
		#region QuerySource members
		
		public esQueryItem Id
		{
			// A new item is created on every access, so reading the property twice gives two
			// separate objects.
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, "Descripcion", esSystemType.String); }
		} 
		
		public esQueryItem FechaAdquisicion
		{
			// Names the database column, not the property, so FechaAdquisicion filters on
			// "Fecha_adquisicion".
			get { return new esQueryItem(this, "Fecha_adquisicion", esSystemType.DateTime); }
		} 
		
		public esQueryItem Importe
		{
			get { return new esQueryItem(this, "Importe", esSystemType.Double); }
		} 
		
		public esQueryItem AAmorti
		{
			get { return new esQueryItem(this, "A_Amorti", esSystemType.Int32); }
		} 
		
		public esQueryItem NReferencia
		{
			get { return new esQueryItem(this, "N_Referencia", esSystemType.String); }
		} 
		
		public esQueryItem CodBanco
		{
			get { return new esQueryItem(this, "Cod_Banco", esSystemType.String); }
		} 
		
		public esQueryItem NombreBanco
		{
			get { return new esQueryItem(this, "Nombre_Banco", esSystemType.String); }
		} 
		
		public esQueryItem SaldoPte
		{
			get { return new esQueryItem(this, "Saldo_Pte", esSystemType.Double); }
		} 
		
		public esQueryItem CuentaAmortiza
		{
			get { return new esQueryItem(this, "Cuenta_Amortiza", esSystemType.String); }
		} 
		
		public esQueryItem CuentaInteres
		{
			get { return new esQueryItem(this, "Cuenta_Interes", esSystemType.String); }
		} 
		
		public esQueryItem DepartInteres
		{
			get { return new esQueryItem(this, "depart_interes", esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
