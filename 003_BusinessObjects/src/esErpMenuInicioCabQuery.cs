/*
 * Abstract query base for ErpMenuInicioCab that gets its metadata from ErpMenuInicioCabMetadata.
 * Each getter returns a new esQueryItem for one column, so Id, Nombre, Orden and CodUsuario map to
 * id, Nombre, orden and cod_usuario.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	/// <summary>
	/// esErpMenuInicioCabQuery is the base 'query' class.
	/// </summary>
	[Serializable]
	abstract public class esErpMenuInicioCabQuery : esDynamicQuery
	{
	
		#region IMetadata Overrides
		protected override IMetadata Meta
		{
			get {return ErpMenuInicioCabMetadata.Meta();}
		}
		#endregion


		#region Id
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region Nombre
		
		public esQueryItem Nombre
		{
			get
			{
				// The capital N matches the column name used by the entity's Nombre property.
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		}
		
		#endregion
		
		#region Orden
		
		public esQueryItem Orden
		{
			get
			{
				return new esQueryItem(this, "orden", esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region CodUsuario
		
		public esQueryItem CodUsuario
		{
			get
			{
				return new esQueryItem(this, "cod_usuario", esSystemType.Int32);
			}
		}
		
		#endregion
	}
}
