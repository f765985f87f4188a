/*
 * Base query for the detail table. Each column property returns a new esQueryItem bound to this
 * query, for use in conditions such as query.Where(query.Id == id).
 */
using System;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaImpExpDetQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get	{ return ErpPlantillaImpExpDetMetadata.Meta();	}
		}
		
		public esQueryItem Id
		{
			get	{ return new esQueryItem(this, "id", esSystemType.Int32);	}
		}
		
		public esQueryItem IdCabFk
		{
			get	{ return new esQueryItem(this, "id_cab_fk", esSystemType.Int32);	}
		}
		
		public esQueryItem Relacion
		{
			get	{ return new esQueryItem(this, "relacion", esSystemType.String);	}
		}
	}
}
