/*
 * Typed query over the ERP_OBRAS_FASE columns. Each property returns a new esQueryItem tied to
 * this query, naming one column through ErpObrasFaseMetadata.ColumnNames and giving its
 * esSystemType. Meta supplies the shared metadata singleton. Because a fresh item is created on
 * every get, two reads of the same property give separate objects that refer to the same column.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrasFaseQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns ErpObrasFaseMetadata.Meta(), so the first use of a query of this type triggers
		/// the metadata type's initialization and the registration of its esDefault map.
		/// </summary>
		override protected IMetadata Meta
		{
			get{return ErpObrasFaseMetadata.Meta();}
		}		
		
		public esQueryItem ObraFaseId
		{
			// Each esSystemType here must match the type given to the same column in the metadata
			// constructor; obraFase_id is Int32 in both.
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseId, esSystemType.Int32);}
		} 
		
		public esQueryItem ObraFaseObraFk
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseObraFk, esSystemType.Int32);}
		} 
		
		public esQueryItem ObraFaseDescripcion
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseDescripcion, esSystemType.String);}
		} 
		
		public esQueryItem ObraFaseRuta
		{
			// obraFase_ruta is a String item although its database type is text; it is the one
			// column whose length is Int32.MaxValue.
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseRuta, esSystemType.String);}
		} 
		
		public esQueryItem ObraFaseRealizada
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseRealizada, esSystemType.Boolean);}
		} 
		
		public esQueryItem ObraFaseFecha
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseFecha, esSystemType.DateTime);}
		} 
		
		public esQueryItem ObraFaseCodigo
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseCodigo, esSystemType.Int32);}
		} 
		
		public esQueryItem ObraFasRequiereadj
		{
			// Uses ColumnNames.ObraFasRequiereadj, whose value keeps the obraFas_ spelling of the
			// column name.
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFasRequiereadj, esSystemType.Boolean);}
		} 
		
		public esQueryItem ObraFaseComentario
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseComentario, esSystemType.String);}
		} 
		
		public esQueryItem ObraFaseDependienteFk
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseDependienteFk, esSystemType.Int32);}
		} 
		
		/// <summary>
		/// The ten total items from here to ObraFaseTotalTerceroRealizado are Decimal, matching
		/// precision 18 and scale 6 in the metadata.
		/// </summary>
		public esQueryItem ObraFaseTotalMaterialesPrevisto
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalMaterialesPrevisto, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalMaterialesRealizado
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalMaterialesRealizado, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalManoObraPrevisto
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalManoObraPrevisto, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalManoObraRealizado
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalManoObraRealizado, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalGastoPrevisto
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalGastoPrevisto, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalGastoRealizado
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalGastoRealizado, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalMaquinariaPrevisto
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalMaquinariaPrevisto, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalMaquinariaRealizado
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalMaquinariaRealizado, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalTerceroPrevisto
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalTerceroPrevisto, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseTotalTerceroRealizado
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseTotalTerceroRealizado, esSystemType.Decimal);}
		} 
		
		public esQueryItem ObraFaseDepartamento
		{
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseDepartamento, esSystemType.Int32);}
		} 
		
		public esQueryItem ObrafasePrecioNoAplica
		{
			// The constant's value begins with lower-case obrafase_, so the item names the column
			// exactly as the metadata does.
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObrafasePrecioNoAplica, esSystemType.Boolean);}
		} 
		
		public esQueryItem ObraFaseSeguimiento
		{
			// Last of the 23 items, one per column in ErpObrasFaseMetadata; a column added there
			// needs its own property here.
			get { return new esQueryItem(this, ErpObrasFaseMetadata.ColumnNames.ObraFaseSeguimiento, esSystemType.String);}
		} 
		
	}
}
