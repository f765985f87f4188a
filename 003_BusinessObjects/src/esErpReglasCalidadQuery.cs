/*
 * Query columns for the quality-rules table. Each property returns a new esQueryItem for one
 * column, used in conditions such as ReglacalidadId == 5. Meta points the query at the shared
 * ErpReglasCalidadMetadata instance.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpReglasCalidadQuery : esDynamicQuery
    {
		override protected IMetadata Meta
		{
			get
			{
				return ErpReglasCalidadMetadata.Meta();
			}
		}
		

		
		public esQueryItem ReglacalidadId
		{
			get
			{
				return new esQueryItem(this, ErpReglasCalidadMetadata.ColumnNames.ReglacalidadId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ReglaNombre
		{
			get
			{
				return new esQueryItem(this, ErpReglasCalidadMetadata.ColumnNames.ReglaNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem ReglaCodigo
		{
			get
			{
				return new esQueryItem(this, ErpReglasCalidadMetadata.ColumnNames.ReglaCodigo, esSystemType.String);
			}
		} 
		
	}
}
