/*
 * Provides the dynamic query for ErpDesgloseFabricacion rows and the typed collection's metadata
 * link and list conversion. The query exposes one esQueryItem per column, and both types use the
 * shared ErpDesgloseFabricacionMetadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDesgloseFabricacionQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDesgloseFabricacionMetadata.Meta();
			}
		}	
	
		#region QueryItem Properties
		
		/// <summary>
		/// Each access returns a new item bound to this query; here the column name also equals the
		/// property name.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "Id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdPadre
		{
			get { return new esQueryItem(this, "IdPadre", esSystemType.Int32); }
		} 
		
		public esQueryItem IdProductoHijo
		{
			get { return new esQueryItem(this, "IdProductoHijo", esSystemType.Int32); }
		} 
		
		public esQueryItem UnidadesHijo
		{
			get { return new esQueryItem(this, "UnidadesHijo", esSystemType.Double); }
		} 
		
		public esQueryItem PorMerma
		{
			get { return new esQueryItem(this, "PorMerma", esSystemType.Double); }
		} 
		
		public esQueryItem IdAlmacenOrigen
		{
			get { return new esQueryItem(this, "IdAlmacenOrigen", esSystemType.Int32); }
		} 
		
		public esQueryItem Automatico
		{
			get { return new esQueryItem(this, "Automatico", esSystemType.Boolean); }
		} 
		
		public esQueryItem PorcInsumo
		{
			get { return new esQueryItem(this, "PorcInsumo", esSystemType.Int32); }
		} 
		
		#endregion
		
	}
	
	
	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDesgloseFabricacionCollection")]
	public partial class ErpDesgloseFabricacionCollection : esErpDesgloseFabricacionCollection, System.Collections.Generic.IEnumerable<ErpDesgloseFabricacion>
	{
		public ErpDesgloseFabricacionCollection()
		{
		}
		
		
		
		/// <summary>
		/// Copies the entity references into a new List, so later changes to the list leave the
		/// collection unchanged.
		/// </summary>
		public static implicit operator List<ErpDesgloseFabricacion>(ErpDesgloseFabricacionCollection coll)
		{
			List<ErpDesgloseFabricacion> list = new List<ErpDesgloseFabricacion>();
			
			foreach (ErpDesgloseFabricacion emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDesgloseFabricacionMetadata.Meta();
			}
		}
	}
}
