/*
 * Dynamic query base for ERP_OPORTUNIDAD_ETAPA: Meta supplies the shared
 * ErpOportunidadEtapaMetadata instance, and each property yields a typed query item for one
 * column.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadEtapaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpOportunidadEtapaMetadata.Meta();
			}
		}
		
		#region QueryItemFromName
		
		/// <summary>
		/// Maps to ERP_OPORTUNIDAD_ETAPA.oportEtapa_id
		/// </summary>
		public esQueryItem OportEtapaId
		{
			// A fresh item on each access, typed Int32; the entity's dynamic key load compares it
			// with the requested id.
			get { return new esQueryItem(this, ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaId, esSystemType.Int32); }
		}
		
		/// <summary>
		/// Maps to ERP_OPORTUNIDAD_ETAPA.oportEtapa_Nombre
		/// </summary>
		public esQueryItem OportEtapaNombre
		{
			get { return new esQueryItem(this, ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaNombre, esSystemType.String); }
		}
		
		#endregion
		
	}
}
