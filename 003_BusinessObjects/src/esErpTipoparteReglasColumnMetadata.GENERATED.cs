/*
 * Typed query base for ERP_TIPOPARTE_REGLAS. Its properties give query items for the three Int32
 * columns, used to build conditions such as Query.TiporeglaTipoFk == 3.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoparteReglasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{	
			get { return ErpTipoparteReglasMetadata.Meta(); }
		}

		
		#region QueryItem Members
		
		public EntitySpaces.Interfaces.esQueryItem TipoReglaId
		{
			get
			{ 
				// Each read creates a new item bound to this query, carrying the database column
				// name and type.
				return new EntitySpaces.Interfaces.esQueryItem(this, "tipo_regla_id", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TiporeglaTipoFk
		{
			get
			{ 
				return new EntitySpaces.Interfaces.esQueryItem(this, "tiporegla_tipo_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public EntitySpaces.Interfaces.esQueryItem TiporeglaReglaFk
		{
			get
			{ 
				return new EntitySpaces.Interfaces.esQueryItem(this, "tiporegla_regla_fk", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		#endregion
	}
}
