/*
 * Abstract query base for ERP_Tarifas_Horas. It reports the shared ErpTarifasHorasMetadata through
 * Meta and exposes each column as an esQueryItem carrying the column name and its esSystemType.
 * These items are what filters are built from, as in query.Where(query.Id == id) in the entity's
 * dynamic primary-key load. Each getter returns a new item bound to this query, so an item keeps
 * no state between accesses.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpTarifasHorasQuery : esDynamicQuery
	{
	    override protected IMetadata Meta
		{
			get
			{
				return ErpTarifasHorasMetadata.Meta();
			}
		} 		
		
		/// <summary>
		/// Int32 here matches the entity's Id property and SetProperty's System.Int32 test; if the
		/// column type changes, all three must change together.
		/// </summary>
		public esQueryItem Id 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.Id, esSystemType.Int32); 
			} 
		} 
		
		public esQueryItem HoraIni 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.HoraIni, esSystemType.DateTime); 
			} 
		} 
		
		public esQueryItem HoraFin 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.HoraFin, esSystemType.DateTime); 
			} 
		} 
		
		public esQueryItem EsPlusFestivo 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsPlusFestivo, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem EsTarifaFestivo 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsTarifaFestivo, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem EsTarifaExtra 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsTarifaExtra, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem EsTarifaOrdinaria 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsTarifaOrdinaria, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem EsPlusComida 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsPlusComida, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem EsPlusNocturno 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.EsPlusNocturno, esSystemType.Boolean); 
			} 
		} 
		
		public esQueryItem IndiceTarifaEmpleado 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.IndiceTarifaEmpleado, esSystemType.Int32); 
			} 
		} 
		
		public esQueryItem PrecioCosteDefecto 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.PrecioCosteDefecto, esSystemType.Decimal); 
			} 
		} 
		
		public esQueryItem PrecioVentaDefecto 
		{ 
			get 
			{ 
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.PrecioVentaDefecto, esSystemType.Decimal); 
			} 
		} 
		
		public esQueryItem Descripcion 
		{ 
			get 
			{ 
				// String is the esSystemType only here; every other item in this query carries a
				// value type.
				return new esQueryItem(this, ErpTarifasHorasMetadata.ColumnNames.Descripcion, esSystemType.String); 
			} 
		} 
	}
}
