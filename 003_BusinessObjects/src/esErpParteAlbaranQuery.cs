/*
 * Base query for ERP_PARTE_ALBARAN, backed by ErpParteAlbaranMetadata. Each property returns a new
 * esQueryItem for one column, for use in conditions such as query.IdParteAlb == idParteAlb in
 * LoadByPrimaryKeyDynamic.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteAlbaranQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpParteAlbaranMetadata.Meta();
			}
		}	
		
		#region QueryItem
		
		
		public esQueryItem IdParteAlb
		{
			get
			{
				return new esQueryItem(this, "id_parte_alb", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ParteFk
		{
			get
			{
				return new esQueryItem(this, "parte_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbaranFk
		{
			get
			{
				return new esQueryItem(this, "albaran_fk", esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}
