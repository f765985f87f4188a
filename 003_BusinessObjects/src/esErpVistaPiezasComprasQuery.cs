/*
 * Abstract query base for ERP_VISTA_PIEZAS_COMPRAS. Meta points it at the shared metadata. Each
 * property returns a new esQueryItem that names one column and its esSystemType, for use when
 * building the query. The column strings repeat the values in
 * ErpVistaPiezasComprasMetadata.ColumnNames, so renaming a column means changing both places.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasComprasQuery : esDynamicQuery
	{	
		#region Meta
		override protected IMetadata Meta
		{
			get { return ErpVistaPiezasComprasMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		/// <summary>
		/// Protected, because the class is abstract; instances come from
		/// ErpVistaPiezasComprasQuery.
		/// </summary>
		protected esErpVistaPiezasComprasQuery()
		{
			
		}

		#endregion
		
		
		public esQueryItem CodigoArt
		{
			get { return new esQueryItem(this, "codigo_art", esSystemType.String); }
		} 
	
		public esQueryItem CodigoAlm
		{
			get { return new esQueryItem(this, "codigo_alm", esSystemType.String); }
		} 
	
		public esQueryItem PaqueteFk
		{
			get { return new esQueryItem(this, "paquete_fk", esSystemType.Int32); }
		} 
	
		public esQueryItem Medida
		{
			get { return new esQueryItem(this, "medida", esSystemType.Int32); }
		} 
	
		public esQueryItem LineaProvFk
		{
			get { return new esQueryItem(this, "linea_prov_fk", esSystemType.Int32); }
		} 
	
		/// <summary>
		/// Spelled "Piezas" with a capital P to match the metadata's column name.
		/// </summary>
		public esQueryItem Piezas
		{
			get { return new esQueryItem(this, "Piezas", esSystemType.Int32); }
		} 
	
		public esQueryItem ProductoMin1
		{
			get { return new esQueryItem(this, "producto_min_1", esSystemType.Decimal); }
		} 
	
		public esQueryItem ProductoMin2
		{
			get { return new esQueryItem(this, "producto_min_2", esSystemType.Decimal); }
		} 
	
		public esQueryItem ProductoMin3
		{
			get { return new esQueryItem(this, "producto_min_3", esSystemType.Decimal); }
		} 
	
		public esQueryItem Total
		{
			get { return new esQueryItem(this, "total", esSystemType.Decimal); }
		} 
	
		public esQueryItem NomPaquete
		{
			get { return new esQueryItem(this, "nom_paquete", esSystemType.String); }
		} 
	
	}
}
