/*
 * Column-level query builder for CONT_LINEA_TABLA_IVA, used by the entity's dynamic primary-key
 * load. Meta returns the shared ContLineaTablaIvaMetadata instance created by that class's static
 * registration. Each column property creates an esQueryItem that names the column and its
 * EntitySpaces system type, for use in Where expressions.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlClient;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esContLineaTablaIvaQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get { return ContLineaTablaIvaMetadata.Meta(); }
		}

		#region esQueryItem Properties
		
		public esQueryItem Id
		{
			// A new item is created on each access, so query.Id == id builds a fresh comparison
			// every time without sharing state between expressions.
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.Orden, esSystemType.Int32); }
		} 
		
		public esQueryItem PorcentajeIva
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.PorcentajeIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem CuentaIva
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.CuentaIva, esSystemType.String); }
		} 
		
		public esQueryItem PorcentajeRecargo
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.PorcentajeRecargo, esSystemType.Decimal); }
		} 
		
		public esQueryItem CuentaRecargo
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.CuentaRecargo, esSystemType.String); }
		} 
		
		public esQueryItem TablaIvaFk
		{
			get { return new esQueryItem(this, ContLineaTablaIvaMetadata.ColumnNames.TablaIvaFk, esSystemType.Int32); }
		} 
		
		#endregion
		
	}
}
