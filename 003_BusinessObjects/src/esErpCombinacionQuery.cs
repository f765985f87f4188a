/*
 * Typed query base for combination rows, with one filter item per column, so callers write
 * conditions such as query.CombinacionId == 7.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCombinacionQuery : esDynamicQuery
	{
		protected esErpCombinacionQuery()
		{
		}

		override protected IMetadata Meta
		{
			get {return ErpCombinacionMetadata.Meta();}
		}
		
		#region QueryItemFromName
	
		public esQueryItem CombinacionId
		{
			get { return new esQueryItem(this, "combinacion_id", esSystemType.Int32); }
		} 
		
		public esQueryItem CombinacionDescripcion
		{
			get { return new esQueryItem(this, "combinacion_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem CombinacionActiva
		{
			// Typed Boolean, so comparisons against the active flag take true or false. Each read
			// builds a new item bound to this query.
			get { return new esQueryItem(this, "combinacion_activa", esSystemType.Boolean); }
		} 
		
		public esQueryItem CombinacionCodigo
		{
			get { return new esQueryItem(this, "combinacion_codigo", esSystemType.Int32); }
		} 
		#endregion
		
	}
}
