/*
 * Abstract dynamic query over ERP_PLANTILLAS, giving the shared table metadata and a query item
 * for each of its three columns.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// The shared metadata instance, created when ErpPlantillasMetadata is initialized.
				return ErpPlantillasMetadata.Meta();
			}
		}
		
		#region Label
		
		public esQueryItem PlantillaId
		{
			get
			{
				// Each access returns a fresh item tied to this query.
				return new esQueryItem(this, "plantilla_id", esSystemType.Int32);
			}
		}
		
		public esQueryItem PlantillaNombre
		{
			get
			{
				return new esQueryItem(this, "plantilla_nombre", esSystemType.String);
			}
		}
		
		public esQueryItem PlantillaDescripcion
		{
			get
			{
				return new esQueryItem(this, "plantilla_descripcion", esSystemType.String);
			}
		}
		
		#endregion
	}
}
