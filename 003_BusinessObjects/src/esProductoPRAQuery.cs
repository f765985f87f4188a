/*
 * Defines the column handles used to build queries over the same product table as esProductoPRA.
 * Each property returns a new esQueryItem naming one column with its esSystemType, and comparisons
 * such as query.Id == id in the entity's dynamic load turn these into filter conditions. Column
 * metadata comes from ProductoPRAMetadata.
 */
using System;
using System.Data.SqlClient;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region esProductoPRAQuery
	/// <summary>
	/// Abstract, so a derived query type is needed to build and run queries.
	/// </summary>
	[Serializable]
	abstract public class esProductoPRAQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ProductoPRAMetadata.Meta();
			}
		}

		
		#region QueryItem Members
		
		/// <summary>
		/// Each getter builds a fresh item on every access, so items hold no state between uses;
		/// the string is the column name and must match the table exactly.
		/// </summary>
		public esQueryItem Codigo
        {
            get { return new esQueryItem(this, "Codigo", esSystemType.String); }
        } 
		
		public esQueryItem Almacen
        {
            get { return new esQueryItem(this, "Almacen", esSystemType.String); }
        } 
		
		public esQueryItem StockMinimo
        {
            get { return new esQueryItem(this, "StockMinimo", esSystemType.Decimal); }
        } 
		
		public esQueryItem StockMaximo
        {
            get { return new esQueryItem(this, "StockMaximo", esSystemType.Decimal); }
        } 
		
		public esQueryItem PuntoPedido
        {
            get { return new esQueryItem(this, "PuntoPedido", esSystemType.Decimal); }
        } 
		
		public esQueryItem PedirMultiplosDe
        {
            get { return new esQueryItem(this, "PedirMultiplosDe", esSystemType.Decimal); }
        } 
		
		public esQueryItem PedidoDirectoEnTienda
        {
            get { return new esQueryItem(this, "PedidoDirectoEnTienda", esSystemType.Boolean); }
        } 
		
		public esQueryItem FechaInicio
        {
            get { return new esQueryItem(this, "FechaInicio", esSystemType.DateTime); }
        } 
		
		public esQueryItem FechaFin
        {
            get { return new esQueryItem(this, "FechaFin", esSystemType.DateTime); }
        } 
		
		public esQueryItem Activa
        {
            get { return new esQueryItem(this, "Activa", esSystemType.Boolean); }
        } 
		
		/// <summary>
		/// Uses the lowercase column id, matching the entity's Id property and the stored-procedure
		/// parameter.
		/// </summary>
		public esQueryItem Id
        {
            get { return new esQueryItem(this, "id", esSystemType.Int32); }
        } 
		
		public esQueryItem FechaModificacion
        {
            get { return new esQueryItem(this, "FechaModificacion", esSystemType.DateTime); }
        } 
		
		public esQueryItem ModificadoPor
        {
            get { return new esQueryItem(this, "ModificadoPor", esSystemType.String); }
        } 
		
		/// <summary>
		/// The V columns use lowercase names here (v15, v30, v60, v180, v365), the same as in the
		/// entity's properties.
		/// </summary>
		public esQueryItem V15
        {
            get { return new esQueryItem(this, "v15", esSystemType.Decimal); }
        } 
		
		public esQueryItem V30
        {
            get { return new esQueryItem(this, "v30", esSystemType.Decimal); }
        } 
		
		public esQueryItem V60
        {
            get { return new esQueryItem(this, "v60", esSystemType.Decimal); }
        } 
		
		public esQueryItem V180
        {
            get { return new esQueryItem(this, "v180", esSystemType.Decimal); }
        } 
		
		public esQueryItem Compras
        {
            get { return new esQueryItem(this, "Compras", esSystemType.Decimal); }
        } 
		
		public esQueryItem Ubicacion
        {
            get { return new esQueryItem(this, "Ubicacion", esSystemType.String); }
        } 
		
		public esQueryItem Codclas
        {
            get { return new esQueryItem(this, "Codclas", esSystemType.String); }
        } 
		
		public esQueryItem V365
        {
            get { return new esQueryItem(this, "v365", esSystemType.Decimal); }
        } 
		
		#endregion
		
	}
	#endregion
	
}
